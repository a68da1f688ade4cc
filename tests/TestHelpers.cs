using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MediaZoneEventDisplayConfigUtility;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MediaZoneEventDisplayConfigUtility.Tests
{
    /// <summary>
    /// Opens Form1 as Program does, over a Mono registry and files of the test run's own.
    /// </summary>
    public static class TestHelpers
    {
        public const string ServiceKey = @"System\CurrentControlSet\Services\MediaZoneEventDisplayService";
        public const string FontName = "DejaVu Sans";
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "mzedc-tests-" + Guid.NewGuid().ToString("N"));

        static TestHelpers()
        {
            Directory.CreateDirectory(Folder);
            // Mono reads this once, at the first use of HKLM.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
        }

        /// <summary>
        /// Makes the service key anew, as installing the service does, holding only these values.
        /// </summary>
        public static void Store(Dictionary<string, object> values)
        {
            Registry.LocalMachine.DeleteSubKeyTree(ServiceKey, false);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ServiceKey))
            {
                foreach (KeyValuePair<string, object> value in values)
                {
                    key.SetValue(value.Key, value.Value);
                }
            }
        }

        public static string WriteFile(string name, string text)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Today's date in the meetings file's format, with a time of day.
        /// </summary>
        public static string Today(string time)
        {
            return DateTime.Today.ToString("yyyy-MM-dd") + "T" + time;
        }

        public static string Event(string name, string group, string room, string start, string end)
        {
            return "<Event><Name>" + name + "</Name><GroupName>" + group + "</GroupName><RoomName>" + room + "</RoomName><Start>" + start + "</Start><End>" + end + "</End></Event>";
        }

        /// <summary>
        /// Shows the form and runs its message loop until the delayed preview refresh is done.
        /// </summary>
        public static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            Pump(700);
            return form;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Disposes, so that FormClosing does not ask to save.
        /// </summary>
        public static void Close(Form1 form)
        {
            Preview(form).Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Clicks these buttons, in turn, on the message boxes that come up while the caller runs.
        /// </summary>
        public static Queue<string> Answer(params string[] buttons)
        {
            Queue<string> answers = new Queue<string>(buttons);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    foreach (Button button in box.Controls.OfType<Button>())
                    {
                        if (answers.Count > 0 && button.Text == answers.Peek())
                        {
                            answers.Dequeue();
                            button.PerformClick();
                            return;
                        }
                    }
                }
                if (answers.Count == 0)
                {
                    timer.Dispose();
                }
            };
            timer.Start();
            return answers;
        }

        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(object target, string method, params object[] arguments)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        public static PreviewBox Preview(Form1 form)
        {
            return Get<PreviewBox>(form, "preview");
        }

        public static Bitmap PreviewImage(Form1 form)
        {
            return (Bitmap)Get<PictureBox>(Preview(form), "imagePictureBox").Image;
        }

        /// <summary>
        /// The height of one row of the image at this size of the test font.
        /// </summary>
        public static int RowHeight(int fontSize)
        {
            using (Font font = new Font(FontName, fontSize))
            {
                return font.Height;
            }
        }

        /// <summary>
        /// The pixels in the area that are exactly this opaque colour.
        /// </summary>
        public static int Count(Bitmap image, Rectangle area, Color color)
        {
            int count = 0;
            for (int y = area.Top; y < Math.Min(area.Bottom, image.Height); y++)
            {
                for (int x = area.Left; x < Math.Min(area.Right, image.Width); x++)
                {
                    if (image.GetPixel(x, y).ToArgb() == color.ToArgb())
                    {
                        count++;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// The leftmost column with any ink in the area, or -1 when it is empty.
        /// </summary>
        public static int FirstInk(Bitmap image, Rectangle area)
        {
            for (int x = area.Left; x < Math.Min(area.Right, image.Width); x++)
            {
                for (int y = area.Top; y < Math.Min(area.Bottom, image.Height); y++)
                {
                    if (image.GetPixel(x, y).A != 0)
                    {
                        return x;
                    }
                }
            }
            return -1;
        }
    }
}
