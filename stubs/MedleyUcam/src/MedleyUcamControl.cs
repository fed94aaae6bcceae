// Stand-in for the camera control (CLSID 6E4688A7-4FCE-40FF-9D27-8AC603C7BF46) and the camera
// behind it, a device that cannot be had here. It is a plain window with a simulated camera of
// 640x480 pixels: a moving test pattern in unmanaged memory, features by name, chunk data, an
// overlay, mouse events in image pixels and a plain properties dialog. Members that neither
// program reaches throw NotImplementedException.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using MEDLEYUCAMLib;

namespace MedleyUcam
{
    [Guid("6E4688A7-4FCE-40FF-9D27-8AC603C7BF46")]
    public partial class MedleyUcamControl : Control, IMedleyUcam, IConnectionPointContainer, IConnectionPoint
    {
        private const int ImageWidth = 640, ImageHeight = 480, MaxStride = ImageWidth * 3;
        private const int E_INVALIDARG = unchecked((int)0x80070057), CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private class Feature
        {
            public string Type, Visibility = "Beginner";
            public object Value;
            public string[] Entries;
            public bool Chunk;
        }

        private static readonly string[] chunkNames = { "Image", "Timestamp", "FrameID", "ExposureTime", "Gain", "PixelFormat", "DeviceUserID", "BlackLevel", "Gamma", "Width", "Height" };

        private readonly Dictionary<string, Feature> features = new Dictionary<string, Feature>();
        private readonly HashSet<string> enabledChunks = new HashSet<string>();
        private Dictionary<string, object> carried = new Dictionary<string, object>();
        private readonly Dictionary<int, _IMedleyUcamEvents> sinks = new Dictionary<int, _IMedleyUcamEvents>();
        private int lastCookie;

        // Two rows of margin on each side, so a filter that reads one row above or a pixel past the
        // image stays inside the allocation; the address never changes.
        private readonly IntPtr memory = Marshal.AllocHGlobal(MaxStride * (ImageHeight + 4));
        private readonly Timer timer = new Timer { Interval = 40 };
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Bitmap shown = new Bitmap(ImageWidth, ImageHeight, PixelFormat.Format24bppRgb);
        private readonly List<short[]> overlayShapes = new List<short[]>();
        private long frameId, timestamp;
        private bool display = true, overlay, trigger;
        private uint overlayColor = 0xFFFFFF;

        public MedleyUcamControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            BackColor = Color.Black;
            Add("PixelFormat", "Enum", "Mono8").Entries = new[] { "Mono8", "RGB8", "Mono12" };
            Add("Width", "Int", (long)ImageWidth);
            Add("Height", "Int", (long)ImageHeight);
            Add("ExposureTime", "Float", 10000.0);
            Add("Gain", "Float", 0.0);
            Add("BlackLevel", "Float", 0.0).Visibility = "Expert";
            Add("Gamma", "Float", 1.0).Visibility = "Expert";
            Add("DeviceUserID", "String", "Camera1");
            Add("ChunkModeActive", "Boolean", false).Visibility = "Expert";
            Add("ChunkSelector", "Enum", chunkNames[0]).Entries = chunkNames;
            Add("ChunkEnable", "Boolean", false).Visibility = "Expert";
            foreach (string name in chunkNames)
            {
                Feature source;
                Add("Chunk" + name, name == "Image" ? "Register" : features.TryGetValue(name, out source) ? source.Type : "Int", null).Chunk = true;
            }
            Add("ChunkDataControl", "Category", null).Entries = new[] { "ChunkModeActive", "ChunkSelector", "ChunkEnable" }.Concat(chunkNames.Select(n => "Chunk" + n)).ToArray();
            timer.Tick += delegate { NextFrame(); };
            WriteFrame();
            Draw();
        }

        private Feature Add(string name, string type, object value)
        {
            return features[name] = new Feature { Type = type, Value = value };
        }

        private int BytesPerPixel
        {
            get
            {
                string format = (string)features["PixelFormat"].Value;
                return format == "RGB8" ? 3 : format == "Mono12" ? 2 : 1;
            }
        }

        private IntPtr Image
        {
            get { return memory + 2 * MaxStride; }
        }

        private Feature Find(string name)
        {
            Feature feature;
            if (name == null || !features.TryGetValue(name, out feature))
            {
                throw new COMException("The camera has no feature " + name, E_INVALIDARG);
            }
            return feature;
        }

        private object Read(string name)
        {
            Feature feature = Find(name);
            object value;
            if (name == "ChunkEnable")
            {
                return enabledChunks.Contains((string)features["ChunkSelector"].Value);
            }
            if (!feature.Chunk)
            {
                return feature.Value;
            }
            if (!carried.TryGetValue(name, out value))
            {
                throw new COMException("The latest frame carries no " + name, E_INVALIDARG);
            }
            return value;
        }

