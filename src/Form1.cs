/*
 * Loads an image, scales it to 80×40, reduces each colour channel to one bit per pixel, packs
 * every column into four 32-bit words and sends them to a device through PovIO over a serial port.
 * Data moves in stages: Open sets bmpOriginal, Convert builds bmpConverted and frameConv from it,
 * the ">>" button stages those as bmpForDevice and frameForDevice, and Write sends the staged
 * frame. Connecting creates the PovIO object and enables the control and transfer groups only
 * after a ping succeeds; a timer then polls the device for a tick count shown as a rate.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using povGlobeControl.Properties;
using System.IO.Ports;
using System.Text;

namespace povGlobeControl
{
    public partial class Form1 : Form
    {
        private PovIO povglobe;
        private Bitmap bmpOriginal;
        private Bitmap bmpConverted;
        private Bitmap bmpForDevice;
        /// <summary>
        /// Packed frame: 80 columns, each four words holding 40 pixels of one-bit red, green and
        /// blue.
        /// </summary>
        private uint[][] frameConv = new uint[80][];
        /// <summary>
        /// Frame staged for Write; swapped to frameConv's current array by btnImgLoad_Click.
        /// </summary>
        private uint[][] frameForDevice = new uint[80][];

        public Form1()
        {
            InitializeComponent();
            for(int i = 0; i < frameConv.Length; i++)
            {
                frameConv[i] = new uint[4];
            }
            for (int i = 0; i < frameForDevice.Length; i++)
            {
                frameForDevice[i] = new uint[4];
            }
        }

        /// <summary>
        /// The preview starts with the embedded resource image, so Convert works before any file is
        /// opened only if that image is 80×40.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cmbPortNo.Items.AddRange(SerialPort.GetPortNames());
            if (cmbPortNo.Items.Count > 0)
                cmbPortNo.Text = cmbPortNo.Items[0].ToString();

            bmpOriginal = (Bitmap)picRealPrev.Image;
        }


        private void btnSerialConnect_Click(object sender, EventArgs e)
        {
            try
            {
                lblSerialLive.Text = "Connecting...";
                lblSerialLive.ForeColor = Color.Blue;
                lblSerialLive.Visible = true;

                // A new PovIO is built on each attempt; the ping confirms the device answers, not
                // just that the port opened.
                povglobe = new PovIO();

                povglobe.PortName = cmbPortNo.Text;
                povglobe.Connect();
                if (!povglobe.Ping()) throw new TimeoutException("No ping received from POV globe. Please try again.");

                cmbPortNo.Enabled = false;
                lblSerialLive.Text = "Live";
                btnSerialConnect.Enabled = false;
                btnSerialDisconnect.Enabled = true;
                gbxPovControl.Enabled = true;
                gbxImgSend.Enabled = true;

                timer1.Enabled = true;

               
            }
            catch (Exception exc)
            {
                // On failure the groups stay disabled and the port is closed so a retry can reopen
                // it.
                timer1.Enabled = false;
                povglobe.Disconnect();
                lblSerialLive.Text = "Disconnected";
                lblSerialLive.ForeColor = Color.Black;
                lblSerialLive.Visible = false;
                MessageBox.Show(exc.Message, "Error!");
                
            }
            
        }

        private void btnSerialDisconnect_Click(object sender, EventArgs e)
        {
            // Does nothing when no connection was ever made or it is already closed.
            if (povglobe == null) return;
            if (!povglobe.IsConnected) return;

            try
            {
                povglobe.Disconnect();
                cmbPortNo.Enabled = true;
                lblSerialLive.Text = "Disconnected";
                lblSerialLive.ForeColor = Color.Black;
                btnSerialConnect.Enabled = true;
                btnSerialDisconnect.Enabled = false;
                gbxPovControl.Enabled = false;
                gbxImgSend.Enabled = false;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error!");
            }
        }

        private void btnGenHex_Click(object sender, EventArgs e)
        {
            try
            {
                HexGen hg = new HexGen(GenerateHex((Bitmap)picConverted.Image));
                hg.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error!");
            }
        }

        /// <summary>
        /// Runs every 500 ms once connected; the tick count is scaled by 1024 and divided by
        /// 32,000,000 to give a period. Example: 1000 ticks gives 1,024,000 / 32,000,000 = 0.032 s,
        /// shown as "31.3". Read errors are ignored so a missed reply only leaves the last value on
        /// screen.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (povglobe == null) return;
            if (!povglobe.IsConnected) return;

            try
            {
                int clkTicks = povglobe.GetTicks();
                clkTicks *= 1024;

                double period = ((double)clkTicks) / 32000000.0f;

                double frequency = 1.0 / period;

                lblFPS.Text = string.Format("{0:0.0}", frequency);

            }
            catch (Exception) 
            { 
                ;
            }
        }

        /// <summary>
        /// Each scroll handler sends its command directly; all three return early before a
        /// connection exists.
        /// </summary>
        private void rdScrollCW_CheckedChanged(object sender, EventArgs e)
        {
            if (povglobe == null) return;

            try
            {
                povglobe.ScrollCW();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error!");
            }
        }

        private void rdScrollOff_CheckedChanged(object sender, EventArgs e)
        {
            if (povglobe == null) return;

            try
            {
                povglobe.ScrollOff();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error!");
            }
        }

        private void rdScrollCCW_CheckedChanged(object sender, EventArgs e)
        {
            if (povglobe == null) return;

            try
            {
                povglobe.ScrollCCW();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error!");
            }
        }

        /// <summary>
        /// Sets the column address to 0, then writes columns 0 to 79 in order, four words per call
        /// in the w0..w3 order built by ConvertBitmap.
        /// </summary>
        private void btnImgWrite_Click(object sender, EventArgs e)
        {
            if (povglobe == null || povglobe.IsConnected == false) return;
            if (frameForDevice == null || frameForDevice.Length != 80) return;
            try
            {
                povglobe.SetColumnAddress(0);

                for (int j = 0; j < 80; j++)
                {
                    povglobe.WriteData(frameForDevice[j][0], frameForDevice[j][1], frameForDevice[j][2], frameForDevice[j][3]);
                }


            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error!");
            }
        }

        /// <summary>
        /// Reads the path typed in the text box, scales the file to 80×40, shows it, then disposes
        /// the full-size source and the previous small bitmap once the preview no longer points to
        /// it.
        /// </summary>
        private void btnOpenImg_Click(object sender, EventArgs e)
        {
            Bitmap original = new Bitmap(textBox1.Text);
            Bitmap previous = bmpOriginal;
            bmpOriginal = new Bitmap(original, new System.Drawing.Size(80, 40));
            picRealPrev.Image = bmpOriginal;
            original.Dispose();
            previous.Dispose();
        }

        /// <summary>
        /// Pixel (x, row) is read bottom-up, so i = 0 is row 39. A channel is 1 when its value
        /// reaches its cutoff (trackbars run 0..255, default 100). Results go to bmpConverted and
        /// frameConv as new objects on each call, so previously staged frames are unaffected.
        /// Throws if the bitmap is null or not 80×40.
        /// </summary>
        public void ConvertBitmap(Bitmap bmp, int Rcutoff, int Gcutoff, int Bcutoff)
        {
            if (bmp == null || bmp.Height != 40 || bmp.Width != 80) throw new ArgumentNullException("Convert bitmap: check source bitmap.");


            uint[][] pixels = new uint[80][];
            Bitmap cv = new Bitmap(80, 40);

            for (int j = 0; j < 80; j++)
            {
                uint w0, w1, w2, w3;
                w0 = w1 = w2 = w3 = 0;
                for (int i = 0; i < 40; i++)
                {
                    Color p = bmp.GetPixel(j, 39 - i);
                    int r, g, b;
                    b = g = r = 0;
                    if (p.G >= Gcutoff) g = 1;
                    if (p.R >= Rcutoff) r = 1;
                    if (p.B >= Bcutoff) b = 1;
                    cv.SetPixel(j, 39 - i, Color.FromArgb(255 * r, 255 * g, 255 * b));

                    // Green sits in bits 10..14, red in 5..9, blue in 0..4; pixblock (i / 8, 0..4)
                    // picks the bit inside each 5-bit field and odd pixnum adds 15, so a word
                    // holds 10 pixels in bits 0..29. Example: i = 13 gives pixnum 5, pixblock 1,
                    // shift 15; red lands at bit 5 + 1 + 15 = 21 of w1.
                    int pix = (g << 10) + (r << 5) + b;
                    int pixnum = i % 8;
                    int pixblock = i / 8;
                    int pixshift = (pixnum % 2) * 15;
                    pix <<= pixblock;
                    pix <<= pixshift;

                    // Pixels 0-1 of every group of eight go to w3, 2-3 to w2, 4-5 to w1 and 6-7 to
                    // w0.
                    if (pixnum == 0 || pixnum == 1)
                        w3 |= (uint)pix;
                    else if (pixnum == 2 || pixnum == 3)
                        w2 |= (uint)pix;
                    else if (pixnum == 4 || pixnum == 5)
                        w1 |= (uint)pix;
                    else if (pixnum == 6 || pixnum == 7)
                        w0 |= (uint)pix;

                }
                pixels[j] = new uint[4];
                pixels[j][0] = w0;
                pixels[j][1] = w1;
                pixels[j][2] = w2;
                pixels[j][3] = w3;
                frameConv = pixels;
                bmpConverted = cv;
            }
        }

        /// <summary>
        /// Builds one text line per column: the four packed words as 0x-prefixed eight-digit hex in
        /// w0..w3 order, then a comment drawing the 40 pixels bottom to top. Packing matches
        /// ConvertBitmap, except a channel counts as on when its value is 128 or more. Throws if
        /// the bitmap is null or not 80×40.
        /// </summary>
        public string GenerateHex(Bitmap bmp)
        {
            if (bmp == null || bmp.Width != 80 || bmp.Height != 40) throw new ArgumentNullException("Generate Hex: Invalid bitmap.");
            StringBuilder sb = new StringBuilder();
            for(int j = 0; j < bmp.Width; j++)
            {
                StringBuilder sbText = new StringBuilder();
                uint w0, w1, w2, w3;
                w0 = w1 = w2 = w3 = 0;
                for (int i = 0; i < bmp.Height; i++)
                {
                    Color p = bmp.GetPixel(j, bmp.Height-1-i);
                    int r, g, b;
                    g = (p.G >> 7);
                    r = (p.R >> 7);
                    b = (p.B >> 7);

                    // Weights red 0.21, blue 0.72 and green 0.07 to pick a marker: nothing lit
                    // gives a space, red or green alone gives '/', red and green gives '0', blue
                    // alone 0.72 gives the third marker, and blue with any other channel reaches
                    // 0.75 or more for the last.
                    double luminosity = 0.21 * r + 0.72 * b + 0.07 * g;
                    char charToWrite = ' ';
                    if (luminosity < 0.001)
                    {
                    }
                    else if (luminosity < 0.25)
                    {
                        charToWrite = '/';
                    }
                    else if (luminosity < 0.5)
                    {
                        charToWrite = '0';
                    }
                    else if (luminosity < 0.75)
                    {
                        charToWrite = 'ô';
                    }
                    else
                    {
                        charToWrite = 'Û';
                    }
                    
                    sbText.Append(charToWrite);
                    
                    int pix = (g << 10) + (r << 5) + b;
                    int pixnum = i % 8;
                    int pixblock = i / 8;
                    int pixshift = (pixnum % 2) * 15;
                    pix <<= pixblock;
                    pix <<= pixshift;

                    if (pixnum == 0 || pixnum == 1)
                        w3 |= (uint)pix;
                    else if (pixnum == 2 || pixnum == 3)
                        w2 |= (uint)pix;
                    else if (pixnum == 4 || pixnum == 5)
                        w1 |= (uint)pix;
                    else if (pixnum == 6 || pixnum == 7)
                        w0 |= (uint)pix;

                }
                sb.Append("0x" + w0.ToString("X8") + ", 0x" + w1.ToString("X8") + ", 0x" + w2.ToString("X8") + ", 0x" + w3.ToString("X8") + ", ");
                sb.AppendLine("\t// " + sbText.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Convert must succeed before Generate Hex is enabled, because GenerateHex needs
        /// bmpConverted.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            try
            {
                ConvertBitmap(bmpOriginal, tbCutoffR.Value, tbCutoffG.Value, tbCutoffB.Value);
                picConverted.Image = bmpConverted;
                picEditZoom.Image = ZoomImg(bmpConverted);
                btnGenHex.Enabled = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error!");
            }
        }

        /// <summary>
        /// Scales the 80×40 result by 4 with nearest-neighbour sampling so each pixel stays a sharp
        /// 4×4 block; drawing starts at (1,1) on a black fill.
        /// </summary>
        private Bitmap ZoomImg(Bitmap bmp)
        {
            Bitmap result = new Bitmap(320, 160);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.FillRectangle(Brushes.Black, 0, 0, 320, 160);
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.DrawImage(bmp, new Rectangle(new Point(1,1), result.Size));
            }
            return result;
        }

        /// <summary>
        /// Stages the last conversion by reference; a later Convert allocates new objects, so the
        /// staged frame stays as it was until this button is pressed again.
        /// </summary>
        private void btnImgLoad_Click(object sender, EventArgs e)
        {
            if (bmpConverted == null) return;
            bmpForDevice = bmpConverted;
            frameForDevice = frameConv;
            picDevicePreview.Image = bmpForDevice;
        }

        /// <summary>
        /// Keeps the number beside each cutoff slider in step with its value.
        /// </summary>
        private void tbCutoffR_Scroll(object sender, EventArgs e)
        {
            lblCutoffR.Text = tbCutoffR.Value.ToString();
        }

        private void tbCutoffG_Scroll(object sender, EventArgs e)
        {
            lblCutoffG.Text = tbCutoffG.Value.ToString();
        }

        private void tbCutoffB_Scroll(object sender, EventArgs e)
        {
            lblCutoffB.Text = tbCutoffB.Value.ToString();
        }

        private void btnGenHex_Click_1(object sender, EventArgs e)
        {
            // Uses the last converted bitmap; does nothing before any conversion.
            if (bmpConverted == null) return;
            HexGen hg = new HexGen(GenerateHex(bmpConverted));
            hg.ShowDialog();
        }
    }
}
