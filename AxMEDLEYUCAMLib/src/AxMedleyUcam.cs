/*
 * Lets a form place the camera control as an ordinary Windows Forms control. The constructor works
 * in a fixed order: it finds and creates the control class, adds it as the docked child, keeps it
 * as ocx, builds eventMulticaster, then advises that sink on the control's event connection point
 * and stores the cookie. After that, each property and method is a direct call through ocx, and
 * only OverlayColor and GetImagePointer convert anything. Control events travel the other way,
 * from the sink into the internal RaiseOn methods and out through the public events. Dispose(true)
 * undoes the advise with the stored cookie before the base class disposes the child.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace AxMEDLEYUCAMLib
{
    /// <summary>
    /// The control as a form places it. There is no ActiveX hosting here, so the wrapper hosts the
    /// control itself: it creates the class that carries the control's CLSID in the control's
    /// assembly, docks that window to fill itself, forwards each member to it and turns the
    /// control's events into its own through AxMedleyUcamEventMulticaster.
    /// </summary>
    public class AxMedleyUcam : Control, ISupportInitialize
    {
        /// <summary>
        /// Type.GUID gives the GUID that MedleyUcamClass declares. The constructor compares the
        /// types of the loaded assembly against it, so it finds the hosted class by identity rather
        /// than by type name.
        /// </summary>
        private static readonly Guid clsid = typeof(MEDLEYUCAMLib.MedleyUcamClass).GUID;

        /// <summary>
        /// The hosted control, seen through its COM interface. The constructor sets it once and
        /// nothing replaces it, and every forwarding member calls through it.
        /// </summary>
        private MEDLEYUCAMLib.IMedleyUcam ocx;

        /// <summary>
        /// The sink handed to Advise. It is built with this wrapper and routes each control event
        /// to the matching RaiseOn method.
        /// </summary>
        private AxMedleyUcamEventMulticaster eventMulticaster;

        /// <summary>
        /// The control's connection point for _IMedleyUcamEvents. Dispose sets it to null after
        /// unadvising, which is how a second Dispose knows to skip Unadvise.
        /// </summary>
        private IConnectionPoint connectionPoint;

        /// <summary>
        /// The token that Advise returned in the constructor; Unadvise needs the same value to
        /// disconnect eventMulticaster.
        /// </summary>
        private int cookie;

        /// <summary>
        /// Each event fires only from its matching RaiseOn method below, which passes sender and e
        /// through unchanged.
        /// </summary>
        public event System.EventHandler FrameAcquired;
        public event System.EventHandler TimeoutEvent;
        public event System.EventHandler FrameDropped;
        /// <summary>
        /// These three carry an Event suffix, so they stay apart from Control's own MouseDown,
        /// MouseUp and MouseMove, which still report mouse input on the wrapper itself.
        /// </summary>
        public event _IMedleyUcamEvents_MouseDownEventHandler MouseDownEvent;
        public event _IMedleyUcamEvents_MouseUpEventHandler MouseUpEvent;
        public event _IMedleyUcamEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _IMedleyUcamEvents_ScrollEventHandler Scroll;
        public event System.EventHandler FormatChanged;
        public event _IMedleyUcamEvents_MouseDblClickEventHandler MouseDblClick;
        public event System.EventHandler FrameAcquiredX;
        public event _IMedleyUcamEvents_CameraPluggedEventHandler CameraPlugged;
        public event _IMedleyUcamEvents_CameraUnpluggedEventHandler CameraUnplugged;
        /// <summary>
        /// Handlers of this event return a string, which RaiseOnEventMessage hands back to its
        /// caller.
        /// </summary>
        public event _IMedleyUcamEvents_EventMessageEventHandler EventMessage;
        public event _IMedleyUcamEvents_EventDataMessageEventHandler EventDataMessage;
        public event _IMedleyUcamEvents_FrameLoadedEventHandler FrameLoaded;
        public event _IMedleyUcamEvents_FrameRecordedEventHandler FrameRecorded;
        public event _IMedleyUcamEvents_CaptureCompletedEventHandler CaptureCompleted;
        public event _IMedleyUcamEvents_PlayCompletedEventHandler PlayCompleted;
        public event System.EventHandler RawFrameAcquired;
        public event System.EventHandler FrameReady;
        public event _IMedleyUcamEvents_MouseUpRightEventHandler MouseUpRight;
        public event _IMedleyUcamEvents_MouseDownRightEventHandler MouseDownRight;

        public AxMedleyUcam()
        {
            // Assembly.Load resolves the simple name through normal assembly probing. If no type
            // in that assembly carries clsid, First throws InvalidOperationException and
            // construction stops.
            Type type = Assembly.Load("MedleyUcam").GetTypes().First(t => t.GUID == clsid);
            // The found type needs a public parameterless constructor, and the cast throws
            // InvalidCastException if the type is not a Windows Forms Control.
            Control control = (Control)Activator.CreateInstance(type);
            // Fill docking makes the child follow the wrapper's client area on every resize, so
            // setting the wrapper's size also sizes the child.
            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);
            // The same object becomes ocx, so calls through the interface and the visible child
            // reach one instance.
            this.ocx = (MEDLEYUCAMLib.IMedleyUcam)control;
            // The sink must exist before the Advise call below hands it to the control.
            this.eventMulticaster = new AxMedleyUcamEventMulticaster(this);
            // The IID of the events interface selects which connection point FindConnectionPoint
            // returns.
            Guid iid = typeof(MEDLEYUCAMLib._IMedleyUcamEvents).GUID;
            ((IConnectionPointContainer)control).FindConnectionPoint(ref iid, out this.connectionPoint);
            // From this call on the control can call eventMulticaster. The cookie is kept for
            // Unadvise in Dispose.
            this.connectionPoint.Advise(this.eventMulticaster, out this.cookie);
        }

        /// <summary>
        /// The designer code sets it; the control keeps no state of its own in it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// Each get and set goes straight to the control at the time of the call; the wrapper
        /// caches nothing, so a read always reflects the control's current state.
        /// </summary>
        public virtual bool Acquire
        {
            get { return this.ocx.Acquire; }
            set { this.ocx.Acquire = value; }
        }

        public virtual bool Display
        {
            get { return this.ocx.Display; }
            set { this.ocx.Display = value; }
        }

        public virtual bool Overlay
        {
            get { return this.ocx.Overlay; }
            set { this.ocx.Overlay = value; }
        }

        /// <summary>
        /// ColorTranslator packs R, G and B as 0x00BBGGRR and drops alpha. For example, Color.Red
        /// goes in as 0x000000FF (255) and reads back as opaque red, so a translucent color always
        /// comes back opaque.
        /// </summary>
        public virtual Color OverlayColor
        {
            // The int and uint casts are unchecked and keep all 32 bits unchanged in both
            // directions.
            get { return ColorTranslator.FromOle((int)this.ocx.OverlayColor); }
            set { this.ocx.OverlayColor = (uint)ColorTranslator.ToOle(value); }
        }

        /// <summary>
        /// Read-only, because only the control's getter is forwarded.
        /// </summary>
        public virtual int SizeX
        {
            get { return this.ocx.SizeX; }
        }

        public virtual bool Trigger
        {
            get { return this.ocx.Trigger; }
            set { this.ocx.Trigger = value; }
        }

        /// <summary>
        /// Both values come from the control on every call and the wrapper stores neither.
        /// </summary>
        public virtual int GetBytesPerPixel()
        {
            return this.ocx.GetBytesPerPixel();
        }

        public virtual int GetBitsPerChannel()
        {
            return this.ocx.GetBitsPerChannel();
        }

        /// <summary>
        /// x and y are short, so only coordinates from -32768 to 32767 can be passed. The control's
        /// result reaches the caller through a plain cast to IntPtr.
        /// </summary>
        public virtual IntPtr GetImagePointer(short x, short y)
        {
            return (IntPtr)this.ocx.GetImagePointer(x, y);
        }

        public virtual void Draw()
        {
            this.ocx.Draw();
        }

        public virtual void OverlayClear()
        {
            this.ocx.OverlayClear();
        }

        /// <summary>
        /// Default values such as width = 1 are compiled into each caller, so a changed default
        /// here reaches callers only after they are rebuilt.
        /// </summary>
        public virtual void OverlayRectangle(short startX, short startY, short endX, short endY, short width = 1)
        {
            this.ocx.OverlayRectangle(startX, startY, endX, endY, width);
        }

        /// <summary>
        /// Callers that omit the arguments send true and 0 to the control.
        /// </summary>
        public virtual void ShowProperties(bool enableCamList = true, short page = 0)
        {
            this.ocx.ShowProperties(enableCamList, page);
        }

        /// <summary>
        /// The feature methods pass the name through unchanged. Which names exist, and what an
        /// unknown name does, is left to the control.
        /// </summary>
        public virtual bool IsFeatureAvailable(string name)
        {
            return this.ocx.IsFeatureAvailable(name);
        }

        /// <summary>
        /// SetFeature, SetFeatureInt and SetFeatureString differ only in the value type handed to
        /// the control; the wrapper converts nothing between them.
        /// </summary>
        public virtual void SetFeature(string name, float value)
        {
            this.ocx.SetFeature(name, value);
        }

        public virtual void SetFeatureInt(string name, int value)
        {
            this.ocx.SetFeatureInt(name, value);
        }

        public virtual void SetFeatureString(string name, string value)
        {
            this.ocx.SetFeatureString(name, value);
        }

        /// <summary>
        /// Both return the control's object unchanged, so the caller must cast it to whatever the
        /// control put in it.
        /// </summary>
        public virtual object GetEnumList(string name)
        {
            return this.ocx.GetEnumList(name);
        }

        public virtual object GetFeatureList(string name)
        {
            return this.ocx.GetFeatureList(name);
        }

        public virtual string GetFeatureVisibility(string name)
        {
            return this.ocx.GetFeatureVisibility(name);
        }

        public virtual string GetFeatureType(string name)
        {
            return this.ocx.GetFeatureType(name);
        }

        public virtual double GetFeature64(string name)
        {
            return this.ocx.GetFeature64(name);
        }

        public virtual string GetFeatureString(string name)
        {
            return this.ocx.GetFeatureString(name);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing, so each property the designer code sets reaches the
        /// control immediately rather than being batched until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The disposing path unadvises first, while the child still exists. base.Dispose then
        /// disposes the child controls, including the hosted one.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.connectionPoint != null)
            {
                this.connectionPoint.Unadvise(this.cookie);
                this.connectionPoint = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called when eventMulticaster receives a control event. With no subscriber the
        /// notification is simply dropped.
        /// </summary>
        internal void RaiseOnFrameAcquired(object sender, System.EventArgs e)
        {
            if (this.FrameAcquired != null)
            {
                this.FrameAcquired(sender, e);
            }
        }

        internal void RaiseOnTimeoutEvent(object sender, System.EventArgs e)
        {
            if (this.TimeoutEvent != null)
            {
                this.TimeoutEvent(sender, e);
            }
        }

        internal void RaiseOnFrameDropped(object sender, System.EventArgs e)
        {
            if (this.FrameDropped != null)
            {
                this.FrameDropped(sender, e);
            }
        }

        /// <summary>
        /// Subscribers receive the control's argument object e itself; the wrapper builds no new
        /// one.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _IMedleyUcamEvents_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null)
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _IMedleyUcamEvents_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null)
            {
                this.MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _IMedleyUcamEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Uses the control's scroll delegate type, not System.Windows.Forms.ScrollEventHandler.
        /// </summary>
        internal void RaiseOnScroll(object sender, _IMedleyUcamEvents_ScrollEvent e)
        {
            if (this.Scroll != null)
            {
                this.Scroll(sender, e);
            }
        }

        internal void RaiseOnFormatChanged(object sender, System.EventArgs e)
        {
            if (this.FormatChanged != null)
            {
                this.FormatChanged(sender, e);
            }
        }

        internal void RaiseOnMouseDblClick(object sender, _IMedleyUcamEvents_MouseDblClickEvent e)
        {
            if (this.MouseDblClick != null)
            {
                this.MouseDblClick(sender, e);
            }
        }

        internal void RaiseOnFrameAcquiredX(object sender, System.EventArgs e)
        {
            if (this.FrameAcquiredX != null)
            {
                this.FrameAcquiredX(sender, e);
            }
        }

        internal void RaiseOnCameraPlugged(object sender, _IMedleyUcamEvents_CameraPluggedEvent e)
        {
            if (this.CameraPlugged != null)
            {
                this.CameraPlugged(sender, e);
            }
        }

        internal void RaiseOnCameraUnplugged(object sender, _IMedleyUcamEvents_CameraUnpluggedEvent e)
        {
            if (this.CameraUnplugged != null)
            {
                this.CameraUnplugged(sender, e);
            }
        }

        /// <summary>
        /// With several handlers, the delegate call returns the last handler's string; with none,
        /// the method returns null.
        /// </summary>
        internal string RaiseOnEventMessage(object sender, _IMedleyUcamEvents_EventMessageEvent e)
        {
            if (this.EventMessage != null)
            {
                return this.EventMessage(sender, e);
            }
            return null;
        }

        internal void RaiseOnEventDataMessage(object sender, _IMedleyUcamEvents_EventDataMessageEvent e)
        {
            if (this.EventDataMessage != null)
            {
                this.EventDataMessage(sender, e);
            }
        }

        internal void RaiseOnFrameLoaded(object sender, _IMedleyUcamEvents_FrameLoadedEvent e)
        {
            if (this.FrameLoaded != null)
            {
                this.FrameLoaded(sender, e);
            }
        }

        internal void RaiseOnFrameRecorded(object sender, _IMedleyUcamEvents_FrameRecordedEvent e)
        {
            if (this.FrameRecorded != null)
            {
                this.FrameRecorded(sender, e);
            }
        }

        internal void RaiseOnCaptureCompleted(object sender, _IMedleyUcamEvents_CaptureCompletedEvent e)
        {
            if (this.CaptureCompleted != null)
            {
                this.CaptureCompleted(sender, e);
            }
        }

        internal void RaiseOnPlayCompleted(object sender, _IMedleyUcamEvents_PlayCompletedEvent e)
        {
            if (this.PlayCompleted != null)
            {
                this.PlayCompleted(sender, e);
            }
        }

        internal void RaiseOnRawFrameAcquired(object sender, System.EventArgs e)
        {
            if (this.RawFrameAcquired != null)
            {
                this.RawFrameAcquired(sender, e);
            }
        }

        internal void RaiseOnFrameReady(object sender, System.EventArgs e)
        {
            if (this.FrameReady != null)
            {
                this.FrameReady(sender, e);
            }
        }

        internal void RaiseOnMouseUpRight(object sender, _IMedleyUcamEvents_MouseUpRightEvent e)
        {
            if (this.MouseUpRight != null)
            {
                this.MouseUpRight(sender, e);
            }
        }

        /// <summary>
        /// Like every RaiseOn method it is internal, so only code in this assembly, such as the
        /// multicaster, can fire MouseDownRight.
        /// </summary>
        internal void RaiseOnMouseDownRight(object sender, _IMedleyUcamEvents_MouseDownRightEvent e)
        {
            if (this.MouseDownRight != null)
            {
                this.MouseDownRight(sender, e);
            }
        }
    }
}
