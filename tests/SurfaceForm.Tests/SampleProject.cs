/*
 * Copies the sample project's folder tree into a new uniquely named temp folder, then opens that
 * copy and makes it the active project, so each test writes into its own files.
 */
using System;
using System.IO;
using TGSProjectManage;

namespace SurfaceForm.Tests
{
    /// <summary>A fresh copy of stubs/sample-project (the project writes into its folder).</summary>
    static class SampleProject
    {
        public static TGSProject Open()
        {
            string source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-project");
            string target = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // Substring(source.Length + 1) drops the source folder and its separator, so
                // sample-project/a/b.x becomes target/a/b.x.
                string copy = Path.Combine(target, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            return ProjectManager.ActiveProject = new TGSProject(target);
        }
    }
}
