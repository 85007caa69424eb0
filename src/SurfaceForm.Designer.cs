namespace SurfaceForm
{
    partial class SurfaceForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);

            TGS.ModuleInterface.EventCenter.EventHelper.Instance.RemoveListener(this);
            TGS.Template.ColorTemplateManager temp = project.GetTemplateManager().GetColorTemplateManager();
            temp.RefreshColorTag -= new System.Action<string>(RefreshColorTag);
            TGS.Template.ColorTemplateManager tem = project.GetTemplateManager().GetDisperseProTemplateManager()._colorTempManager;
            tem.RefreshDisColorTag -= new System.Action<string>(RefreshDisperseColorTag);
        }
    }
}
