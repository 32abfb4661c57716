namespace povGlobeControl
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxSerial = new System.Windows.Forms.GroupBox();
            this.lblSerialLive = new System.Windows.Forms.Label();
            this.btnSerialDisconnect = new System.Windows.Forms.Button();
            this.btnSerialConnect = new System.Windows.Forms.Button();
            this.cmbPortNo = new System.Windows.Forms.ComboBox();
            this.gbxPovControl = new System.Windows.Forms.GroupBox();
            this.rdScrollCCW = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rdScrollOff = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rdScrollCW = new System.Windows.Forms.RadioButton();
            this.lblFPS = new System.Windows.Forms.Label();
            this.gbxImgLoad = new System.Windows.Forms.GroupBox();
            this.btnOpenImg = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gbxImgSend = new System.Windows.Forms.GroupBox();
            this.btnImgLoad = new System.Windows.Forms.Button();
            this.btnImgRead = new System.Windows.Forms.Button();
            this.btnImgWrite = new System.Windows.Forms.Button();
            this.gbxImgConvert = new System.Windows.Forms.GroupBox();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnGenHex = new System.Windows.Forms.Button();
            this.lblCutoffB = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbCutoffB = new System.Windows.Forms.TrackBar();
            this.lblCutoffG = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbCutoffG = new System.Windows.Forms.TrackBar();
            this.lblCutoffR = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbCutoffR = new System.Windows.Forms.TrackBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.picConverted = new System.Windows.Forms.PictureBox();
            this.picRealPrev = new System.Windows.Forms.PictureBox();
            this.picEditZoom = new System.Windows.Forms.PictureBox();
            this.picDevicePreview = new System.Windows.Forms.PictureBox();
            this.gbxSerial.SuspendLayout();
            this.gbxPovControl.SuspendLayout();
            this.gbxImgLoad.SuspendLayout();
            this.gbxImgSend.SuspendLayout();
            this.gbxImgConvert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoffB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoffG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoffR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConverted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDevicePreview)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxSerial
            // 
            this.gbxSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSerial.Controls.Add(this.lblSerialLive);
            this.gbxSerial.Controls.Add(this.btnSerialDisconnect);
            this.gbxSerial.Controls.Add(this.btnSerialConnect);
            this.gbxSerial.Controls.Add(this.cmbPortNo);
            this.gbxSerial.Location = new System.Drawing.Point(441, 12);
            this.gbxSerial.Name = "gbxSerial";
            this.gbxSerial.Size = new System.Drawing.Size(118, 123);
            this.gbxSerial.TabIndex = 0;
            this.gbxSerial.TabStop = false;
            this.gbxSerial.Text = "Serial port";
            // 
            // lblSerialLive
            // 
            this.lblSerialLive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialLive.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSerialLive.Location = new System.Drawing.Point(6, 101);
            this.lblSerialLive.Name = "lblSerialLive";
            this.lblSerialLive.Size = new System.Drawing.Size(104, 13);
            this.lblSerialLive.TabIndex = 3;
            this.lblSerialLive.Text = "Disconnected";
            this.lblSerialLive.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSerialLive.Visible = false;
            // 
            // btnSerialDisconnect
            // 
            this.btnSerialDisconnect.Enabled = false;
            this.btnSerialDisconnect.Location = new System.Drawing.Point(29, 75);
            this.btnSerialDisconnect.Name = "btnSerialDisconnect";
            this.btnSerialDisconnect.Size = new System.Drawing.Size(81, 23);
            this.btnSerialDisconnect.TabIndex = 2;
            this.btnSerialDisconnect.Text = "Disconnect";
            this.btnSerialDisconnect.UseVisualStyleBackColor = true;
            this.btnSerialDisconnect.Click += new System.EventHandler(this.btnSerialDisconnect_Click);
            // 
            // btnSerialConnect
            // 
            this.btnSerialConnect.Location = new System.Drawing.Point(43, 46);
            this.btnSerialConnect.Name = "btnSerialConnect";
            this.btnSerialConnect.Size = new System.Drawing.Size(67, 23);
            this.btnSerialConnect.TabIndex = 1;
            this.btnSerialConnect.Text = "Connect";
            this.btnSerialConnect.UseVisualStyleBackColor = true;
            this.btnSerialConnect.Click += new System.EventHandler(this.btnSerialConnect_Click);
            // 
            // cmbPortNo
            // 
            this.cmbPortNo.FormattingEnabled = true;
            this.cmbPortNo.Location = new System.Drawing.Point(6, 19);
            this.cmbPortNo.Name = "cmbPortNo";
            this.cmbPortNo.Size = new System.Drawing.Size(104, 21);
            this.cmbPortNo.TabIndex = 0;
            // 
            // gbxPovControl
            // 
            this.gbxPovControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPovControl.Controls.Add(this.rdScrollCCW);
            this.gbxPovControl.Controls.Add(this.label2);
            this.gbxPovControl.Controls.Add(this.rdScrollOff);
            this.gbxPovControl.Controls.Add(this.label1);
            this.gbxPovControl.Controls.Add(this.rdScrollCW);
            this.gbxPovControl.Controls.Add(this.lblFPS);
            this.gbxPovControl.Enabled = false;
            this.gbxPovControl.Location = new System.Drawing.Point(441, 141);
            this.gbxPovControl.Name = "gbxPovControl";
            this.gbxPovControl.Size = new System.Drawing.Size(118, 81);
            this.gbxPovControl.TabIndex = 1;
            this.gbxPovControl.TabStop = false;
            this.gbxPovControl.Text = "Control";
            // 
            // rdScrollCCW
            // 
            this.rdScrollCCW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdScrollCCW.Location = new System.Drawing.Point(76, 31);
            this.rdScrollCCW.Name = "rdScrollCCW";
            this.rdScrollCCW.Size = new System.Drawing.Size(36, 23);
            this.rdScrollCCW.TabIndex = 7;
            this.rdScrollCCW.TabStop = true;
            this.rdScrollCCW.Text = ">";
            this.rdScrollCCW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdScrollCCW.UseVisualStyleBackColor = true;
            this.rdScrollCCW.CheckedChanged += new System.EventHandler(this.rdScrollCCW_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Status:";
            // 
            // rdScrollOff
            // 
            this.rdScrollOff.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdScrollOff.Location = new System.Drawing.Point(41, 31);
            this.rdScrollOff.Name = "rdScrollOff";
            this.rdScrollOff.Size = new System.Drawing.Size(36, 23);
            this.rdScrollOff.TabIndex = 6;
            this.rdScrollOff.TabStop = true;
            this.rdScrollOff.Text = "|";
            this.rdScrollOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdScrollOff.UseVisualStyleBackColor = true;
            this.rdScrollOff.CheckedChanged += new System.EventHandler(this.rdScrollOff_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Scrolling mode:";
            // 
            // rdScrollCW
            // 
            this.rdScrollCW.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdScrollCW.Location = new System.Drawing.Point(6, 31);
            this.rdScrollCW.Name = "rdScrollCW";
            this.rdScrollCW.Size = new System.Drawing.Size(36, 23);
            this.rdScrollCW.TabIndex = 5;
            this.rdScrollCW.TabStop = true;
            this.rdScrollCW.Text = "<";
            this.rdScrollCW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdScrollCW.UseVisualStyleBackColor = true;
            this.rdScrollCW.CheckedChanged += new System.EventHandler(this.rdScrollCW_CheckedChanged);
            // 
            // lblFPS
            // 
            this.lblFPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFPS.Location = new System.Drawing.Point(57, 58);
            this.lblFPS.Name = "lblFPS";
            this.lblFPS.Size = new System.Drawing.Size(53, 13);
            this.lblFPS.TabIndex = 0;
            this.lblFPS.Text = "-- fps";
            this.lblFPS.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbxImgLoad
            // 
            this.gbxImgLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxImgLoad.Controls.Add(this.btnOpenImg);
            this.gbxImgLoad.Controls.Add(this.textBox1);
            this.gbxImgLoad.Location = new System.Drawing.Point(12, 12);
            this.gbxImgLoad.Name = "gbxImgLoad";
            this.gbxImgLoad.Size = new System.Drawing.Size(423, 52);
            this.gbxImgLoad.TabIndex = 2;
            this.gbxImgLoad.TabStop = false;
            this.gbxImgLoad.Text = "Image load (*.jpg,*.png,*.bmp,*.gif)";
            // 
            // btnOpenImg
            // 
            this.btnOpenImg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenImg.Location = new System.Drawing.Point(342, 19);
            this.btnOpenImg.Name = "btnOpenImg";
            this.btnOpenImg.Size = new System.Drawing.Size(75, 23);
            this.btnOpenImg.TabIndex = 4;
            this.btnOpenImg.Text = "Open";
            this.btnOpenImg.UseVisualStyleBackColor = true;
            this.btnOpenImg.Click += new System.EventHandler(this.btnOpenImg_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(6, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(330, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "image.jpg";
            // 
            // gbxImgSend
            // 
            this.gbxImgSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxImgSend.Controls.Add(this.btnImgLoad);
            this.gbxImgSend.Controls.Add(this.btnImgRead);
            this.gbxImgSend.Controls.Add(this.btnImgWrite);
            this.gbxImgSend.Controls.Add(this.picDevicePreview);
            this.gbxImgSend.Enabled = false;
            this.gbxImgSend.Location = new System.Drawing.Point(441, 228);
            this.gbxImgSend.Name = "gbxImgSend";
            this.gbxImgSend.Size = new System.Drawing.Size(118, 124);
            this.gbxImgSend.TabIndex = 3;
            this.gbxImgSend.TabStop = false;
            this.gbxImgSend.Text = "Image transfer";
            // 
            // btnImgLoad
            // 
            this.btnImgLoad.Location = new System.Drawing.Point(6, 65);
            this.btnImgLoad.Name = "btnImgLoad";
            this.btnImgLoad.Size = new System.Drawing.Size(42, 23);
            this.btnImgLoad.TabIndex = 3;
            this.btnImgLoad.Text = ">>";
            this.btnImgLoad.UseVisualStyleBackColor = true;
            this.btnImgLoad.Click += new System.EventHandler(this.btnImgLoad_Click);
            // 
            // btnImgRead
            // 
            this.btnImgRead.Location = new System.Drawing.Point(54, 94);
            this.btnImgRead.Name = "btnImgRead";
            this.btnImgRead.Size = new System.Drawing.Size(58, 23);
            this.btnImgRead.TabIndex = 2;
            this.btnImgRead.Text = "Read";
            this.btnImgRead.UseVisualStyleBackColor = true;
            // 
            // btnImgWrite
            // 
            this.btnImgWrite.Location = new System.Drawing.Point(54, 65);
            this.btnImgWrite.Name = "btnImgWrite";
            this.btnImgWrite.Size = new System.Drawing.Size(58, 23);
            this.btnImgWrite.TabIndex = 1;
            this.btnImgWrite.Text = "Write";
            this.btnImgWrite.UseVisualStyleBackColor = true;
            this.btnImgWrite.Click += new System.EventHandler(this.btnImgWrite_Click);
            // 
            // gbxImgConvert
            // 
            this.gbxImgConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxImgConvert.Controls.Add(this.btnConvert);
            this.gbxImgConvert.Controls.Add(this.btnGenHex);
            this.gbxImgConvert.Controls.Add(this.lblCutoffB);
            this.gbxImgConvert.Controls.Add(this.label8);
            this.gbxImgConvert.Controls.Add(this.tbCutoffB);
            this.gbxImgConvert.Controls.Add(this.lblCutoffG);
            this.gbxImgConvert.Controls.Add(this.label6);
            this.gbxImgConvert.Controls.Add(this.tbCutoffG);
            this.gbxImgConvert.Controls.Add(this.lblCutoffR);
            this.gbxImgConvert.Controls.Add(this.label4);
            this.gbxImgConvert.Controls.Add(this.label3);
            this.gbxImgConvert.Controls.Add(this.picConverted);
            this.gbxImgConvert.Controls.Add(this.picRealPrev);
            this.gbxImgConvert.Controls.Add(this.tbCutoffR);
            this.gbxImgConvert.Controls.Add(this.picEditZoom);
            this.gbxImgConvert.Location = new System.Drawing.Point(12, 70);
            this.gbxImgConvert.Name = "gbxImgConvert";
            this.gbxImgConvert.Size = new System.Drawing.Size(423, 315);
            this.gbxImgConvert.TabIndex = 4;
            this.gbxImgConvert.TabStop = false;
            this.gbxImgConvert.Text = "Image conversion";
            // 
            // btnConvert
            // 
            this.btnConvert.Location = new System.Drawing.Point(6, 286);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(75, 23);
            this.btnConvert.TabIndex = 18;
            this.btnConvert.Text = "Convert";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnGenHex
            // 
            this.btnGenHex.Enabled = false;
            this.btnGenHex.Location = new System.Drawing.Point(87, 286);
            this.btnGenHex.Name = "btnGenHex";
            this.btnGenHex.Size = new System.Drawing.Size(149, 23);
            this.btnGenHex.TabIndex = 17;
            this.btnGenHex.Text = "Generate Hex";
            this.btnGenHex.UseVisualStyleBackColor = true;
            this.btnGenHex.Click += new System.EventHandler(this.btnGenHex_Click_1);
            // 
            // lblCutoffB
            // 
            this.lblCutoffB.AutoSize = true;
            this.lblCutoffB.Location = new System.Drawing.Point(387, 260);
            this.lblCutoffB.Name = "lblCutoffB";
            this.lblCutoffB.Size = new System.Drawing.Size(25, 13);
            this.lblCutoffB.TabIndex = 16;
            this.lblCutoffB.Text = "100";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 260);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Blue";
            // 
            // tbCutoffB
            // 
            this.tbCutoffB.Location = new System.Drawing.Point(92, 258);
            this.tbCutoffB.Maximum = 255;
            this.tbCutoffB.Name = "tbCutoffB";
            this.tbCutoffB.Size = new System.Drawing.Size(289, 45);
            this.tbCutoffB.TabIndex = 14;
            this.tbCutoffB.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbCutoffB.Value = 100;
            this.tbCutoffB.Scroll += new System.EventHandler(this.tbCutoffB_Scroll);
            // 
            // lblCutoffG
            // 
            this.lblCutoffG.AutoSize = true;
            this.lblCutoffG.Location = new System.Drawing.Point(387, 232);
            this.lblCutoffG.Name = "lblCutoffG";
            this.lblCutoffG.Size = new System.Drawing.Size(25, 13);
            this.lblCutoffG.TabIndex = 13;
            this.lblCutoffG.Text = "100";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 232);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Green";
            // 
            // tbCutoffG
            // 
            this.tbCutoffG.Location = new System.Drawing.Point(92, 230);
            this.tbCutoffG.Maximum = 255;
            this.tbCutoffG.Name = "tbCutoffG";
            this.tbCutoffG.Size = new System.Drawing.Size(289, 45);
            this.tbCutoffG.TabIndex = 11;
            this.tbCutoffG.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbCutoffG.Value = 100;
            this.tbCutoffG.Scroll += new System.EventHandler(this.tbCutoffG_Scroll);
            // 
            // lblCutoffR
            // 
            this.lblCutoffR.AutoSize = true;
            this.lblCutoffR.Location = new System.Drawing.Point(387, 204);
            this.lblCutoffR.Name = "lblCutoffR";
            this.lblCutoffR.Size = new System.Drawing.Size(25, 13);
            this.lblCutoffR.TabIndex = 10;
            this.lblCutoffR.Text = "100";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 204);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Red";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Conversion thresholds:";
            // 
            // tbCutoffR
            // 
            this.tbCutoffR.Location = new System.Drawing.Point(92, 202);
            this.tbCutoffR.Maximum = 255;
            this.tbCutoffR.Name = "tbCutoffR";
            this.tbCutoffR.Size = new System.Drawing.Size(289, 45);
            this.tbCutoffR.TabIndex = 4;
            this.tbCutoffR.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbCutoffR.Value = 100;
            this.tbCutoffR.Scroll += new System.EventHandler(this.tbCutoffR_Scroll);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // picConverted
            // 
            this.picConverted.BackColor = System.Drawing.Color.Fuchsia;
            this.picConverted.Location = new System.Drawing.Point(6, 139);
            this.picConverted.Name = "picConverted";
            this.picConverted.Size = new System.Drawing.Size(80, 40);
            this.picConverted.TabIndex = 6;
            this.picConverted.TabStop = false;
            // 
            // picRealPrev
            // 
            this.picRealPrev.BackColor = System.Drawing.Color.Fuchsia;
            this.picRealPrev.Image = global::povGlobeControl.Properties.Resources.imagesmall;
            this.picRealPrev.Location = new System.Drawing.Point(6, 19);
            this.picRealPrev.Name = "picRealPrev";
            this.picRealPrev.Size = new System.Drawing.Size(80, 40);
            this.picRealPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRealPrev.TabIndex = 5;
            this.picRealPrev.TabStop = false;
            // 
            // picEditZoom
            // 
            this.picEditZoom.BackColor = System.Drawing.Color.Fuchsia;
            this.picEditZoom.Location = new System.Drawing.Point(92, 19);
            this.picEditZoom.Name = "picEditZoom";
            this.picEditZoom.Size = new System.Drawing.Size(320, 160);
            this.picEditZoom.TabIndex = 3;
            this.picEditZoom.TabStop = false;
            // 
            // picDevicePreview
            // 
            this.picDevicePreview.BackColor = System.Drawing.Color.Fuchsia;
            this.picDevicePreview.Location = new System.Drawing.Point(20, 19);
            this.picDevicePreview.Name = "picDevicePreview";
            this.picDevicePreview.Size = new System.Drawing.Size(80, 40);
            this.picDevicePreview.TabIndex = 0;
            this.picDevicePreview.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 392);
            this.Controls.Add(this.gbxImgConvert);
            this.Controls.Add(this.gbxImgSend);
            this.Controls.Add(this.gbxImgLoad);
            this.Controls.Add(this.gbxPovControl);
            this.Controls.Add(this.gbxSerial);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(587, 430);
            this.MinimumSize = new System.Drawing.Size(587, 430);
            this.Name = "Form1";
            this.Text = "POV Globe Control v0.1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gbxSerial.ResumeLayout(false);
            this.gbxPovControl.ResumeLayout(false);
            this.gbxPovControl.PerformLayout();
            this.gbxImgLoad.ResumeLayout(false);
            this.gbxImgLoad.PerformLayout();
            this.gbxImgSend.ResumeLayout(false);
            this.gbxImgConvert.ResumeLayout(false);
            this.gbxImgConvert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoffB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoffG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCutoffR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConverted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRealPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEditZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDevicePreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxSerial;
        private System.Windows.Forms.Label lblSerialLive;
        private System.Windows.Forms.Button btnSerialDisconnect;
        private System.Windows.Forms.Button btnSerialConnect;
        private System.Windows.Forms.ComboBox cmbPortNo;
        private System.Windows.Forms.GroupBox gbxPovControl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFPS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbxImgLoad;
        private System.Windows.Forms.GroupBox gbxImgSend;
        private System.Windows.Forms.Button btnImgLoad;
        private System.Windows.Forms.Button btnImgRead;
        private System.Windows.Forms.Button btnImgWrite;
        private System.Windows.Forms.PictureBox picDevicePreview;
        private System.Windows.Forms.Button btnOpenImg;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox gbxImgConvert;
        private System.Windows.Forms.Label lblCutoffB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TrackBar tbCutoffB;
        private System.Windows.Forms.Label lblCutoffG;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TrackBar tbCutoffG;
        private System.Windows.Forms.Label lblCutoffR;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox picConverted;
        private System.Windows.Forms.PictureBox picRealPrev;
        private System.Windows.Forms.TrackBar tbCutoffR;
        private System.Windows.Forms.PictureBox picEditZoom;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnGenHex;
        private System.Windows.Forms.RadioButton rdScrollCW;
        private System.Windows.Forms.RadioButton rdScrollOff;
        private System.Windows.Forms.RadioButton rdScrollCCW;
        private System.Windows.Forms.Button btnConvert;
    }
}
