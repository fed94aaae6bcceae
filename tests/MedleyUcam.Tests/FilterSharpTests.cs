/*
 * Drives the FilterSharp form against the simulated camera. At start the form acquires with the
 * overlay on and draws each frame itself. A left-button drag becomes a rectangle selection, and an
 * edge filter runs over that selection on every FrameAcquiredX. A button or a double-click opens
 * the camera properties. Rows reads image rows straight from the camera's buffer, and the filter
 * test recomputes the filter from raw rows to check the form's result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxMEDLEYUCAMLib;
using FilterSharp;
using Xunit;

namespace MedleyUcam.Tests
{
    public class FilterSharpTests
    {
        private static Form1 Start(out AxMedleyUcam wrapper)
        {
            Form1 form = new Form1();
            form.Show();
            // The wrapper is a private field of the form, so it is fetched by name.
            wrapper = Ui.Field<AxMedleyUcam>(form, "axMedleyUcam1");
            return form;
        }

        private static byte[] Rows(AxMedleyUcam wrapper, short y, int count)
        {
            // The length, SizeX times bytes per pixel times count, assumes rows lie back to back.
            // That holds for the control, whose rows are ImageWidth times BytesPerPixel apart.
            byte[] rows = new byte[wrapper.SizeX * wrapper.GetBytesPerPixel() * count];
            Marshal.Copy(wrapper.GetImagePointer(0, y), rows, 0, rows.Length);
            return rows;
        }

        [Fact]
        public void StartAcquiresWithOverlayOnAndDisplayOffAndTheFormDrawsEachFrame()
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                Assert.True(wrapper.Acquire);
                Assert.True(wrapper.Overlay);
                Assert.False(wrapper.Display);
                // Display is off, so the control's NextFrame skips Draw; a bitmap that still
                // matches the buffer shows that the form draws.
                Bitmap shown = Ui.Field<Bitmap>(Ui.Camera(wrapper), "shown");
                int frames = 0;
                bool drawn = true;
                wrapper.FrameAcquired += (s, e) =>
                {
                    frames++;
                    byte[] row = Rows(wrapper, 10, 1);
                    // In the default Mono8, Draw copies each byte into all three channels, so red
                    // equals the raw byte.
                    drawn &= Enumerable.Range(0, wrapper.SizeX).All(x => shown.GetPixel(x, 10).R == row[x]);
                };
                Ui.Pump(() => frames >= 3);
                Assert.True(drawn);
            }
        }

        [Fact]
        public void DragDrawsAYellowRectangleThatTurnsCyanOnRelease()
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                MedleyUcamControl camera = Ui.Camera(wrapper);
                Ui.Mouse(camera, "MouseDown", 100, 120);
                Ui.Mouse(camera, "MouseMove", 200, 150);
                Ui.Mouse(camera, "MouseMove", 300, 200);
                // While dragging, the overlay is yellow and holds one rectangle from the press
                // point to the latest move, with pen width 5. The release turns it cyan and marks
                // the selection.
                Assert.Equal(Color.Yellow.ToArgb(), wrapper.OverlayColor.ToArgb());
                Assert.Equal(new short[] { 100, 120, 300, 200, 5 }, Ui.Field<List<short[]>>(camera, "overlayShapes").Single());
                Assert.False(form.bSelected);
                Ui.Mouse(camera, "MouseUp", 300, 200);
                Assert.Equal(Color.Cyan.ToArgb(), wrapper.OverlayColor.ToArgb());
                Assert.True(form.bSelected);
            }
        }

        [Theory]
        [InlineData("RGB8", 100, 120)]
        [InlineData("Mono12", 100, 120)]
        [InlineData("RGB8", 0, 0)]
        [InlineData("Mono12", 0, 0)]
        public void EachFrameTheSelectionShowsTheEdgeFilter(string pixelFormat, int x0, int y0)
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                // The button opens the camera's properties dialog, where the helper picks the
                // pixel format.
                Assert.True(Ui.InPropertiesDialog(() => Ui.Field<Button>(form, "button1").PerformClick(), pixelFormat));
                MedleyUcamControl camera = Ui.Camera(wrapper);
                Ui.Mouse(camera, "MouseDown", x0, y0);
                Ui.Mouse(camera, "MouseMove", 300, 200);
                Ui.Mouse(camera, "MouseUp", 300, 200);

                // The image's top row and left column have no up-left neighbour and stay as they are.
                // From the row above the first filtered one, three rows as the camera gave them, then
                // as the form's filter left them.
                int top = Math.Max(y0, 1) - 1, left = Math.Max(x0, 1);
                // For y0 = 120, top is 119 and rows 119 to 121 are read. For y0 = 0, top is 0 and
                // row 0 is the unfiltered first row. For x0 = 0, left is 1, so column 0 must stay
                // raw.
                MethodInfo filter = typeof(Form1).GetMethod("axMedleyUcam1_FrameAcquiredX", BindingFlags.Instance | BindingFlags.NonPublic);
                EventHandler formHandler = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, filter);
                byte[] raw = null, filtered = null;
                // The form's handler is moved between two capture handlers, which run in the order
                // added. So raw is taken before the form filters the frame, and filtered after.
                wrapper.FrameAcquiredX -= formHandler;
                wrapper.FrameAcquiredX += (s, e) => raw = Rows(wrapper, (short)top, 3);
                wrapper.FrameAcquiredX += formHandler;
                wrapper.FrameAcquiredX += (s, e) => filtered = Rows(wrapper, (short)top, 3);
                Ui.Pump(() => filtered != null);

                bool words = pixelFormat == "Mono12";
                // Mono12 rows are compared as 16-bit words, one per pixel, so a row is 640 words.
                // RGB8 rows are 1920 bytes, and a pixel's neighbour in the same channel is 3 bytes
                // away.
                int perPixel = words ? 1 : 3, stride = 640 * perPixel, bias = words ? 2047 : 127, mask = words ? 0xFFFF : 0xFF;
                Func<byte[], int, int> at = (rows, i) => words ? BitConverter.ToUInt16(rows, 2 * i) : rows[i];
                // The first of the three rows lies above the filtered area and must be untouched.
                Assert.Equal(raw.Take(raw.Length / 3), filtered.Take(raw.Length / 3));
                for (int row = 1; row <= 2; row++)
                {
                    for (int i = (left - 1) * perPixel; i <= 300 * perPixel; i++)
                    {
                        // Each filtered value is the right neighbour minus the up-left neighbour
                        // plus bias, wrapped by the mask. In RGB8, 180 and 50 give (180 - 50 +
                        // 127) & 255 = 1; in Mono12, 2880 and 800 give (2880 - 800 + 2047) &
                        // 0xFFFF = 4127. The column before left and the value at 300 * perPixel
                        // must stay raw.
                        int expected = i < left * perPixel || i == 300 * perPixel ? at(raw, row * stride + i)
                            : (at(raw, row * stride + i + perPixel) - at(raw, (row - 1) * stride + i - perPixel) + bias) & mask;
                        Assert.Equal(expected, at(filtered, row * stride + i));
                    }
                }
            }
        }

        [Fact]
        public void CameraSettingsAndADoubleClickOpenTheCamerasProperties()
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                Assert.True(Ui.InPropertiesDialog(() => Ui.Field<Button>(form, "button1").PerformClick(), "RGB8"));
                // Choosing RGB8 gives 3 bytes per pixel. Mono12 gives 2 bytes and 12 bits per
                // channel, as the control's BytesPerPixel and GetBitsPerChannel derive them from
                // PixelFormat.
                Assert.Equal(3, wrapper.GetBytesPerPixel());
                Assert.True(Ui.InPropertiesDialog(() => Ui.Mouse(Ui.Camera(wrapper), "MouseDoubleClick", 50, 50, 2), "Mono12"));
                Assert.Equal(2, wrapper.GetBytesPerPixel());
                Assert.Equal(12, wrapper.GetBitsPerChannel());
            }
        }
    }
}
