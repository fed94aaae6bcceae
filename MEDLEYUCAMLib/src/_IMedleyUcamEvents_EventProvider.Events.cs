/*
 * Completes _IMedleyUcamEvents_EventProvider with the explicit _IMedleyUcamEvents_Event
 * implementation that the runtime calls when code subscribes to the control's events. Each of the
 * twenty-two events has add and remove accessors that only call the class's add_ and remove_
 * methods of the same name, so all connection work lives in those methods and this part adds no
 * state. The finalizer does the teardown. Under the instance's monitor it unadvises every sink
 * helper in m_aEventSinkHelpers by its cookie, drops the list, releases the COM connection point
 * and clears the field, so a later run finds nothing to do.
 */
namespace MEDLEYUCAMLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _IMedleyUcamEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation, so these accessors are reachable only through an
        /// _IMedleyUcamEvents_Event reference, never as public members of the class.
        /// </summary>
        event _IMedleyUcamEvents_FrameAcquiredEventHandler _IMedleyUcamEvents_Event.FrameAcquired
        {
            add { this.add_FrameAcquired(value); }
            remove { this.remove_FrameAcquired(value); }
        }

        /// <summary>
        /// The control calls this event Timeout; the wrapper renames it.
        /// </summary>
        event _IMedleyUcamEvents_TimeoutEventHandler _IMedleyUcamEvents_Event.Timeout
        {
            add { this.add_Timeout(value); }
            remove { this.remove_Timeout(value); }
        }

        event _IMedleyUcamEvents_FrameDroppedEventHandler _IMedleyUcamEvents_Event.FrameDropped
        {
            add { this.add_FrameDropped(value); }
            remove { this.remove_FrameDropped(value); }
        }

        event _IMedleyUcamEvents_MouseDownEventHandler _IMedleyUcamEvents_Event.MouseDown
        {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _IMedleyUcamEvents_MouseUpEventHandler _IMedleyUcamEvents_Event.MouseUp
        {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _IMedleyUcamEvents_MouseMoveEventHandler _IMedleyUcamEvents_Event.MouseMove
        {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _IMedleyUcamEvents_ScrollEventHandler _IMedleyUcamEvents_Event.Scroll
        {
            add { this.add_Scroll(value); }
            remove { this.remove_Scroll(value); }
        }

        event _IMedleyUcamEvents_FormatChangedEventHandler _IMedleyUcamEvents_Event.FormatChanged
        {
            add { this.add_FormatChanged(value); }
            remove { this.remove_FormatChanged(value); }
        }

        event _IMedleyUcamEvents_MouseDblClickEventHandler _IMedleyUcamEvents_Event.MouseDblClick
        {
            add { this.add_MouseDblClick(value); }
            remove { this.remove_MouseDblClick(value); }
        }

        event _IMedleyUcamEvents_FrameAcquiredXEventHandler _IMedleyUcamEvents_Event.FrameAcquiredX
        {
            add { this.add_FrameAcquiredX(value); }
            remove { this.remove_FrameAcquiredX(value); }
        }

        event _IMedleyUcamEvents_CameraPluggedEventHandler _IMedleyUcamEvents_Event.CameraPlugged
        {
            add { this.add_CameraPlugged(value); }
            remove { this.remove_CameraPlugged(value); }
        }

        event _IMedleyUcamEvents_CameraUnpluggedEventHandler _IMedleyUcamEvents_Event.CameraUnplugged
        {
            add { this.add_CameraUnplugged(value); }
            remove { this.remove_CameraUnplugged(value); }
        }

        /// <summary>
        /// Subscribing and unsubscribing work exactly as for the events without a return value;
        /// what the handler returns plays no part here.
        /// </summary>
        event _IMedleyUcamEvents_EventMessageEventHandler _IMedleyUcamEvents_Event.EventMessage
        {
            add { this.add_EventMessage(value); }
            remove { this.remove_EventMessage(value); }
        }

        event _IMedleyUcamEvents_EventDataMessageEventHandler _IMedleyUcamEvents_Event.EventDataMessage
        {
            add { this.add_EventDataMessage(value); }
            remove { this.remove_EventDataMessage(value); }
        }

        event _IMedleyUcamEvents_FrameLoadedEventHandler _IMedleyUcamEvents_Event.FrameLoaded
        {
            add { this.add_FrameLoaded(value); }
            remove { this.remove_FrameLoaded(value); }
        }

        event _IMedleyUcamEvents_FrameRecordedEventHandler _IMedleyUcamEvents_Event.FrameRecorded
        {
            add { this.add_FrameRecorded(value); }
            remove { this.remove_FrameRecorded(value); }
        }

        event _IMedleyUcamEvents_CaptureCompletedEventHandler _IMedleyUcamEvents_Event.CaptureCompleted
        {
            add { this.add_CaptureCompleted(value); }
            remove { this.remove_CaptureCompleted(value); }
        }

        event _IMedleyUcamEvents_PlayCompletedEventHandler _IMedleyUcamEvents_Event.PlayCompleted
        {
            add { this.add_PlayCompleted(value); }
            remove { this.remove_PlayCompleted(value); }
        }

        event _IMedleyUcamEvents_RawFrameAcquiredEventHandler _IMedleyUcamEvents_Event.RawFrameAcquired
        {
            add { this.add_RawFrameAcquired(value); }
            remove { this.remove_RawFrameAcquired(value); }
        }

        event _IMedleyUcamEvents_FrameReadyEventHandler _IMedleyUcamEvents_Event.FrameReady
        {
            add { this.add_FrameReady(value); }
            remove { this.remove_FrameReady(value); }
        }

        event _IMedleyUcamEvents_MouseUpRightEventHandler _IMedleyUcamEvents_Event.MouseUpRight
        {
            add { this.add_MouseUpRight(value); }
            remove { this.remove_MouseUpRight(value); }
        }

        /// <summary>
        /// The last of the twenty-two events, declared in the same order as the interface.
        /// </summary>
        event _IMedleyUcamEvents_MouseDownRightEventHandler _IMedleyUcamEvents_Event.MouseDownRight
        {
            add { this.add_MouseDownRight(value); }
            remove { this.remove_MouseDownRight(value); }
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. Dispose runs
        /// this through Object.Finalize.
        /// </summary>
        ~_IMedleyUcamEvents_EventProvider()
        {
            // Holding the instance's monitor for the whole teardown keeps it from interleaving
            // with any other code that locks this same object.
            Monitor.Enter(this);
            try
            {
                // A null m_ConnectionPoint means there is nothing to undo. After one complete run
                // the field is null, so the whole block is skipped.
                if (this.m_ConnectionPoint != null)
                {
                    // Each helper's m_dwCookie is passed to Unadvise to end that helper's
                    // connection to the control.
                    foreach (_IMedleyUcamEvents_SinkHelper data in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(data.m_dwCookie);
                    }
                    // Dropping the list after the loop leaves no helper referenced once all have
                    // been unadvised.
                    this.m_aEventSinkHelpers = null;
                    // ReleaseComObject lowers the runtime wrapper's reference count on the
                    // connection point, and the next line clears the field so it is not used
                    // again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when the teardown throws, since the empty catch above discards any
                // exception, so the monitor is always released and the finalizer never throws.
                Monitor.Exit(this);
            }
        }
    }
}
