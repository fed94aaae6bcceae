namespace UcamChunk
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.StartVideoButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxChunk8 = new System.Windows.Forms.TextBox();
            this.checkBoxChunk8 = new System.Windows.Forms.CheckBox();
            this.textBoxChunk7 = new System.Windows.Forms.TextBox();
            this.checkBoxChunk7 = new System.Windows.Forms.CheckBox();
            this.textBoxChunk6 = new System.Windows.Forms.TextBox();
            this.checkBoxChunk6 = new System.Windows.Forms.CheckBox();
            this.textBoxChunk5 = new System.Windows.Forms.TextBox();
            this.checkBoxChunk5 = new System.Windows.Forms.CheckBox();
            this.textBoxChunk4 = new System.Windows.Forms.TextBox();
            this.checkBoxChunk4 = new System.Windows.Forms.CheckBox();
            this.textBoxChunk3 = new System.Windows.Forms.TextBox();
            this.checkBoxChunk3 = new System.Windows.Forms.CheckBox();
            this.textBoxChunk2 = new System.Windows.Forms.TextBox();
            this.checkBoxChunk2 = new System.Windows.Forms.CheckBox();
            this.textBoxChunk = new System.Windows.Forms.TextBox();
            this.checkBoxChunk = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ShowPropButton = new System.Windows.Forms.Button();
            this.StopVideoButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.axMedleyUcam1 = new AxMEDLEYUCAMLib.AxMedleyUcam();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axMedleyUcam1)).BeginInit();
            this.SuspendLayout();
            // 
            // StartVideoButton
            // 
            this.StartVideoButton.Location = new System.Drawing.Point(6, 48);
            this.StartVideoButton.Name = "StartVideoButton";
            this.StartVideoButton.Size = new System.Drawing.Size(362, 27);
            this.StartVideoButton.TabIndex = 1;
            this.StartVideoButton.Text = "Start video";
            this.StartVideoButton.UseVisualStyleBackColor = true;
            this.StartVideoButton.Click += new System.EventHandler(this.StartVideoButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxChunk8);
            this.groupBox1.Controls.Add(this.checkBoxChunk8);
            this.groupBox1.Controls.Add(this.textBoxChunk7);
            this.groupBox1.Controls.Add(this.checkBoxChunk7);
            this.groupBox1.Controls.Add(this.textBoxChunk6);
            this.groupBox1.Controls.Add(this.checkBoxChunk6);
            this.groupBox1.Controls.Add(this.textBoxChunk5);
            this.groupBox1.Controls.Add(this.checkBoxChunk5);
            this.groupBox1.Controls.Add(this.textBoxChunk4);
            this.groupBox1.Controls.Add(this.checkBoxChunk4);
            this.groupBox1.Controls.Add(this.textBoxChunk3);
            this.groupBox1.Controls.Add(this.checkBoxChunk3);
            this.groupBox1.Controls.Add(this.textBoxChunk2);
            this.groupBox1.Controls.Add(this.checkBoxChunk2);
            this.groupBox1.Controls.Add(this.textBoxChunk);
            this.groupBox1.Controls.Add(this.checkBoxChunk);
            this.groupBox1.Location = new System.Drawing.Point(12, 383);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(374, 232);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Chunk features";
            // 
            // textBoxChunk8
            // 
            this.textBoxChunk8.Enabled = false;
            this.textBoxChunk8.Location = new System.Drawing.Point(6, 201);
            this.textBoxChunk8.Name = "textBoxChunk8";
            this.textBoxChunk8.ReadOnly = true;
            this.textBoxChunk8.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk8.TabIndex = 15;
            // 
            // checkBoxChunk8
            // 
            this.checkBoxChunk8.AutoSize = true;
            this.checkBoxChunk8.Enabled = false;
            this.checkBoxChunk8.Location = new System.Drawing.Point(160, 204);
            this.checkBoxChunk8.Name = "checkBoxChunk8";
            this.checkBoxChunk8.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk8.TabIndex = 14;
            this.checkBoxChunk8.Text = "Unknown";
            this.checkBoxChunk8.UseVisualStyleBackColor = true;
            this.checkBoxChunk8.CheckedChanged += new System.EventHandler(this.checkBoxChunk8_CheckedChanged);
            // 
            // textBoxChunk7
            // 
            this.textBoxChunk7.Enabled = false;
            this.textBoxChunk7.Location = new System.Drawing.Point(6, 175);
            this.textBoxChunk7.Name = "textBoxChunk7";
            this.textBoxChunk7.ReadOnly = true;
            this.textBoxChunk7.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk7.TabIndex = 13;
            // 
            // checkBoxChunk7
            // 
            this.checkBoxChunk7.AutoSize = true;
            this.checkBoxChunk7.Enabled = false;
            this.checkBoxChunk7.Location = new System.Drawing.Point(160, 178);
            this.checkBoxChunk7.Name = "checkBoxChunk7";
            this.checkBoxChunk7.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk7.TabIndex = 12;
            this.checkBoxChunk7.Text = "Unknown";
            this.checkBoxChunk7.UseVisualStyleBackColor = true;
            this.checkBoxChunk7.CheckedChanged += new System.EventHandler(this.checkBoxChunk7_CheckedChanged);
            // 
            // textBoxChunk6
            // 
            this.textBoxChunk6.Enabled = false;
            this.textBoxChunk6.Location = new System.Drawing.Point(6, 149);
            this.textBoxChunk6.Name = "textBoxChunk6";
            this.textBoxChunk6.ReadOnly = true;
            this.textBoxChunk6.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk6.TabIndex = 11;
            // 
            // checkBoxChunk6
            // 
            this.checkBoxChunk6.AutoSize = true;
            this.checkBoxChunk6.Enabled = false;
            this.checkBoxChunk6.Location = new System.Drawing.Point(160, 152);
            this.checkBoxChunk6.Name = "checkBoxChunk6";
            this.checkBoxChunk6.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk6.TabIndex = 10;
            this.checkBoxChunk6.Text = "Unknown";
            this.checkBoxChunk6.UseVisualStyleBackColor = true;
            this.checkBoxChunk6.CheckedChanged += new System.EventHandler(this.checkBoxChunk6_CheckedChanged);
            // 
            // textBoxChunk5
            // 
            this.textBoxChunk5.Enabled = false;
            this.textBoxChunk5.Location = new System.Drawing.Point(6, 123);
            this.textBoxChunk5.Name = "textBoxChunk5";
            this.textBoxChunk5.ReadOnly = true;
            this.textBoxChunk5.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk5.TabIndex = 9;
            // 
            // checkBoxChunk5
            // 
            this.checkBoxChunk5.AutoSize = true;
            this.checkBoxChunk5.Enabled = false;
            this.checkBoxChunk5.Location = new System.Drawing.Point(160, 126);
            this.checkBoxChunk5.Name = "checkBoxChunk5";
            this.checkBoxChunk5.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk5.TabIndex = 8;
            this.checkBoxChunk5.Text = "Unknown";
            this.checkBoxChunk5.UseVisualStyleBackColor = true;
            this.checkBoxChunk5.CheckedChanged += new System.EventHandler(this.checkBoxChunk5_CheckedChanged);
            // 
            // textBoxChunk4
            // 
            this.textBoxChunk4.Enabled = false;
            this.textBoxChunk4.Location = new System.Drawing.Point(6, 97);
            this.textBoxChunk4.Name = "textBoxChunk4";
            this.textBoxChunk4.ReadOnly = true;
            this.textBoxChunk4.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk4.TabIndex = 7;
            // 
            // checkBoxChunk4
            // 
            this.checkBoxChunk4.AutoSize = true;
            this.checkBoxChunk4.Enabled = false;
            this.checkBoxChunk4.Location = new System.Drawing.Point(160, 100);
            this.checkBoxChunk4.Name = "checkBoxChunk4";
            this.checkBoxChunk4.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk4.TabIndex = 6;
            this.checkBoxChunk4.Text = "Unknown";
            this.checkBoxChunk4.UseVisualStyleBackColor = true;
            this.checkBoxChunk4.CheckedChanged += new System.EventHandler(this.checkBoxChunk4_CheckedChanged);
            // 
            // textBoxChunk3
            // 
            this.textBoxChunk3.Enabled = false;
            this.textBoxChunk3.Location = new System.Drawing.Point(6, 71);
            this.textBoxChunk3.Name = "textBoxChunk3";
            this.textBoxChunk3.ReadOnly = true;
            this.textBoxChunk3.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk3.TabIndex = 5;
            // 
            // checkBoxChunk3
            // 
            this.checkBoxChunk3.AutoSize = true;
            this.checkBoxChunk3.Enabled = false;
            this.checkBoxChunk3.Location = new System.Drawing.Point(160, 74);
            this.checkBoxChunk3.Name = "checkBoxChunk3";
            this.checkBoxChunk3.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk3.TabIndex = 4;
            this.checkBoxChunk3.Text = "Unknown";
            this.checkBoxChunk3.UseVisualStyleBackColor = true;
            this.checkBoxChunk3.CheckedChanged += new System.EventHandler(this.checkBoxChunk3_CheckedChanged);
            // 
            // textBoxChunk2
            // 
            this.textBoxChunk2.Enabled = false;
            this.textBoxChunk2.Location = new System.Drawing.Point(6, 45);
            this.textBoxChunk2.Name = "textBoxChunk2";
            this.textBoxChunk2.ReadOnly = true;
            this.textBoxChunk2.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk2.TabIndex = 3;
            // 
            // checkBoxChunk2
            // 
            this.checkBoxChunk2.AutoSize = true;
            this.checkBoxChunk2.Enabled = false;
            this.checkBoxChunk2.Location = new System.Drawing.Point(160, 48);
            this.checkBoxChunk2.Name = "checkBoxChunk2";
            this.checkBoxChunk2.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk2.TabIndex = 2;
            this.checkBoxChunk2.Text = "Unknown";
            this.checkBoxChunk2.UseVisualStyleBackColor = true;
            this.checkBoxChunk2.CheckedChanged += new System.EventHandler(this.checkBoxChunk2_CheckedChanged);
            // 
            // textBoxChunk
            // 
            this.textBoxChunk.Enabled = false;
            this.textBoxChunk.Location = new System.Drawing.Point(6, 19);
            this.textBoxChunk.Name = "textBoxChunk";
            this.textBoxChunk.ReadOnly = true;
            this.textBoxChunk.Size = new System.Drawing.Size(148, 20);
            this.textBoxChunk.TabIndex = 1;
            // 
            // checkBoxChunk
            // 
            this.checkBoxChunk.AutoSize = true;
            this.checkBoxChunk.Enabled = false;
            this.checkBoxChunk.Location = new System.Drawing.Point(160, 22);
            this.checkBoxChunk.Name = "checkBoxChunk";
            this.checkBoxChunk.Size = new System.Drawing.Size(72, 17);
            this.checkBoxChunk.TabIndex = 0;
            this.checkBoxChunk.Text = "Unknown";
            this.checkBoxChunk.UseVisualStyleBackColor = true;
            this.checkBoxChunk.CheckedChanged += new System.EventHandler(this.checkBoxChunk_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ShowPropButton);
            this.groupBox2.Controls.Add(this.StopVideoButton);
            this.groupBox2.Controls.Add(this.statusLabel);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.StartVideoButton);
            this.groupBox2.Location = new System.Drawing.Point(415, 383);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(374, 232);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Control";
            // 
            // ShowPropButton
            // 
            this.ShowPropButton.Location = new System.Drawing.Point(6, 126);
            this.ShowPropButton.Name = "ShowPropButton";
            this.ShowPropButton.Size = new System.Drawing.Size(362, 27);
            this.ShowPropButton.TabIndex = 5;
            this.ShowPropButton.Text = "Show property ";
            this.ShowPropButton.UseVisualStyleBackColor = true;
            this.ShowPropButton.Click += new System.EventHandler(this.ShowPropButton_Click);
            // 
            // StopVideoButton
            // 
            this.StopVideoButton.Location = new System.Drawing.Point(6, 90);
            this.StopVideoButton.Name = "StopVideoButton";
            this.StopVideoButton.Size = new System.Drawing.Size(362, 27);
            this.StopVideoButton.TabIndex = 4;
            this.StopVideoButton.Text = "Stop video";
            this.StopVideoButton.UseVisualStyleBackColor = true;
            this.StopVideoButton.Click += new System.EventHandler(this.StopVideoButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(50, 22);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(51, 13);
            this.statusLabel.TabIndex = 3;
            this.statusLabel.Text = "unknown";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Status:";
            // 
            // axMedleyUcam1
            // 
            this.axMedleyUcam1.Location = new System.Drawing.Point(0, 12);
            this.axMedleyUcam1.Name = "axMedleyUcam1";
            this.axMedleyUcam1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axMedleyUcam1.OcxState")));
            this.axMedleyUcam1.Size = new System.Drawing.Size(789, 365);
            this.axMedleyUcam1.TabIndex = 17;
            this.axMedleyUcam1.FrameAcquired += new System.EventHandler(this.axMedleyUcam1_FrameAcquired);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 627);
            this.Controls.Add(this.axMedleyUcam1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GCamChunk";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axMedleyUcam1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button StartVideoButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxChunk;
        private System.Windows.Forms.CheckBox checkBoxChunk;
        private System.Windows.Forms.TextBox textBoxChunk8;
        private System.Windows.Forms.CheckBox checkBoxChunk8;
        private System.Windows.Forms.TextBox textBoxChunk7;
        private System.Windows.Forms.CheckBox checkBoxChunk7;
        private System.Windows.Forms.TextBox textBoxChunk6;
        private System.Windows.Forms.CheckBox checkBoxChunk6;
        private System.Windows.Forms.TextBox textBoxChunk5;
        private System.Windows.Forms.CheckBox checkBoxChunk5;
        private System.Windows.Forms.TextBox textBoxChunk4;
        private System.Windows.Forms.CheckBox checkBoxChunk4;
        private System.Windows.Forms.TextBox textBoxChunk3;
        private System.Windows.Forms.CheckBox checkBoxChunk3;
        private System.Windows.Forms.TextBox textBoxChunk2;
        private System.Windows.Forms.CheckBox checkBoxChunk2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button StopVideoButton;
        private System.Windows.Forms.Button ShowPropButton;
        private AxMEDLEYUCAMLib.AxMedleyUcam axMedleyUcam1;
    }
}
