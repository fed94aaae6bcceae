/*
 * Receives callbacks through the _IMedleyUcamEvents interface and relays each one to a matching
 * public delegate field, with one field for each interface method. Callers assign those fields
 * directly after construction, and the internal constructor starts every delegate at null and the
 * cookie at 0. Each callback method checks its own field and, when it is set, invokes it with the
 * same arguments, so a callback with no assigned delegate is silently dropped. The class keeps no
 * other state and needs no order of calls, but a callback that arrives before its delegate is
 * assigned has no effect.
 */
namespace MEDLEYUCAMLib {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    /// <summary>
    /// ClassInterfaceType.None means COM gets no generated class interface, so the object is
    /// reached only through the interfaces it implements. FHidden marks the type as hidden in the
    /// type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IMedleyUcamEvents_SinkHelper : _IMedleyUcamEvents {
        
        /// <summary>
        /// Each delegate field below is public and may be null, and the callback of the same name
        /// invokes it only when it is non-null. A field holds one delegate reference, which may
        /// itself be a combined multicast delegate.
        /// </summary>
        public _IMedleyUcamEvents_FrameAcquiredEventHandler m_FrameAcquiredDelegate;
        
        public _IMedleyUcamEvents_TimeoutEventHandler m_TimeoutDelegate;
        
        public _IMedleyUcamEvents_FrameDroppedEventHandler m_FrameDroppedDelegate;
        
        public _IMedleyUcamEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        public _IMedleyUcamEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _IMedleyUcamEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _IMedleyUcamEvents_ScrollEventHandler m_ScrollDelegate;
        
        public _IMedleyUcamEvents_FormatChangedEventHandler m_FormatChangedDelegate;
        
        public _IMedleyUcamEvents_MouseDblClickEventHandler m_MouseDblClickDelegate;
        
        public _IMedleyUcamEvents_FrameAcquiredXEventHandler m_FrameAcquiredXDelegate;
        
        public _IMedleyUcamEvents_CameraPluggedEventHandler m_CameraPluggedDelegate;
        
        public _IMedleyUcamEvents_CameraUnpluggedEventHandler m_CameraUnpluggedDelegate;
        
        public _IMedleyUcamEvents_EventMessageEventHandler m_EventMessageDelegate;
        
        public _IMedleyUcamEvents_EventDataMessageEventHandler m_EventDataMessageDelegate;
        
        public _IMedleyUcamEvents_FrameLoadedEventHandler m_FrameLoadedDelegate;
        
        public _IMedleyUcamEvents_FrameRecordedEventHandler m_FrameRecordedDelegate;
        
        public _IMedleyUcamEvents_CaptureCompletedEventHandler m_CaptureCompletedDelegate;
        
        public _IMedleyUcamEvents_PlayCompletedEventHandler m_PlayCompletedDelegate;
        
        public _IMedleyUcamEvents_RawFrameAcquiredEventHandler m_RawFrameAcquiredDelegate;
        
        public _IMedleyUcamEvents_FrameReadyEventHandler m_FrameReadyDelegate;
        
        public _IMedleyUcamEvents_MouseUpRightEventHandler m_MouseUpRightDelegate;
        
        public _IMedleyUcamEvents_MouseDownRightEventHandler m_MouseDownRightDelegate;
        
        /// <summary>
        /// Integer cookie that this class only sets to 0. Because the field is public, any other
        /// value has to be written by code outside the class.
        /// </summary>
        public int m_dwCookie;
        
        public void FrameAcquired() {
            // The null check turns an unassigned handler into a no-op. Without it, the invocation
            // would throw NullReferenceException back to whoever raised the callback. Every other
            // void callback below follows the same check-then-invoke pattern.
            if ((this.m_FrameAcquiredDelegate != null)) {
                this.m_FrameAcquiredDelegate();
                return;
            }
        }
        
        public void Timeout() {
            if ((this.m_TimeoutDelegate != null)) {
                this.m_TimeoutDelegate();
                return;
            }
        }
        
        public void FrameDropped() {
            if ((this.m_FrameDroppedDelegate != null)) {
                this.m_FrameDroppedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Coordinates arrive as short values and pass through unchanged, so they stay within
        /// -32768 to 32767. MouseUp, MouseMove, Scroll, MouseDblClick and the right-button methods
        /// forward their x and y the same way.
        /// </summary>
        public void MouseDown(short x, short y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(x, y);
                return;
            }
        }
        
        public void MouseUp(short x, short y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(x, y);
                return;
            }
        }
        
