/*
 * Drives the UcamChunk form against the simulated camera. At start the form names eight check-box
 * rows after the camera's chunk features. Checking a row selects that chunk and enables it. While
 * video runs, each frame's chunk values fill the text boxes. Start can alter the camera's private
 * feature table before the form is shown, to test a selector with unusual entries or none. Rows
 * and Value find the n-th check box and text box by field name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AxMEDLEYUCAMLib;
using UcamChunk;
using Xunit;

namespace MedleyUcam.Tests
{
    public class UcamChunkTests
    {
        /// <summary>
        /// Starts the form; change, when given, first alters the camera's features by name.
        /// </summary>
        private static Form1 Start(out AxMedleyUcam wrapper, Action<IDictionary> change = null)
        {
            Form1 form = new Form1();
            wrapper = Ui.Field<AxMedleyUcam>(form, "axMedleyUcam1");
            // The change is applied before Show, so the form meets the altered table from the
            // start.
            change?.Invoke(Ui.Field<IDictionary>(Ui.Camera(wrapper), "features"));
            form.Show();
            return form;
        }

        private static void ShortSelector(IDictionary features)
        {
            object selector = features["ChunkSelector"];
            // Feature is private to the control, so its Entries field is set by reflection. The
            // new entries put FrameID before Timestamp and add Special, which has no Chunk
            // feature. The category that also lists the chunks is removed.
            selector.GetType().GetField("Entries").SetValue(selector, new[] { "Image", "FrameID", "Timestamp", "Special" });
            features.Remove("ChunkDataControl");
        }

        private static CheckBox Row(Form1 form, int n)
        {
            // The first row's fields carry no number: checkBoxChunk, then checkBoxChunk2 to
            // checkBoxChunk8.
            return Ui.Field<CheckBox>(form, n == 1 ? "checkBoxChunk" : "checkBoxChunk" + n);
        }

        private static TextBox Value(Form1 form, int n)
        {
            return Ui.Field<TextBox>(form, n == 1 ? "textBoxChunk" : "textBoxChunk" + n);
        }

        private static IEnumerable<string> Rows(Form1 form)
        {
            return Enumerable.Range(1, 8).Select(n => Row(form, n).Text + (Row(form, n).Enabled ? "" : " (off)"));
        }

        [Fact]
        public void StartNamesTheRowsFromTheCamerasChunkListsTimestampFirst()
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                Assert.Equal("Chunk features are supported", Ui.Field<Label>(form, "statusLabel").Text);
                // Image is not a row, and with only eight rows Width and Height from the camera's
                // list drop off the end.
                Assert.Equal(new[] { "ChunkTimestamp", "ChunkFrameID", "ChunkExposureTime", "ChunkGain", "ChunkPixelFormat", "ChunkDeviceUserID", "ChunkBlackLevel", "ChunkGamma" }, Rows(form));
            }
            using (Form1 form = Start(out AxMedleyUcam wrapper, ShortSelector))
            {
                // Timestamp still comes first although the selector lists FrameID before it.
                // Special appears without the Chunk prefix, and the five rows left over are
                // disabled.
                Assert.Equal(new[] { "ChunkTimestamp", "ChunkFrameID", "Special" }.Concat(Enumerable.Repeat("Unsupported (off)", 5)), Rows(form));
            }
            using (Form1 form = Start(out AxMedleyUcam wrapper, features => features.Remove("ChunkSelector")))
            {
                // Without ChunkSelector the form reports no chunk support and disables every row.
                Assert.Equal("No chunk data support detected", Ui.Field<Label>(form, "statusLabel").Text);
                Assert.Equal(Enumerable.Repeat("Unknown (off)", 8), Rows(form));
            }
        }

        [Fact]
        public void CheckingARowEnablesItsChunkAndUncheckingDisablesIt()
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                Row(form, 2).Checked = true;
                Assert.Equal("FrameID", wrapper.GetFeatureString("ChunkSelector"));
                // ChunkEnable reads back for the selected chunk; true comes out of GetFeature64 as
                // 1.
                Assert.Equal(1, wrapper.GetFeature64("ChunkEnable"));
                Assert.False(wrapper.Acquire);

                Ui.Field<Button>(form, "StartVideoButton").PerformClick();
                Row(form, 1).Checked = true;
                Row(form, 2).Checked = false;
                Assert.True(wrapper.Acquire);
                // Unchecking a row clears its text box.
                Assert.Equal("", Value(form, 2).Text);
                // Enabled chunks are kept per name, so moving the selector back shows Timestamp
                // still enabled and FrameID disabled.
                wrapper.SetFeatureString("ChunkSelector", "Timestamp");
                Assert.Equal(1, wrapper.GetFeature64("ChunkEnable"));
                wrapper.SetFeatureString("ChunkSelector", "FrameID");
                Assert.Equal(0, wrapper.GetFeature64("ChunkEnable"));
            }
            using (Form1 form = Start(out AxMedleyUcam wrapper, ShortSelector))
            {
                Row(form, 3).Checked = true;
                Assert.Equal("Special", wrapper.GetFeatureString("ChunkSelector"));
                // Special is accepted because Write checks the value against the replaced entries.
                Assert.Equal(1, wrapper.GetFeature64("ChunkEnable"));
            }
        }

        [Fact]
        public void StartVideoShowsEachCheckedChunkPerFrameAndStopVideoKeepsTheValues()
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                // Rows 1, 2, 3, 5 and 6 are Timestamp, FrameID, ExposureTime, PixelFormat and
                // DeviceUserID; Gain in row 4 stays unchecked.
                foreach (int n in new[] { 1, 2, 3, 5, 6 })
                {
                    Row(form, n).Checked = true;
                }
                List<long> stamps = new List<long>(), ids = new List<long>();
                wrapper.FrameAcquired += (s, e) =>
                {
                    stamps.Add(long.Parse(Value(form, 1).Text));
                    ids.Add(long.Parse(Value(form, 2).Text));
                };
                Ui.Field<Button>(form, "StartVideoButton").PerformClick();
                Ui.Pump(() => ids.Count >= 3);
                Ui.Field<Button>(form, "StopVideoButton").PerformClick();

                // The control adds one to frameId per frame and stamps each frame from its
                // stopwatch. So three successive frames give consecutive IDs and rising
                // timestamps.
                Assert.Equal(new[] { ids[0] + 1, ids[0] + 2 }, ids.Skip(1).Take(2));
                Assert.True(stamps[0] < stamps[1] && stamps[1] < stamps[2]);
                // ExposureTime is shown with two decimals in the current culture, and the
                // unchecked Gain row stays empty.
                Assert.Equal(10000.0.ToString("0.00"), Value(form, 3).Text);
                Assert.Equal("", Value(form, 4).Text);
                Assert.Equal("Mono8", Value(form, 5).Text);
                Assert.Equal("Camera1", Value(form, 6).Text);

                Assert.False(wrapper.Acquire);
                string last = Value(form, 2).Text;
                // With the timer stopped no frame arrives during 200 ms of pumping, so the last
                // FrameID text must stay.
                DateTime until = DateTime.Now.AddMilliseconds(200);
                Ui.Pump(() => DateTime.Now > until);
                Assert.Equal(last, Value(form, 2).Text);
            }
        }

        [Fact]
        public void ShowPropertyOpensTheCamerasProperties()
        {
            using (Form1 form = Start(out AxMedleyUcam wrapper))
            {
                // Picking RGB8 in the dialog opened by the button writes the camera's PixelFormat.
                Assert.True(Ui.InPropertiesDialog(() => Ui.Field<Button>(form, "ShowPropButton").PerformClick(), "RGB8"));
                Assert.Equal("RGB8", wrapper.GetFeatureString("PixelFormat"));
            }
        }
    }
}
