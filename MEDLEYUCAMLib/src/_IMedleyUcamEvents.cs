/*
 * Declares a COM dispatch interface of 22 callbacks, each numbered by a DispId, and a delegate
 * type for each callback with the same parameters and return type. A COM object reaches a .NET
 * implementation of the interface through IDispatch, so calls arrive by DispId rather than by name
 * or declaration order. The delegates are hidden from COM and only give managed code a typed
 * signature for each callback. Nothing here links a delegate to its interface method beyond the
 * matching name and signature.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MEDLEYUCAMLib
{
    /// <summary>
    /// The Guid is the interface identifier the COM side must ask for, so changing it breaks the
    /// match. InterfaceIsIDispatch means calls come late-bound through Invoke, not through vtable
    /// slots.
    /// </summary>
    [ComImport]
    [Guid("D555F794-E1F4-4E25-933A-294F6788DCA2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMedleyUcamEvents
    {
        /// <summary>
        /// DispIds 1 to 22 are unique, and an Invoke call is matched against them. Renumbering or
        /// reusing one sends that call to a different method, while reordering the declarations
        /// changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void FrameAcquired();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Timeout();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void FrameDropped();

        /// <summary>
        /// Coordinates are 16-bit shorts, so they lie between -32768 and 32767. The same range
        /// holds for the other mouse, scroll and camera parameters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void MouseDown([In] short x, [In] short y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void MouseUp([In] short x, [In] short y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void MouseMove([In] short x, [In] short y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Scroll([In] short ScrollX, [In] short ScrollY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void FormatChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void MouseDblClick([In] short x, [In] short y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void FrameAcquiredX();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void CameraPlugged([In] short Camera);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void CameraUnplugged([In] short Camera);

        /// <summary>
        /// This is the only callback that returns a value. The string is marshaled as a BSTR, so
        /// the .NET side allocates it and the COM caller owns and frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EventMessage();

        /// <summary>
        /// Data is marshaled as a VARIANT, because UnmanagedType.Struct is applied to an object. It
        /// arrives as the boxed .NET type matching the VARIANT's contents, or null for an empty
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void EventDataMessage(
            [In] int eventId, 
            [In, MarshalAs(UnmanagedType.Struct)] object Data, 
            [In] double timestamp);


        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void FrameLoaded([In] int Frame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void FrameRecorded([In] int Frame);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void CaptureCompleted([In] int frames);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void PlayCompleted([In] int frames);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void RawFrameAcquired();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void FrameReady();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void MouseUpRight([In] short x, [In] short y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void MouseDownRight([In] short x, [In] short y);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of anything exported to COM, so they serve
    /// managed code only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_CameraPluggedEventHandler([In] short Camera);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_CameraUnpluggedEventHandler([In] short Camera);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_CaptureCompletedEventHandler([In] int frames);

    /// <summary>
    /// Data keeps the same VARIANT marshaling as the interface method, so a handler receives the
    /// argument in the same form.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_EventDataMessageEventHandler(
        [In] int eventId, 
        [In, MarshalAs(UnmanagedType.Struct)] object Data, 
        [In] double timestamp);

    /// <summary>
    /// The BSTR return attribute mirrors EventMessage, making this the only handler type here that
    /// returns a value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [ComVisible(false)]
    public delegate string _IMedleyUcamEvents_EventMessageEventHandler();

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_FormatChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_FrameAcquiredEventHandler();

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_FrameAcquiredXEventHandler();

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_FrameDroppedEventHandler();

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_FrameLoadedEventHandler([In] int Frame);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_FrameReadyEventHandler();

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_FrameRecordedEventHandler([In] int Frame);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_MouseDblClickEventHandler([In] short x, [In] short y);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_MouseDownEventHandler([In] short x, [In] short y);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_MouseDownRightEventHandler([In] short x, [In] short y);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_MouseMoveEventHandler([In] short x, [In] short y);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_MouseUpEventHandler([In] short x, [In] short y);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_MouseUpRightEventHandler([In] short x, [In] short y);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_PlayCompletedEventHandler([In] int frames);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_RawFrameAcquiredEventHandler();

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_ScrollEventHandler([In] short ScrollX, [In] short ScrollY);

    [ComVisible(false)]
    public delegate void _IMedleyUcamEvents_TimeoutEventHandler();
}
