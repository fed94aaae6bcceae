using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MedleyUcam.Tests
{
    /// <summary>
    /// Drives the forms and the camera as a user would: pumps their messages, reaches their
    /// private parts and presses the camera's mouse.
    /// </summary>
    internal static class Ui
    {
        public static void Pump(Func<bool> until)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] arguments)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
        }

        /// <summary>
        /// The camera's window inside the wrapper.
        /// </summary>
        public static MedleyUcamControl Camera(AxMEDLEYUCAMLib.AxMedleyUcam wrapper)
        {
            return (MedleyUcamControl)wrapper.Controls[0];
        }

        public static void Mouse(Control window, string what, int x, int y, int clicks = 1)
        {
            typeof(Control).GetMethod("On" + what, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(window, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0) });
        }

        /// <summary>
        /// Runs open, which should show the camera's properties; picks the pixel format there and
        /// presses OK. Returns whether the dialog came up.
        /// </summary>
        public static bool InPropertiesDialog(Action open, string pixelFormat)
        {
            bool seen = false;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms)
                    {
                        if (dialog.Text != "Camera properties") continue;
                        timer.Stop();
                        seen = true;
                        Control bottom = dialog.Controls[1];
                        ((ComboBox)bottom.Controls["PixelFormat"]).SelectedItem = pixelFormat;
                        dialog.DialogResult = DialogResult.OK;
                        return;
                    }
                };
                timer.Start();
                open();
            }
            return seen;
        }
    }
}
