/*
 * Receives the callbacks of a COM event interface and turns each into a .NET event on the
 * AxMedleyUcam wrapper passed to the constructor. Each callback wraps its COM arguments in an
 * argument object, or uses a plain EventArgs when there are none. It then calls the matching Raise
 * method on that wrapper, passing the wrapper as the sender. The only shared state is the parent
 * reference, so the parent must exist before any callback can be forwarded. EventMessage is the
 * one callback that returns a value to the COM side.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxMEDLEYUCAMLib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the interfaces it implements, here _IMedleyUcamEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMedleyUcamEventMulticaster
        : MEDLEYUCAMLib._IMedleyUcamEvents
    {
        /// <summary>
        /// Every callback uses this reference twice: as the object whose Raise method is called,
        /// and as the sender argument of that call.
        /// </summary>
        private AxMedleyUcam parent;

        /// <summary>
        /// The parent is stored without a null check; a null parent makes every later callback
        /// throw NullReferenceException.
        /// </summary>
        public AxMedleyUcamEventMulticaster(AxMedleyUcam parent)
        {
            this.parent = parent;
        }

        public virtual void FrameAcquired()
        {
            // Callbacks without arguments create a new EventArgs on each call rather than reusing
            // a shared instance.
            EventArgs e = new EventArgs();
            parent.RaiseOnFrameAcquired(parent, e);
        }

        public virtual void Timeout()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnTimeoutEvent(parent, e);
        }

        public virtual void FrameDropped()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnFrameDropped(parent, e);
        }

        public virtual void MouseDown(short x, short y)
        {
            // The short x and y coordinates go unchanged into the argument object.
            _IMedleyUcamEvents_MouseDownEvent e = new _IMedleyUcamEvents_MouseDownEvent(x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseUp(short x, short y)
        {
            _IMedleyUcamEvents_MouseUpEvent e = new _IMedleyUcamEvents_MouseUpEvent(x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseMove(short x, short y)
        {
            _IMedleyUcamEvents_MouseMoveEvent e = new _IMedleyUcamEvents_MouseMoveEvent(x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void Scroll(short scrollX, short scrollY)
        {
            // The scroll offsets are forwarded as the same short values the COM side supplied.
            _IMedleyUcamEvents_ScrollEvent e = new _IMedleyUcamEvents_ScrollEvent(scrollX, scrollY);
            parent.RaiseOnScroll(parent, e);
        }

        public virtual void FormatChanged()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnFormatChanged(parent, e);
        }

        public virtual void MouseDblClick(short x, short y)
        {
            _IMedleyUcamEvents_MouseDblClickEvent e = new _IMedleyUcamEvents_MouseDblClickEvent(x, y);
            parent.RaiseOnMouseDblClick(parent, e);
        }

        public virtual void FrameAcquiredX()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnFrameAcquiredX(parent, e);
        }

        public virtual void CameraPlugged(short camera)
        {
            // The short camera value from COM is passed on as received; plugged and unplugged
            // events carry the same single field.
            _IMedleyUcamEvents_CameraPluggedEvent e = new _IMedleyUcamEvents_CameraPluggedEvent(camera);
            parent.RaiseOnCameraPlugged(parent, e);
        }

        public virtual void CameraUnplugged(short camera)
        {
            _IMedleyUcamEvents_CameraUnpluggedEvent e = new _IMedleyUcamEvents_CameraUnpluggedEvent(camera);
            parent.RaiseOnCameraUnplugged(parent, e);
        }

        public virtual string EventMessage()
        {
            // The argument object is built with no values, and the string the parent returns is
            // handed back to the COM caller as this method's result.
            _IMedleyUcamEvents_EventMessageEvent e = new _IMedleyUcamEvents_EventMessageEvent();
            string x = parent.RaiseOnEventMessage(parent, e);
            return x;
        }

        public virtual void EventDataMessage(int eventId, object data, double timestamp)
        {
            // The event id, the untyped data object and the double timestamp are all placed into
            // one argument object unchanged.
            _IMedleyUcamEvents_EventDataMessageEvent e = new _IMedleyUcamEvents_EventDataMessageEvent(eventId, data, timestamp);
            parent.RaiseOnEventDataMessage(parent, e);
        }

        public virtual void FrameLoaded(int frame)
        {
            _IMedleyUcamEvents_FrameLoadedEvent e = new _IMedleyUcamEvents_FrameLoadedEvent(frame);
            parent.RaiseOnFrameLoaded(parent, e);
        }

        public virtual void FrameRecorded(int frame)
        {
            _IMedleyUcamEvents_FrameRecordedEvent e = new _IMedleyUcamEvents_FrameRecordedEvent(frame);
            parent.RaiseOnFrameRecorded(parent, e);
        }

        public virtual void CaptureCompleted(int frames)
        {
            // The int frame count is forwarded as received; PlayCompleted below follows the same
            // pattern.
            _IMedleyUcamEvents_CaptureCompletedEvent e = new _IMedleyUcamEvents_CaptureCompletedEvent(frames);
            parent.RaiseOnCaptureCompleted(parent, e);
        }

        public virtual void PlayCompleted(int frames)
        {
            _IMedleyUcamEvents_PlayCompletedEvent e = new _IMedleyUcamEvents_PlayCompletedEvent(frames);
            parent.RaiseOnPlayCompleted(parent, e);
        }

        public virtual void RawFrameAcquired()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnRawFrameAcquired(parent, e);
        }

        public virtual void FrameReady()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnFrameReady(parent, e);
        }

        public virtual void MouseUpRight(short x, short y)
        {
            // The right-button up and down callbacks mirror MouseUp and MouseDown but raise
            // separate events on the parent.
            _IMedleyUcamEvents_MouseUpRightEvent e = new _IMedleyUcamEvents_MouseUpRightEvent(x,y);
            parent.RaiseOnMouseUpRight(parent, e);
        }

        public virtual void MouseDownRight(short x, short y)
        {
            _IMedleyUcamEvents_MouseDownRightEvent e = new _IMedleyUcamEvents_MouseDownRightEvent(x,y);
            parent.RaiseOnMouseDownRight(parent, e);
        }
    }
}
