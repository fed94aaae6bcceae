/*
 * Declares one handler delegate and one argument class for each notification in a camera/playback
 * event set: mouse actions, scrolling, camera plug and unplug, frame load and record, capture and
 * playback completion, and generic messages. A raiser builds the matching argument object from the
 * raw values and passes it with the sender to the delegate of the same name. Argument classes are
 * plain holders whose public fields are filled once by their constructor and can still be
 * reassigned by any handler, so later subscribers see changes made by earlier ones.
 */
namespace AxMEDLEYUCAMLib
{
    /// <summary>
    /// Every handler here follows the (sender, argument object) shape, so one handler method can
    /// serve any event whose argument type matches.
    /// </summary>
    public delegate void _IMedleyUcamEvents_MouseDblClickEventHandler(object sender, _IMedleyUcamEvents_MouseDblClickEvent e);
    
    public delegate void _IMedleyUcamEvents_MouseDownEventHandler(object sender, _IMedleyUcamEvents_MouseDownEvent e);
    
    public delegate void _IMedleyUcamEvents_MouseDownRightEventHandler(object sender, _IMedleyUcamEvents_MouseDownRightEvent e);
    
    public delegate void _IMedleyUcamEvents_MouseMoveEventHandler(object sender, _IMedleyUcamEvents_MouseMoveEvent e);
    
    public delegate void _IMedleyUcamEvents_MouseUpEventHandler(object sender, _IMedleyUcamEvents_MouseUpEvent e);
    
    public delegate void _IMedleyUcamEvents_MouseUpRightEventHandler(object sender, _IMedleyUcamEvents_MouseUpRightEvent e);
    
    public delegate void _IMedleyUcamEvents_PlayCompletedEventHandler(object sender, _IMedleyUcamEvents_PlayCompletedEvent e);
    
    public delegate void _IMedleyUcamEvents_ScrollEventHandler(object sender, _IMedleyUcamEvents_ScrollEvent e);
    
    public delegate void _IMedleyUcamEvents_CameraPluggedEventHandler(object sender, _IMedleyUcamEvents_CameraPluggedEvent e);
    
    public delegate void _IMedleyUcamEvents_CameraUnpluggedEventHandler(object sender, _IMedleyUcamEvents_CameraUnpluggedEvent e);
    
    public delegate void _IMedleyUcamEvents_CaptureCompletedEventHandler(object sender, _IMedleyUcamEvents_CaptureCompletedEvent e);
    
    public delegate void _IMedleyUcamEvents_EventDataMessageEventHandler(object sender, _IMedleyUcamEvents_EventDataMessageEvent e);
    
    /// <summary>
    /// Unlike the other delegates this one returns a string; when several handlers are attached to
    /// a multicast delegate, invoking it yields only the last handler's return value.
    /// </summary>
    public delegate string _IMedleyUcamEvents_EventMessageEventHandler(object sender, _IMedleyUcamEvents_EventMessageEvent e);
    
    public delegate void _IMedleyUcamEvents_FrameLoadedEventHandler(object sender, _IMedleyUcamEvents_FrameLoadedEvent e);
    
    public delegate void _IMedleyUcamEvents_FrameRecordedEventHandler(object sender, _IMedleyUcamEvents_FrameRecordedEvent e);
    
    /// <summary>
    /// The mouse argument classes all carry the coordinates as two 16-bit values, so each
    /// coordinate is limited to the range −32768 to 32767.
    /// </summary>
    public class _IMedleyUcamEvents_MouseDownEvent
    {
        
        public short x;
        
        public short y;
        
        public _IMedleyUcamEvents_MouseDownEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }
    
    public class _IMedleyUcamEvents_MouseUpEvent
    {
        
        public short x;
        
        public short y;
        
        public _IMedleyUcamEvents_MouseUpEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }
    
    public class _IMedleyUcamEvents_MouseMoveEvent
    {
        
        public short x;
        
        public short y;
        
        public _IMedleyUcamEvents_MouseMoveEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }
    
    public class _IMedleyUcamEvents_ScrollEvent
    {
        
