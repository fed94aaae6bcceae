using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FilterSharp
{
	/// <summary>
	/// Provide user control of MEDLEYUCAM and camera properties and
	/// provides image processing capability
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private AxMEDLEYUCAMLib.AxMedleyUcam axMedleyUcam1;
		public short mx0, my0;
		public short mx, my;
		public bool bSelected, bDown;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.axMedleyUcam1 = new AxMEDLEYUCAMLib.AxMedleyUcam();
			((System.ComponentModel.ISupportInitialize)(this.axMedleyUcam1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(464, 511);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Drag in image to select filter area";
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(8, 503);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(104, 24);
			this.button1.TabIndex = 3;
			this.button1.Text = "Camera settings";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// axMedleyUcam1
			// 
			this.axMedleyUcam1.Location = new System.Drawing.Point(1, 2);
			this.axMedleyUcam1.Name = "axMedleyUcam1";
			this.axMedleyUcam1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axMedleyUcam1.OcxState")));
			this.axMedleyUcam1.Size = new System.Drawing.Size(666, 495);
			this.axMedleyUcam1.TabIndex = 5;
			this.axMedleyUcam1.MouseDownEvent += new AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseDownEventHandler(this.axMedleyUcam1_MouseDownEvent);
			this.axMedleyUcam1.MouseUpEvent += new AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseUpEventHandler(this.axMedleyUcam1_MouseUpEvent);
			this.axMedleyUcam1.MouseMoveEvent += new AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseMoveEventHandler(this.axMedleyUcam1_MouseMoveEvent);
			this.axMedleyUcam1.FrameAcquiredX += new System.EventHandler(this.axMedleyUcam1_FrameAcquiredX);
			this.axMedleyUcam1.MouseDblClick += new AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseDblClickEventHandler(this.axMedleyUcam1_MouseDblClick);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(666, 530);
			this.Controls.Add(this.axMedleyUcam1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.axMedleyUcam1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Start acquisition with overlay enabled and direct display disabled.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// start acquisition. Note that FrameAcquiredX will execute automatically.
			axMedleyUcam1.Acquire = true;

			// instruct MEDLEYUCAM to send overlay to camera.
			axMedleyUcam1.Overlay = true;

			// prevent camera from displaying acquired data:
			axMedleyUcam1.Display = false;
		}

		/// <summary>
		/// Filter applied to rectangle selected by mouse
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private unsafe void axMedleyUcam1_FrameAcquiredX(object sender, System.EventArgs e)
		{
			// apply to selected area only
			if(bSelected==true)
			{
				// bytes per row of pixels
				int nBytesPerRow = axMedleyUcam1.SizeX;
				// bytes per pixel
				int nBytesPerPixel = axMedleyUcam1.GetBytesPerPixel();
				// width of selected region
				short nx = (short)(mx - mx0);
				// height of selected region
				short ny = (short)(my - my0);
				
				// Width and height follow the drag direction. A drag left or up, or a click with
				// no move, gives zero or negative sizes, and the loops then filter nothing.
				// Example: mx0=10 and mx=50 give 40 pixels, or 120 bytes at 3 bytes per pixel.
				if( (nBytesPerPixel == 1) || (nBytesPerPixel == 3) )
				{
					// monochrome or color image
					
					// width of selected region
					nx = (short)(nx * nBytesPerPixel);
					// bytes per row of pixels
					nBytesPerRow = nBytesPerRow * nBytesPerPixel;
					
					// loop over all rows, bottom up, so the row above is still unfiltered when it is
					// read; the image's top row has no row above and stays as it is
					for(short y=(short)(ny-1); y>=0 && my0+y>0; y--)
					{
						// set pointer to start of new row in selected region
						byte * pRow  = (byte *)axMedleyUcam1.GetImagePointer(mx0, (short)(my0+y));
					
						// loop over all bytes in selected row
						byte * pEnd  = pRow + nx;
						// the image's left column has no left neighbour and stays as it is
						if (mx0 == 0) pRow += nBytesPerPixel;
						// Filtering is in place, left to right, so the next pixel read here is not
						// filtered yet. The cast to byte keeps the low 8 bits: 10 - 200 + 127 = -63
						// becomes 193.
						for ( ; pRow < pEnd;  pRow++)
						{
							// simple Sobel x-directional edge detect:
							int outOfRangeValue = ( ((pRow[nBytesPerPixel]) - (*(pRow - nBytesPerPixel - nBytesPerRow)))  + 127);

							// no range checking is needed as "unsigned char"
							// values are always 0...255 inclusive by definition.
							*pRow = (byte)outOfRangeValue;
						}
					}
				} 
				else
				{
					// uses right-edge bit alignment
					// for example, a 14-bit pixel occupies bits 0...13

					nx = (short)(nx * nBytesPerPixel/2);  // convert to words
					// Row stride is now counted in 16-bit words. For example, SizeX 640 at 2 bytes
					// per pixel gives 640 words.
					nBytesPerRow = nBytesPerRow * nBytesPerPixel/2;  // convert to words

					// for bit shifting later...
					int nBitShift = 16 - axMedleyUcam1.GetBitsPerChannel();
					// 32767 decimal = 0111111111111111 binary. Which is 1 zero followed
					// by 15 ones. The "1"s are significant.  It's not a sign bit. 
					int startValue = 32767 >> nBitShift;
					
					// loop over all rows, bottom up, as above
					for(short y=(short)(ny-1); y>=0 && my0+y>0; y--)
					{
						// set pointer to start of new row in selected region
						ushort * pRow  = (ushort *)axMedleyUcam1.GetImagePointer(mx0, (short)(my0+y));

						// loop over all bytes in selected row
						ushort * pEnd  = pRow + nx;
						// the image's left column has no left neighbour and stays as it is
						if (mx0 == 0) pRow += nBytesPerPixel/2;
						// startValue is the mid-range bias scaled to the bit depth: 14 bits gives
						// a shift of 2, and 32767 >> 2 = 8191.
						for ( ; pRow < pEnd;  pRow++  )
						{
							// simple Sobel x-directional edge detect:
							int outOfRangeValue = 
								( ((*(pRow+1))  - (*(pRow - nBytesPerPixel/2 - nBytesPerRow))) + startValue );

							*pRow = (ushort)(outOfRangeValue);
						}
					}
				}
			}

			// tell camera to send new data to active device context
			axMedleyUcam1.Draw();
		}

		private void axMedleyUcam1_MouseDownEvent(object sender, AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseDownEvent e)
		{
			// remove any overlay we might already have
			axMedleyUcam1.OverlayClear();

			// overlay will be yellow
			axMedleyUcam1.OverlayColor = Color.Yellow;

			// set origin of overlay rectangle
			mx0 = mx = e.x;
			my0 = my = e.y;

			// clear flag
			bSelected = false;
			// Filtering stops until mouse-up, and bDown lets MouseMove track the drag.
			bDown = true;

		}

		private void axMedleyUcam1_MouseUpEvent(object sender, AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseUpEvent e)
		{
			// set selection flag
			bSelected = true;
			bDown = false;

			// overlay will be cyan
			axMedleyUcam1.OverlayColor = Color.Cyan;

		}

		private void axMedleyUcam1_MouseMoveEvent(object sender, AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseMoveEvent e)
		{
			// only if dragging boundary
			if(bDown==true)
			{
				// set new overlay coords
				mx = e.x;
				// The frame handler reads these as the far corner of the filter region.
				my = e.y;

				// remove overlay
				axMedleyUcam1.OverlayClear();

				// new overlay
				axMedleyUcam1.OverlayRectangle(mx0, my0, mx, my, 5);
			}
		}

		private void axMedleyUcam1_MouseDblClick(object sender, AxMEDLEYUCAMLib._IMedleyUcamEvents_MouseDblClickEvent e)
		{
			// popup camera properties window
			axMedleyUcam1.ShowProperties();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// popup camera properties window
			axMedleyUcam1.ShowProperties();
		}

	}
}
