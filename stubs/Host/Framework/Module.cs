// Stand-in for the host platform's module framework: the base of a plug-in module, which the host
// asks for new windows and for windows opened from a file of one of its suffixes.
using System.Collections.Generic;
using TGS.ModuleInterface.Window;

namespace TGS.ModuleInterface.Module
{
    public class ModuleInfo
    {
        public string Name { get; set; } = "";
        public List<string> FileSuffixs { get; } = new List<string>();
    }

    public abstract class CommonModule
    {
        public ModuleInfo ModuleInfo { get; } = new ModuleInfo();
        public string ProjectPath { get; set; } = "";
        public List<IGSWindow> Windows { get; } = new List<IGSWindow>();

        public void Init(string name, params string[] fileSuffixs)
        {
            ModuleInfo.Name = name;
            ModuleInfo.FileSuffixs.AddRange(fileSuffixs);
            InitModule();
        }

        protected virtual void InitModule()
        {
        }

        public abstract IGSWindow NewWindow(object[] args);

        public IGSWindow OpenFile(string filePath, params object[] args) => OnOpenFile(filePath, args);

        protected abstract IGSWindow OnOpenFile(string filePath, params object[] args);
    }
}
