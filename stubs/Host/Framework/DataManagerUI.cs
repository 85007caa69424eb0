// Stand-in for the host platform's data manager UI: only the surface import kinds the module's
// grid file writer names.
namespace DataManagerUI.ImportDialog
{
    public class ImportDialog
    {
        public enum ImportType
        {
            CPS3,
            SeismSurface,
            IRAP,
            ZMAP
        }
    }
}
