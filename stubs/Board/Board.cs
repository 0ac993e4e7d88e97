// Stand-in for the PIC DDS board, a device that these machines lack: it reads the program's
// five-byte frames on standard input and writes the board's replies on standard output. socat
// joins it to a pseudo-terminal where Linux puts a USB CDC board (see the README). It answers only
// the frames whose replies the program decodes; byte 4 of a reply is the command it answers.
using System;
using System.IO;
using System.Threading;

namespace Board
{
    static class Program
    {
        const byte HardwareId = 0x10;   // UBW/DDS60
        const byte SoftwareId = 0x12;
        const byte Revision = 0x04;

        static readonly Stream output = Console.OpenStandardOutput();
        static readonly byte[] eeprom = new byte[256];
        static byte chip = 0;           // None until a DDS init word arrives
        static byte boardState = 0;
        static int sampleRate = 100;    // A/D sample interval in 10 ms steps

        static void Main()
        {
            for (int i = 0; i < eeprom.Length; i++)
                eeprom[i] = 0xFF;
            Stream input = Console.OpenStandardInput();
            byte[] frame = new byte[5];
            while (ReadFrame(input, frame))
                Answer(frame);
        }

        static bool ReadFrame(Stream input, byte[] frame)
        {
            for (int got = 0; got < frame.Length; )
            {
                int n = input.Read(frame, got, frame.Length - got);
                if (n <= 0)
                    return false;
                got += n;
            }
            return true;
        }

        static void Answer(byte[] f)
        {
            byte command = f[4];
            if (command >= 0x80 && command <= 0x88)
            {
                // DDS init word 8k: the chip is k + 1 (80 AD9850 ... 88 AD9912).
                chip = (byte)(command - 0x80 + 1);
            }
            else if (command == 0 && f[0] == 0 && f[1] == 0 && f[2] == 0 && f[3] == 0)
            {
                Reply(HardwareId, SoftwareId, Revision, chip, 0);
            }
            else if (command == 0xFD)
            {
                boardState = f[0];
            }
            else if (command == 0x7D)
            {
                // 00 aa: read; 02 aa dd: write, kept only while write-enable (bit 01) is set.
                if (f[0] == 0x02 && (boardState & 0x01) == 0x01)
                    eeprom[f[1]] = f[2];
                Reply(0, f[1], eeprom[f[1]], 0, 0x7D);
            }
            else if (command == 0x7C)
            {
                Reply(f[0] == 0xAA && f[1] == 0x55 ? (byte)0xAA : (byte)0, 0, 0, 0, 0x7C);
            }
            else if (command == 0xFE)
            {
                sampleRate = f[1] | (f[2] << 8);
            }
            else if (command == 0x7E)
            {
                byte samples = f[0], seed = f[1], channel = f[2];
                int interval = Math.Max(sampleRate, 1) * 10;
                new Thread(() =>
                {
                    for (int i = 0; i < samples; i++)
                    {
                        Thread.Sleep(interval);
                        int value = (channel * 0x100 + i * 0x11) & 0x3FF;
                        Reply(channel, (byte)(seed + i), (byte)value, (byte)(value >> 8), 0x7E);
                    }
                }).Start();
            }
        }

        static void Reply(byte b0, byte b1, byte b2, byte b3, byte b4)
        {
            lock (output)
            {
                output.Write(new[] { b0, b1, b2, b3, b4 }, 0, 5);
                output.Flush();
            }
        }
    }
}
