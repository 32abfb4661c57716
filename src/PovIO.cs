using System;
using System.IO;
using System.IO.Ports;

namespace povGlobeControl
{
    /// <summary>
    /// The serial link to the POV globe (115200 baud, 8N1). Every command is one command byte
    /// followed by its arguments, and the globe answers every command with the same byte,
    /// followed by its data for GetTicks. Words go little-endian.
    ///   'P'                 ping
    ///   'T'                 tick count: answer 'T' and the ticks as a 4-byte int
    ///   'S' mode            scroll mode: 0 off, 1 CW, 2 CCW
    ///   'A' column          column address (0..79) for the next write
    ///   'W' w0 w1 w2 w3     four 4-byte words for the column at the address, which then moves on
    /// Each answer is read with the port's read timeout of 500 ms; a missing answer throws
    /// TimeoutException, which Ping turns into false.
    /// </summary>
    public class PovIO
    {
        private SerialPort port = new SerialPort();

        public string PortName
        {
            get { return port.PortName; }
            set { port.PortName = value; }
        }

        public bool IsConnected
        {
            get { return port.IsOpen; }
        }

        public void Connect()
        {
            port.BaudRate = 115200;
            port.ReadTimeout = 500;
            port.WriteTimeout = 500;
            port.Open();
            port.DiscardInBuffer();
        }

        public void Disconnect()
        {
            if (port.IsOpen) port.Close();
        }

        public bool Ping()
        {
            try
            {
                Command(new byte[] { (byte)'P' }, 0);
                return true;
            }
            catch (TimeoutException)
            {
                return false;
            }
        }

        public int GetTicks()
        {
            return BitConverter.ToInt32(Command(new byte[] { (byte)'T' }, 4), 1);
        }

        public void ScrollOff()
        {
            Command(new byte[] { (byte)'S', 0 }, 0);
        }

        public void ScrollCW()
        {
            Command(new byte[] { (byte)'S', 1 }, 0);
        }

        public void ScrollCCW()
        {
            Command(new byte[] { (byte)'S', 2 }, 0);
        }

        public void SetColumnAddress(int address)
        {
            Command(new byte[] { (byte)'A', (byte)address }, 0);
        }

        public void WriteData(uint w0, uint w1, uint w2, uint w3)
        {
            byte[] cmd = new byte[17];
            cmd[0] = (byte)'W';
            uint[] words = { w0, w1, w2, w3 };
            for (int k = 0; k < 4; k++)
                BitConverter.GetBytes(words[k]).CopyTo(cmd, 1 + 4 * k);
            Command(cmd, 0);
        }

        /// <summary>
        /// Sends a command and reads its answer: the command byte and dataLength bytes of data.
        /// </summary>
        private byte[] Command(byte[] cmd, int dataLength)
        {
            port.Write(cmd, 0, cmd.Length);
            byte[] answer = new byte[1 + dataLength];
            for (int n = 0; n < answer.Length; )
                n += port.Read(answer, n, answer.Length - n);
            if (answer[0] != cmd[0]) throw new IOException("Unexpected answer from POV globe.");
            return answer;
        }
    }
}
