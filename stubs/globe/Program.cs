// Stand-in for the POV globe's firmware, for machines without the globe: it plays the globe's
// side of PovIO's protocol (see src/PovIO.cs) on the far end of a virtual serial line and
// prints one line for every command it takes. Not part of the program.
// Usage: mono povGlobeStub.exe PORT [FPS]
using System;
using System.Globalization;
using System.IO.Ports;

namespace povGlobeStub
{
    static class Program
    {
        static SerialPort port;

        static void Main(string[] args)
        {
            double fps = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 50;
            int ticks = (int)Math.Round(32000000.0 / 1024 / fps);
            string[] modes = { "off", "CW", "CCW" };
            int address = 0;
            uint[,] memory = new uint[80, 4];

            port = new SerialPort(args[0], 115200);
            port.Open();
            Console.WriteLine("globe on " + args[0] + " at " + fps.ToString(CultureInfo.InvariantCulture) + " fps");
            while (true)
            {
                byte cmd = Read(1)[0];
                byte[] data = new byte[0];
                switch ((char)cmd)
                {
                    case 'P':
                        Console.WriteLine("ping");
                        break;
                    case 'T':
                        Console.WriteLine("ticks " + ticks);
                        data = BitConverter.GetBytes(ticks);
                        break;
                    case 'S':
                        Console.WriteLine("scroll " + modes[Read(1)[0]]);
                        break;
                    case 'A':
                        address = Read(1)[0];
                        Console.WriteLine("column address " + address);
                        break;
                    case 'W':
                        byte[] words = Read(16);
                        for (int k = 0; k < 4; k++)
                            memory[address, k] = BitConverter.ToUInt32(words, 4 * k);
                        Console.WriteLine("column " + address + ": 0x" + memory[address, 0].ToString("X8") + ", 0x" + memory[address, 1].ToString("X8")
                            + ", 0x" + memory[address, 2].ToString("X8") + ", 0x" + memory[address, 3].ToString("X8"));
                        address = (address + 1) % 80;
                        break;
                    default:
                        Console.WriteLine("unknown command 0x" + cmd.ToString("X2"));
                        continue;
                }
                port.Write(new byte[] { cmd }, 0, 1);
                port.Write(data, 0, data.Length);
            }
        }

        static byte[] Read(int count)
        {
            byte[] buffer = new byte[count];
            for (int n = 0; n < count; )
                n += port.Read(buffer, n, count - n);
            return buffer;
        }
    }
}