        private void Write(string name, object value)
        {
            Feature feature = Find(name);
            if (name == "ChunkEnable")
            {
                string selected = (string)features["ChunkSelector"].Value;
                if (Convert.ToBoolean(value)) enabledChunks.Add(selected); else enabledChunks.Remove(selected);
                return;
            }
            switch (feature.Chunk ? "" : feature.Type)
            {
                case "Int": feature.Value = Convert.ToInt64(value); break;
                case "Float": feature.Value = Convert.ToDouble(value); break;
                case "Boolean": feature.Value = Convert.ToBoolean(value); break;
                case "String": feature.Value = Convert.ToString(value, CultureInfo.InvariantCulture); break;
                case "Enum":
                    if (!feature.Entries.Contains(value as string))
                    {
                        throw new COMException(value + " is not an entry of " + name, E_INVALIDARG);
                    }
                    feature.Value = value;
                    break;
                default: throw new COMException(name + " cannot be written", E_INVALIDARG);
            }
        }

        private void NextFrame()
        {
            WriteFrame();
            frameId++;
            timestamp = clock.Elapsed.Ticks * 100;
            carried = new Dictionary<string, object>();
            if ((bool)Read("ChunkModeActive"))
            {
                foreach (string name in enabledChunks.Where(n => n != "Image"))
                {
                    carried["Chunk" + name] = name == "FrameID" ? frameId : name == "Timestamp" ? timestamp : features[name].Value;
                }
            }
            Raise(sink => sink.FrameAcquiredX());
            if (display)
            {
                Draw();
            }
            Raise(sink => sink.FrameAcquired());
        }

        /// <summary>
        /// Vertical stripes 40 pixels wide that move 4 pixels a frame, a little brighter downwards.
        /// </summary>
        private unsafe void WriteFrame()
        {
            int bytes = BytesPerPixel;
            for (int y = 0; y < ImageHeight; y++)
            {
                byte* row = (byte*)Image + y * ImageWidth * bytes;
                for (int x = 0; x < ImageWidth; x++)
                {
                    int level = ((x + 4 * frameId) / 40 % 2 == 0 ? 50 : 180) + y / 16;
                    if (bytes == 2)
                    {
                        ((ushort*)row)[x] = (ushort)(level << 4);
                    }
                    else if (bytes == 3)
                    {
                        row[3 * x] = (byte)level;
                        row[3 * x + 1] = (byte)(x * 255 / ImageWidth);
                        row[3 * x + 2] = (byte)(255 - level);
                    }
                    else
                    {
                        row[x] = (byte)level;
                    }
                }
            }
        }

        private void Raise(Action<_IMedleyUcamEvents> call)
        {
            foreach (_IMedleyUcamEvents sink in sinks.Values.ToArray())
            {
                call(sink);
            }
        }

