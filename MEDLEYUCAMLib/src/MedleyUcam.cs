/*
 * Declares the managed view of the control. _IMedleyUcamEvents_Event lists the control's
 * notifications as .NET events, and MedleyUcam joins those events with the IMedleyUcam members.
 * Because MedleyUcam is a ComImport interface with a CoClass attribute, C# allows new
 * MedleyUcam(), which creates MedleyUcamClass.
 */
using System.Runtime.InteropServices;

namespace MEDLEYUCAMLib
{
    /// <summary>
    /// The .NET events of the control's source interface; the runtime hands each subscription to
    /// _IMedleyUcamEvents_EventProvider, which advises a sink on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_IMedleyUcamEvents), typeof(_IMedleyUcamEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IMedleyUcamEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type, so handlers must match that event's signature
        /// exactly.
        /// </summary>
        event _IMedleyUcamEvents_FrameAcquiredEventHandler FrameAcquired;
        event _IMedleyUcamEvents_TimeoutEventHandler Timeout;
        event _IMedleyUcamEvents_FrameDroppedEventHandler FrameDropped;
        /// <summary>
        /// These are the control's own names; AxMedleyUcam publishes its events as MouseDownEvent,
        /// MouseUpEvent, MouseMoveEvent and TimeoutEvent instead.
        /// </summary>
        event _IMedleyUcamEvents_MouseDownEventHandler MouseDown;
        event _IMedleyUcamEvents_MouseUpEventHandler MouseUp;
        event _IMedleyUcamEvents_MouseMoveEventHandler MouseMove;
        event _IMedleyUcamEvents_ScrollEventHandler Scroll;
        event _IMedleyUcamEvents_FormatChangedEventHandler FormatChanged;
        event _IMedleyUcamEvents_MouseDblClickEventHandler MouseDblClick;
        event _IMedleyUcamEvents_FrameAcquiredXEventHandler FrameAcquiredX;
        event _IMedleyUcamEvents_CameraPluggedEventHandler CameraPlugged;
        event _IMedleyUcamEvents_CameraUnpluggedEventHandler CameraUnplugged;
        /// <summary>
        /// In the wrapper, this is the one event whose handlers return a value.
        /// </summary>
        event _IMedleyUcamEvents_EventMessageEventHandler EventMessage;
        event _IMedleyUcamEvents_EventDataMessageEventHandler EventDataMessage;
        event _IMedleyUcamEvents_FrameLoadedEventHandler FrameLoaded;
        event _IMedleyUcamEvents_FrameRecordedEventHandler FrameRecorded;
        event _IMedleyUcamEvents_CaptureCompletedEventHandler CaptureCompleted;
        event _IMedleyUcamEvents_PlayCompletedEventHandler PlayCompleted;
        event _IMedleyUcamEvents_RawFrameAcquiredEventHandler RawFrameAcquired;
        event _IMedleyUcamEvents_FrameReadyEventHandler FrameReady;
        event _IMedleyUcamEvents_MouseUpRightEventHandler MouseUpRight;
        event _IMedleyUcamEvents_MouseDownRightEventHandler MouseDownRight;
    }

    /// <summary>
    /// The control's coclass interface: its methods and its events, created as MedleyUcamClass.
    /// </summary>
    [ComImport]
    [Guid("F762827D-CF21-4350-996F-A4BC012B8D3C")]
    [CoClass(typeof(MedleyUcamClass))]
    public interface MedleyUcam : IMedleyUcam, _IMedleyUcamEvents_Event
    {
    }
}