        public void MouseMove(short x, short y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(x, y);
                return;
            }
        }
        
        public void Scroll(short x, short y) {
            if ((this.m_ScrollDelegate != null)) {
                this.m_ScrollDelegate(x, y);
                return;
            }
        }
        
        public void FormatChanged() {
            if ((this.m_FormatChangedDelegate != null)) {
                this.m_FormatChangedDelegate();
                return;
            }
        }
        
        public void MouseDblClick(short x, short y) {
            if ((this.m_MouseDblClickDelegate != null)) {
                this.m_MouseDblClickDelegate(x, y);
                return;
            }
        }
        
        public void FrameAcquiredX() {
            if ((this.m_FrameAcquiredXDelegate != null)) {
                this.m_FrameAcquiredXDelegate();
                return;
            }
        }
        
        /// <summary>
        /// cameraIndex is forwarded exactly as received, with no range check here. CameraUnplugged
        /// does the same.
        /// </summary>
        public void CameraPlugged(short cameraIndex) {
            if ((this.m_CameraPluggedDelegate != null)) {
                this.m_CameraPluggedDelegate(cameraIndex);
                return;
            }
        }
        
        public void CameraUnplugged(short cameraIndex) {
            if ((this.m_CameraUnpluggedDelegate != null)) {
                this.m_CameraUnpluggedDelegate(cameraIndex);
                return;
            }
        }
        
        /// <summary>
        /// This is the only callback that returns a value. It hands back whatever the delegate
        /// returns, or null when no delegate is assigned.
        /// </summary>
        public string EventMessage() {
            if ((this.m_EventMessageDelegate != null)) {
                return this.m_EventMessageDelegate();
            }
            // default(string) is null, so code that calls EventMessage must handle null whenever
            // no handler is subscribed.
            return default(string);
        }
        
        /// <summary>
        /// This method neither inspects nor converts data. The handler receives it together with
        /// eventId and value exactly as they reached this method.
        /// </summary>
        public void EventDataMessage(int eventId, object data, double value) {
            if ((this.m_EventDataMessageDelegate != null)) {
                this.m_EventDataMessageDelegate(eventId, data, value);
                return;
            }
        }
        
        /// <summary>
        /// frameIndex, like result in CaptureCompleted and PlayCompleted, is forwarded as an int
        /// with no validation, so negative or out-of-range values reach the handler as they are.
        /// </summary>
        public void FrameLoaded(int frameIndex) {
            if ((this.m_FrameLoadedDelegate != null)) {
                this.m_FrameLoadedDelegate(frameIndex);
                return;
            }
        }
        
        public void FrameRecorded(int frameIndex) {
            if ((this.m_FrameRecordedDelegate != null)) {
                this.m_FrameRecordedDelegate(frameIndex);
                return;
            }
        }
        
        public void CaptureCompleted(int result) {
            if ((this.m_CaptureCompletedDelegate != null)) {
                this.m_CaptureCompletedDelegate(result);
                return;
            }
        }
        
        public void PlayCompleted(int result) {
            if ((this.m_PlayCompletedDelegate != null)) {
                this.m_PlayCompletedDelegate(result);
                return;
            }
        }
        
        /// <summary>
        /// This callback carries no arguments, so its delegate learns only that the event occurred.
        /// FrameReady, FrameAcquired and the other parameterless callbacks work the same way.
        /// </summary>
        public void RawFrameAcquired() {
            if ((this.m_RawFrameAcquiredDelegate != null)) {
                this.m_RawFrameAcquiredDelegate();
                return;
            }
        }
        
        public void FrameReady() {
            if ((this.m_FrameReadyDelegate != null)) {
                this.m_FrameReadyDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The right-button variants mirror MouseUp and MouseDown but use their own delegate
        /// fields. Assigning only m_MouseUpDelegate therefore does not receive right-button
        /// releases.
        /// </summary>
        public void MouseUpRight(short x, short y) {
            if ((this.m_MouseUpRightDelegate != null)) {
                this.m_MouseUpRightDelegate(x, y);
                return;
            }
        }
        
        public void MouseDownRight(short x, short y) {
            if ((this.m_MouseDownRightDelegate != null)) {
                this.m_MouseDownRightDelegate(x, y);
                return;
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, code outside this assembly cannot create a sink
        /// directly. The explicit null assignments match the defaults the runtime already gives
        /// fields, so every callback starts unhandled until a delegate is assigned.
        /// </summary>
        internal _IMedleyUcamEvents_SinkHelper() {
            this.m_dwCookie = 0;
            m_FrameAcquiredDelegate = null;
            m_TimeoutDelegate = null;
            m_FrameDroppedDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_ScrollDelegate = null;
            m_FormatChangedDelegate = null;
            m_MouseDblClickDelegate = null;
            m_FrameAcquiredXDelegate = null;
            m_CameraPluggedDelegate = null;
            m_CameraUnpluggedDelegate = null;
            m_EventMessageDelegate = null;
            m_EventDataMessageDelegate = null;
            m_FrameLoadedDelegate = null;
            m_FrameRecordedDelegate = null;
            m_CaptureCompletedDelegate = null;
            m_PlayCompletedDelegate = null;
            m_RawFrameAcquiredDelegate = null;
            m_FrameReadyDelegate = null;
            m_MouseUpRightDelegate = null;
            m_MouseDownRightDelegate = null;
        }
    }
}
