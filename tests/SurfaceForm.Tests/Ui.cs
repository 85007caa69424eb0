using System.Reflection;
using System.Windows.Forms;

namespace SurfaceForm.Tests
{
    /// <summary>Reaches a form's designer-made controls, which are private fields.</summary>
    static class Ui
    {
        public static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static void Click(object owner, string name) => Get<Button>(owner, name).PerformClick();

        /// <summary>Runs the action on the next form of type T that is shown (a modal dialog, say), the one with the given caption when one is given.</summary>
        public static void WhenShown<T>(System.Action<T> action, string caption = null) where T : Form
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is T shown) || !form.Visible || caption != null && form.Text != caption) continue;
                    timer.Stop();
                    action(shown);
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next file dialog with the given path (Mono's dialog form: its editable name box, then its OK button).</summary>
        public static void AnswerFileDialog(string path)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    var box = FindNameBox(form);
                    if (!form.GetType().FullName.Contains("DialogForm") || box == null) continue;
                    timer.Stop();
                    box.Text = path;
                    form.AcceptButton?.PerformClick();
                    return;
                }
            };
            timer.Start();
        }

        /// <summary>A left click at the place of a list item: the press and release messages a window gets from the mouse there.</summary>
        public static void ClickItem(ListBox list, int index)
        {
            System.Drawing.Rectangle r = list.GetItemRectangle(index);
            var at = (System.IntPtr)(((r.Y + r.Height / 2) << 16) | (r.X + r.Width / 2));
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int message in new[] { 0x201, 0x202 })
                wndProc.Invoke(list, new object[] { Message.Create(list.Handle, message, (System.IntPtr)(message == 0x201 ? 1 : 0), at) });
        }

        static ComboBox FindNameBox(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ComboBox box && c.Visible && box.DropDownStyle != ComboBoxStyle.DropDownList) return box;
                ComboBox inner = FindNameBox(c);
                if (inner != null) return inner;
            }
            return null;
        }
    }
}
