/*
 * Tests Form1 by driving its controls as a user would, finding each by name: OpenImage loads a
 * temporary PNG through the path box and open button, Slide moves a cutoff slider, and Converted
 * reads back a converted pixel. The tests check scaling to 80x40, per-channel thresholds and the
 * per-column text of GenerateHex. The helpers are internal static so GlobeTests can import them
 * with using static.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace povGlobeControl.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Passing true to Controls.Find also searches nested containers; an unknown name throws
        /// IndexOutOfRangeException and a control of another type throws InvalidCastException.
        /// </summary>
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>Writes a PNG of the given size and pixels and opens it in the form.</summary>
        internal static void OpenImage(Form form, int width, int height, Func<int, int, Color> pixel)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (Bitmap bmp = new Bitmap(width, height))
            {
                for (int x = 0; x < width; x++)
                    for (int y = 0; y < height; y++)
                        bmp.SetPixel(x, y, pixel(x, y));
                bmp.Save(path, ImageFormat.Png);
            }
            Find<TextBox>(form, "textBox1").Text = path;
            Click(form, "btnOpenImg");
            File.Delete(path);
        }

        static void Slide(Form form, string colour, int value)
        {
            TrackBar bar = Find<TrackBar>(form, "tbCutoff" + colour);
            bar.Value = value;
            // Assigning Value raises ValueChanged but not Scroll, which TrackBar raises only for
            // user input, so the protected OnScroll is invoked by reflection before checking that
            // the label follows.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
            Assert.Equal(value.ToString(), Find<Label>(form, "lblCutoff" + colour).Text);
        }

        static int Converted(Form form, int x, int y)
        {
            // ToArgb is compared because Color equality also compares names, so Color.Red would
            // not equal Color.FromArgb(255, 0, 0).
            return ((Bitmap)Find<PictureBox>(form, "picConverted").Image).GetPixel(x, y).ToArgb();
        }

        [Fact]
        public void StartShowsThe80x40ResourceAsSourceAndListsThePorts()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Bitmap source = (Bitmap)Find<PictureBox>(form, "picRealPrev").Image;
                // ConvertBitmap throws for sizes other than 80x40, as the convert test's last
                // assert shows, so this call passing shows the start image is 80x40.
                form.ConvertBitmap(source, 100, 100, 100);
                Assert.Equal(SerialPort.GetPortNames(), Find<ComboBox>(form, "cmbPortNo").Items.Cast<string>());
            }
        }

        [Fact]
        public void OpenScalesTheFileTo80x40ForConvert()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // After scaling to 80x40, column 10 lies in the red left half and column 70 in the
                // blue right half.
                OpenImage(form, 160, 80, (x, y) => x < 80 ? Color.Red : Color.Blue);
                Assert.Equal(new Size(80, 40), Find<PictureBox>(form, "picRealPrev").Image.Size);
                Click(form, "btnConvert");
                Assert.Equal(Color.Red.ToArgb(), Converted(form, 10, 20));
                Assert.Equal(Color.Blue.ToArgb(), Converted(form, 70, 20));
            }
        }

        [Fact]
        public void ConvertTurnsEachColourOnAtItsSliderValueAndRefusesOtherSizes()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                OpenImage(form, 80, 40, (x, y) => Color.FromArgb(150, 90, 200));
                // The pixel is 150, 90, 200: red equals its cutoff and turns on, while green and
                // blue are one below theirs and stay off.
                Slide(form, "R", 150);
                Slide(form, "G", 91);
                Slide(form, "B", 201);
                Click(form, "btnConvert");
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), Converted(form, 40, 20));
                Assert.Equal(new Size(320, 160), Find<PictureBox>(form, "picEditZoom").Image.Size);
                Assert.True(Find<Button>(form, "btnGenHex").Enabled);

                // Each cutoff now moves one step the other way: red goes off, green and blue reach
                // their cutoffs and go on, giving cyan.
                Slide(form, "R", 151);
                Slide(form, "G", 90);
                Slide(form, "B", 200);
                Click(form, "btnConvert");
                Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), Converted(form, 40, 20));

                Assert.Throws<ArgumentNullException>(() => form.ConvertBitmap(new Bitmap(80, 41), 0, 0, 0));
            }
        }

        [Fact]
        public void GenerateHexWritesAColumnALineBottomRowFirst()
        {
            using (Form1 form = new Form1())
            {
                Bitmap bmp = new Bitmap(80, 40);
                bmp.SetPixel(0, 39 - 13, Color.White);
                bmp.SetPixel(79, 39, Color.Blue);
                string hex = form.GenerateHex(bmp);
                string[] lines = hex.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                Assert.Equal(80, lines.Length);
                // Each line holds four uppercase eight-digit hex words, each followed by a comma
                // and space, then a tab, // and exactly 40 characters.
                Assert.All(lines, l => Assert.Matches(@"^(0x[0-9A-F]{8}, ){4}\t// .{40}$", l));
                Assert.Equal("0x00000000, 0x04210000, 0x00000000, 0x00000000, \t// " + new string(' ', 13) + "Û" + new string(' ', 26), lines[0]);
                Assert.Equal("0x00000000, 0x00000000, 0x00000000, 0x00000001, \t// ô" + new string(' ', 39), lines[79]);

                Assert.Equal(hex, Find<TextBox>(new HexGen(hex), "txtHex").Text);
            }
        }
    }
}
