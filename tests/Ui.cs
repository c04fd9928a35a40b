using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The tests drive windows and answer message boxes on screen: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace calleZo.Tests
{
    /// <summary>
    /// Drives windows on screen (DISPLAY, Xvfb) as a user does: clicks are sent to the controls as
    /// the mouse messages a user's click makes.
    /// </summary>
    internal static class Ui
    {
        public static T Show<T>(T form) where T : Form
        {
            form.StartPosition = FormStartPosition.Manual;
            form.Location = Point.Empty;
            form.Show();
            Pump(500);
            return form;
        }

        public static string Text(DataGridView grid, int row, string header)
        {
            var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header);
            return Convert.ToString(grid.Rows[row].Cells[column.Index].FormattedValue);
        }

        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in Find<T>(child))
                    yield return inner;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return Find<T>(parent).Single(c => c.Name == name || c.Text == name);
        }

        // The window messages of a left click (down, up) or a double click (down, up, double, up).
        public static void Click(Control control, Point? at = null, bool twice = false)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            Point p = at ?? new Point(control.Width / 2, control.Height / 2);
            int[] messages = twice ? new[] { 0x201, 0x202, 0x203, 0x202 } : new[] { 0x201, 0x202 };
            foreach (int message in messages)
            {
                var m = Message.Create(control.Handle, message, (IntPtr)(message == 0x202 ? 0 : 1), (IntPtr)((p.Y << 16) | p.X));
                wndProc.Invoke(control, new object[] { m });
            }
            Pump(300);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }

    /// <summary>
    /// Answers every message box that opens with the button of the given text, as a user would,
    /// and keeps the captions of the boxes it answered.
    /// </summary>
    internal sealed class MessageBoxAnswerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        public readonly List<string> Captions = new List<string>();
        public string Button;

        public MessageBoxAnswerer(string button)
        {
            Button = button;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    Captions.Add(box.Text);
                    Ui.Click(Ui.Find<Button>(box).First(b => b.Text == Button));
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
