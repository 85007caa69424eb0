using Xunit;

// WinForms and the module's static caches are shared: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