        /// <summary>
        /// The scroll amounts are passed through exactly as supplied, with no clamping; their sign
        /// is not interpreted here.
        /// </summary>
        public short scrollX;
        
        public short scrollY;
        
        public _IMedleyUcamEvents_ScrollEvent(short scrollX, short scrollY)
        {
            this.scrollX = scrollX;
            this.scrollY = scrollY;
        }
    }
    
    public class _IMedleyUcamEvents_MouseDblClickEvent
    {
        
        public short x;
        
        public short y;
        
        public _IMedleyUcamEvents_MouseDblClickEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }
    
    public class _IMedleyUcamEvents_CameraPluggedEvent
    {
        
        /// <summary>
        /// The camera identifier is a short, passed through unchanged; no check ties it to a
        /// connected device.
        /// </summary>
        public short camera;
        
        public _IMedleyUcamEvents_CameraPluggedEvent(short camera)
        {
            this.camera = camera;
        }
    }
    
    public class _IMedleyUcamEvents_CameraUnpluggedEvent
    {
        
        public short camera;
        
        public _IMedleyUcamEvents_CameraUnpluggedEvent(short camera)
        {
            this.camera = camera;
        }
    }
    
    /// <summary>
    /// Carries no data, so handlers of the message event get their context only from the sender and
    /// return their reply through the delegate's string result.
    /// </summary>
    public class _IMedleyUcamEvents_EventMessageEvent
    {
        
        public _IMedleyUcamEvents_EventMessageEvent()
        {
        }
    }
    
    public class _IMedleyUcamEvents_EventDataMessageEvent
    {
        
        /// <summary>
        /// The identifier is not validated against any known set; handlers decide which values they
        /// recognise.
        /// </summary>
        public int eventId;
        
        /// <summary>
        /// Typed as object, so handlers must cast or test the payload; it may be null, and the
        /// reference is stored as given rather than copied.
        /// </summary>
        public object data;
        
        /// <summary>
        /// Stored as a double exactly as the constructor receives it; this class applies no unit or
        /// conversion.
        /// </summary>
        public double timestamp;
        
        public _IMedleyUcamEvents_EventDataMessageEvent(int eventId, object data, double timestamp)
        {
            this.eventId = eventId;
            this.data = data;
            this.timestamp = timestamp;
        }
    }
    
    public class _IMedleyUcamEvents_FrameLoadedEvent
    {
        
        /// <summary>
        /// The frame number is a 32-bit int, so values above 2147483647 cannot be carried.
        /// </summary>
        public int frame;
        
        public _IMedleyUcamEvents_FrameLoadedEvent(int frame)
        {
            this.frame = frame;
        }
    }
    
    public class _IMedleyUcamEvents_FrameRecordedEvent
    {
        
        public int frame;
        
        public _IMedleyUcamEvents_FrameRecordedEvent(int frame)
        {
            this.frame = frame;
        }
    }
    
    public class _IMedleyUcamEvents_CaptureCompletedEvent
    {
        
        /// <summary>
        /// Holds the count of frames reported when capture finishes; zero is accepted without
        /// special handling.
        /// </summary>
        public int frames;
        
        public _IMedleyUcamEvents_CaptureCompletedEvent(int frames)
        {
            this.frames = frames;
        }
    }
    
    public class _IMedleyUcamEvents_PlayCompletedEvent
    {
        
        /// <summary>
        /// Same shape as the capture result: a single int count set by the constructor.
        /// </summary>
        public int frames;
        
        public _IMedleyUcamEvents_PlayCompletedEvent(int frames)
        {
            this.frames = frames;
        }
    }
    
    /// <summary>
    /// Right-button release mirrors the left-button classes field for field.
    /// </summary>
    public class _IMedleyUcamEvents_MouseUpRightEvent
    {
        
        public short x;
        
        public short y;
        
        public _IMedleyUcamEvents_MouseUpRightEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Right-button press likewise stores two short coordinates taken unchanged from its
    /// constructor.
    /// </summary>
    public class _IMedleyUcamEvents_MouseDownRightEvent
    {
        
        public short x;
        
        public short y;
        
        public _IMedleyUcamEvents_MouseDownRightEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }
}