        private float ImageScale
        {
            get { return Math.Min(1f, Math.Min(ClientSize.Width / (float)ImageWidth, ClientSize.Height / (float)ImageHeight)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            e.Graphics.ScaleTransform(ImageScale, ImageScale);
            e.Graphics.DrawImageUnscaled(shown, 0, 0);
            if (overlay)
            {
                foreach (short[] shape in overlayShapes)
                {
                    using (Pen pen = new Pen(ColorTranslator.FromOle((int)overlayColor), shape[4]))
                    {
                        e.Graphics.DrawRectangle(pen, Math.Min(shape[0], shape[2]), Math.Min(shape[1], shape[3]), Math.Abs(shape[2] - shape[0]), Math.Abs(shape[3] - shape[1]));
                    }
                }
            }
        }

        private void RaiseMouse(MouseEventArgs e, Action<_IMedleyUcamEvents, short, short> call)
        {
            short x = (short)Math.Max(0, Math.Min(ImageWidth - 1, (int)(e.X / ImageScale)));
            short y = (short)Math.Max(0, Math.Min(ImageHeight - 1, (int)(e.Y / ImageScale)));
            Raise(sink => call(sink, x, y));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) RaiseMouse(e, (s, x, y) => s.MouseDown(x, y));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left) RaiseMouse(e, (s, x, y) => s.MouseUp(x, y));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            RaiseMouse(e, (s, x, y) => s.MouseMove(x, y));
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button == MouseButtons.Left) RaiseMouse(e, (s, x, y) => s.MouseDblClick(x, y));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                shown.Dispose();
            }
            base.Dispose(disposing);
        }

        ~MedleyUcamControl()
        {
            Marshal.FreeHGlobal(memory);
        }

        public bool Acquire
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; }
        }

        public bool Display
        {
            get { return display; }
            set { display = value; }
        }

        public bool Overlay
        {
            get { return overlay; }
            set { overlay = value; Invalidate(); }
        }

        public uint OverlayColor
        {
            get { return overlayColor; }
            set { overlayColor = value; Invalidate(); }
        }

        public bool Trigger
        {
            get { return trigger; }
            set { trigger = value; }
        }

        public int SizeX
        {
            get { return ImageWidth; }
            set { throw new NotImplementedException(); }
        }

        public int GetBytesPerPixel()
        {
            return BytesPerPixel;
        }

        public int GetBitsPerChannel()
        {
            return BytesPerPixel == 2 ? 12 : 8;
        }

        public object GetImagePointer(short x, short y)
        {
            return Image + (y * ImageWidth + x) * BytesPerPixel;
        }

        /// <summary>
        /// Paints the image as the buffer holds it now.
        /// </summary>
        public unsafe void Draw()
        {
            int bytes = BytesPerPixel;
            BitmapData data = shown.LockBits(new Rectangle(0, 0, ImageWidth, ImageHeight), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            for (int y = 0; y < ImageHeight; y++)
            {
                byte* source = (byte*)Image + y * ImageWidth * bytes;
                byte* target = (byte*)data.Scan0 + y * data.Stride;
                for (int x = 0; x < ImageWidth; x++, target += 3)
                {
                    if (bytes == 3)
                    {
                        target[0] = source[3 * x + 2];
                        target[1] = source[3 * x + 1];
                        target[2] = source[3 * x];
                    }
                    else
                    {
                        target[0] = target[1] = target[2] = bytes == 2 ? (byte)(((ushort*)source)[x] >> 4) : source[x];
                    }
                }
            }
            shown.UnlockBits(data);
            Invalidate();
        }

        public void OverlayClear()
        {
            overlayShapes.Clear();
            Invalidate();
        }

        public void OverlayRectangle(short StartX, short StartY, short EndX, short EndY, short Width = 1)
        {
            overlayShapes.Add(new[] { StartX, StartY, EndX, EndY, Width });
            Invalidate();
        }

        public bool IsFeatureAvailable(string name)
        {
            return name != null && features.ContainsKey(name);
        }

        public string GetFeatureType(string name)
        {
            return Find(name).Type;
        }

        public string GetFeatureVisibility(string name)
        {
            return IsFeatureAvailable(name) ? features[name].Visibility : "Undefined";
        }

        public void SetFeature(string name, float value)
        {
            Write(name, value);
        }

        public void SetFeatureInt(string name, int value)
        {
            Write(name, value);
        }

        public void SetFeatureString(string name, string value)
        {
            Write(name, value);
        }

        public double GetFeature64(string name)
        {
            return Convert.ToDouble(Read(name), CultureInfo.InvariantCulture);
        }

        public string GetFeatureString(string name)
        {
            return Convert.ToString(Read(name), CultureInfo.InvariantCulture);
        }

        public object GetEnumList(string name)
        {
            return Find(name).Entries.ToArray();
        }

        public object GetFeatureList(string name)
        {
            return Find(name).Entries.ToArray();
        }

        /// <summary>
        /// A plain modal dialog: every feature with its type and value, and the pixel format to pick.
        /// </summary>
        public void ShowProperties(bool EnableCamList = true, short Page = 0)
        {
            using (Form dialog = new Form { Text = "Camera properties", ClientSize = new Size(420, 360), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent })
            {
                ListBox list = new ListBox { Name = "Features", Dock = DockStyle.Fill };
                foreach (string name in features.Keys)
                {
                    string value;
                    try
                    {
                        value = GetFeatureType(name) == "Category" ? string.Join(", ", features[name].Entries) : GetFeatureString(name);
                    }
                    catch (COMException)
                    {
                        value = "(not carried)";
                    }
                    list.Items.Add(name + " (" + features[name].Type + "): " + value);
                }
                ComboBox pixelFormat = new ComboBox { Name = "PixelFormat", DropDownStyle = ComboBoxStyle.DropDownList };
                pixelFormat.Items.AddRange(features["PixelFormat"].Entries);
                pixelFormat.SelectedItem = Read("PixelFormat");
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
                bottom.Controls.AddRange(new Control[] { new Label { Text = "Pixel format", AutoSize = true, Margin = new Padding(3, 8, 3, 3) }, pixelFormat, ok });
                dialog.Controls.Add(list);
                dialog.Controls.Add(bottom);
                dialog.AcceptButton = ok;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Write("PixelFormat", pixelFormat.SelectedItem);
                    WriteFrame();
                    Draw();
                }
            }
        }

        void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IMedleyUcamEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        void IConnectionPoint.Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            // The sink is cast straight to the event interface, so a sink that lacks it throws
            // InvalidCastException in this stub, whereas Advise under the COM connection point
            // contract refuses such a sink with CONNECT_E_CANNOTCONNECT.
            sinks.Add(pdwCookie, (_IMedleyUcamEvents)pUnkSink);
        }

        void IConnectionPoint.Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No connection " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// These four throw NotImplementedException in this stub, whereas under the COM connection
        /// point contract they hand back an enumerator, the event interface's ID or the owning
        /// container.
        /// </summary>
        void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        void IConnectionPoint.GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        void IConnectionPoint.GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        void IConnectionPoint.EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
