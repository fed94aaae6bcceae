/*
 * Checks the event paths around the camera control. The wrapper's multicaster must turn each sink
 * call into the matching wrapper event with its arguments. Frames from a hosted control must reach
 * the wrapper in the order the control raises them. The event provider must add one connection per
 * handler and drop them on removal and on Dispose. The mouse test sizes the control to 640x480, so
 * control pixels are image pixels.
 */
using System;
using System.Collections.Generic;
using AxMEDLEYUCAMLib;
using MEDLEYUCAMLib;
using Xunit;

namespace MedleyUcam.Tests
{
    public class ControlEventsTests
    {
        [Fact]
        public void MulticasterRelaysTheControlsEventsWithTheirArgumentsAndTheReply()
        {
            using (AxMedleyUcam wrapper = new AxMedleyUcam())
            {
                AxMedleyUcamEventMulticaster sink = new AxMedleyUcamEventMulticaster(wrapper);
                // With no EventMessage handler the multicaster answers null.
                Assert.Null(sink.EventMessage());

                List<string> seen = new List<string>();
                wrapper.FrameAcquired += (s, e) => seen.Add("FrameAcquired from " + (s == wrapper));
                wrapper.TimeoutEvent += (s, e) => seen.Add("Timeout");
                wrapper.MouseDownEvent += (s, e) => seen.Add("MouseDown " + e.x + "," + e.y);
                wrapper.MouseDblClick += (s, e) => seen.Add("MouseDblClick " + e.x + "," + e.y);
                wrapper.CameraUnplugged += (s, e) => seen.Add("CameraUnplugged " + e.camera);
                wrapper.EventDataMessage += (s, e) => seen.Add("EventDataMessage " + e.eventId + " " + e.data + " " + e.timestamp);
                wrapper.CaptureCompleted += (s, e) => seen.Add("CaptureCompleted " + e.frames);
                // Two handlers are on EventMessage, and the assertion below expects the reply of
                // the one added last.
                wrapper.EventMessage += (s, e) => "first";
                wrapper.EventMessage += (s, e) => "reply";

                sink.FrameAcquired();
                sink.Timeout();
                // The multicaster is called directly, so coordinates outside the image, -3 and
                // 32767, must arrive unchanged; only the control's RaiseMouse clamps.
                sink.MouseDown(-3, 32767);
                sink.MouseDblClick(5, 6);
                sink.CameraUnplugged(2);
                sink.EventDataMessage(7, "data", 1.5);
                sink.CaptureCompleted(0);
                // FrameDropped has no handler, so it must add nothing to the list.
                sink.FrameDropped();

                Assert.Equal(new[] { "FrameAcquired from True", "Timeout", "MouseDown -3,32767", "MouseDblClick 5,6", "CameraUnplugged 2", "EventDataMessage 7 data 1.5", "CaptureCompleted 0" }, seen);
                Assert.Equal("reply", sink.EventMessage());
            }
        }

        [Fact]
        public void WrapperHostsTheControlAndItsFramesArriveAsFrameAcquiredXThenFrameAcquired()
        {
            List<string> seen = new List<string>();
            using (AxMedleyUcam wrapper = new AxMedleyUcam())
            {
                Assert.Equal(System.Windows.Forms.DockStyle.Fill, Ui.Camera(wrapper).Dock);
                wrapper.FrameAcquiredX += (s, e) => seen.Add("X");
                wrapper.FrameAcquired += (s, e) => seen.Add("A");
                // Acquire starts the control's 40 ms timer. Each tick raises FrameAcquiredX, draws
                // when Display is on, then raises FrameAcquired, hence the X, A order. The Windows
                // Forms timer only ticks while messages are processed, hence the pump.
                wrapper.Acquire = true;
                Ui.Pump(() => seen.Count >= 4);
                wrapper.Acquire = false;
                Assert.Equal(new[] { "X", "A", "X", "A" }, seen.GetRange(0, 4));
            }
        }

        [Fact]
        public void EventProviderAdvisesASinkPerHandlerAndUnadvisesThemOnRemoveAndDispose()
        {
            // At 640x480 the control's ImageScale is min(1, 640/640, 480/480) = 1, so the mouse
            // positions below arrive as the same image pixels.
            using (MedleyUcamControl camera = new MedleyUcamControl { Size = new System.Drawing.Size(640, 480) })
            {
                _IMedleyUcamEvents_EventProvider provider = new _IMedleyUcamEvents_EventProvider(camera);
                _IMedleyUcamEvents_Event events = provider;
                List<string> seen = new List<string>();
                MEDLEYUCAMLib._IMedleyUcamEvents_MouseDownEventHandler first = (x, y) => seen.Add("first " + x + "," + y);
                events.MouseDown += first;
                events.MouseDown += (x, y) => seen.Add("second " + x + "," + y);
                events.MouseDblClick += (x, y) => seen.Add("double " + x + "," + y);

                Ui.Mouse(camera, "MouseDown", 10, 20);
                // Removing the first handler must drop only its own connection, so the second
                // still gets 30,40.
                events.MouseDown -= first;
                Ui.Mouse(camera, "MouseDown", 30, 40);
                Ui.Mouse(camera, "MouseDoubleClick", 50, 60, 2);
                // After Dispose no handler may fire, so the last two mouse events add nothing.
                provider.Dispose();
                Ui.Mouse(camera, "MouseDown", 70, 80);
                Ui.Mouse(camera, "MouseDoubleClick", 90, 100, 2);

                Assert.Equal(new[] { "first 10,20", "second 10,20", "second 30,40", "double 50,60" }, seen);
            }
        }
    }
}
