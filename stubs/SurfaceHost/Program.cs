// The start program, standing in for the host application: opens a project folder, registers
// the surface map module with the host stand-in and shows the main window.
// Usage: mono SurfaceHost.exe <project folder> [--screenshot <file.png> [--after <seconds>]]
// (--screenshot saves the main window after the given seconds, default 3, and then exits.)
using System;
using System.Windows.Forms;
using TGSProjectManage;

namespace SurfaceHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string folder = null, shot = null;
            double after = 3;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--screenshot" && i + 1 < args.Length) shot = args[++i];
                else if (args[i] == "--after" && i + 1 < args.Length) double.TryParse(args[++i], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out after);
                else folder = args[i];
            }
            if (string.IsNullOrEmpty(folder))
            {
                Console.Error.WriteLine("usage: SurfaceHost.exe <project folder> [--screenshot <file.png> [--after <seconds>]]");
                return 2;
            }

            TGSProject project;
            try { project = ProjectManager.OpenProject(folder); }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (var main = new MainForm(project))
            {
                if (shot != null) main.ScreenshotOnce(shot, after);
                Application.Run(main);
            }
            return 0;
        }
    }
}
