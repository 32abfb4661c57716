using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static povGlobeControl.Tests.FormTests;

namespace povGlobeControl.Tests
{
    /// <summary>Jobs that talk to the globe, against the stand-in over a virtual serial line.</summary>
    public class GlobeTests
    {
        static Form1 Connect(GlobeLine line)
        {
            Form1 form = new Form1();
            form.Show();
            // Setting the text lets the pseudo-terminal path be used even though it need not be
            // among the listed items.
            Find<ComboBox>(form, "cmbPortNo").Text = line.Port;
            Click(form, "btnSerialConnect");
            Assert.Equal("Live", Find<Label>(form, "lblSerialLive").Text);
            return form;
        }

        [Fact]
        public void ConnectPingsTheGlobeAndShowsItsFrameRate()
        {
            using (GlobeLine line = new GlobeLine())
            using (Form1 form = Connect(line))
            {
                line.WaitFor(l => l == "ping");
                Assert.True(Find<GroupBox>(form, "gbxPovControl").Enabled);
                Assert.True(Find<GroupBox>(form, "gbxImgSend").Enabled);
                Label fps = Find<Label>(form, "lblFPS");
                for (int i = 0; i < 60 && fps.Text != "50.0"; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal("50.0", fps.Text);
                Click(form, "btnSerialDisconnect");
            }
        }

        [Fact]
        public void DisconnectClosesThePort()
        {
            using (GlobeLine line = new GlobeLine())
            using (Form1 form = Connect(line))
            {
                Click(form, "btnSerialDisconnect");
                // povglobe is private, so reflection reads it to check that the port was closed.
                PovIO globe = (PovIO)typeof(Form1).GetField("povglobe", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.False(globe.IsConnected);
                Assert.True(Find<Button>(form, "btnSerialConnect").Enabled);
                Assert.False(Find<GroupBox>(form, "gbxPovControl").Enabled);
                Assert.False(Find<GroupBox>(form, "gbxImgSend").Enabled);
            }
        }

        [Fact]
        public void ScrollButtonsSendTheirModes()
        {
            using (GlobeLine line = new GlobeLine())
            using (Form1 form = Connect(line))
            {
                Find<RadioButton>(form, "rdScrollCCW").PerformClick();
                line.WaitFor(l => l == "scroll CCW");
                Find<RadioButton>(form, "rdScrollCW").PerformClick();
                line.WaitFor(l => l == "scroll CW");
                Find<RadioButton>(form, "rdScrollOff").PerformClick();
                line.WaitFor(l => l == "scroll off");
                Click(form, "btnSerialDisconnect");
            }
        }

        [Fact]
        public void LoadAndWriteSendTheConvertedFrame()
        {
            using (GlobeLine line = new GlobeLine())
            using (Form1 form = Connect(line))
            {
                OpenImage(form, 160, 80, (x, y) => Color.FromArgb(x * 3 % 256, y * 6 % 256, (x + y) * 5 % 256));
                Click(form, "btnConvert");
                Click(form, "btnImgLoad");
                Image converted = Find<PictureBox>(form, "picConverted").Image;
                // Load must put the converted Image object itself, not a copy, into the device
                // preview.
                Assert.Same(converted, Find<PictureBox>(form, "picDevicePreview").Image);
                Click(form, "btnImgWrite");
                line.WaitFor(l => l.StartsWith("column 79:"));

                // The filter also keeps the column address 0 line, which starts with column too,
                // so 81 lines are expected and the column writes start at index 1.
                var sent = line.Output.SkipWhile(l => l != "column address 0").Where(l => l.StartsWith("column ")).ToList();
                string[] hex = form.GenerateHex((Bitmap)converted).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(81, sent.Count);
                for (int j = 0; j < 80; j++)
                    Assert.Equal(hex[j].Substring(0, 46), sent[j + 1].Substring(sent[j + 1].IndexOf(':') + 2));
                Click(form, "btnSerialDisconnect");
            }
        }

        [Fact]
        public void PingIsFalseAndOtherCommandsThrowWhenNothingAnswers()
        {
            using (GlobeLine line = new GlobeLine(false))
            {
                PovIO globe = new PovIO();
                globe.PortName = line.Port;
                globe.Connect();
                // With nothing on the far end, the 'P' gets no answer within the 500 ms read
                // timeout, so Ping gives false while GetTicks lets TimeoutException through.
                Assert.False(globe.Ping());
                Assert.Throws<TimeoutException>(() => globe.GetTicks());
                globe.Disconnect();
            }
        }

        [Fact]
        public void ConnectToAMissingPortThrowsAndDisconnectStillWorks()
        {
            PovIO globe = new PovIO();
            globe.PortName = "/dev/no-such-port";
            // Any exception type passes; Disconnect closes only an open port, so here it does
            // nothing.
            Assert.ThrowsAny<Exception>(() => globe.Connect());
            globe.Disconnect();
            Assert.False(globe.IsConnected);
        }
    }
}
