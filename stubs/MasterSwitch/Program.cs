// Stand-in for the master wireless switch (a device these machines lack), not the project's own code.
//
// Speaks the switch's serial protocol (Modbus ASCII: ":" + hex text + LRC + CR LF) on standard input
// and output, holding its registers in memory; socat joins it to a pseudo-terminal:
//   socat PTY,link=<dir>/COM3,raw,echo=0 EXEC:"mono MasterSwitch.exe <events file>"
// What the switch hears comes from the events file, read on as it grows, a line an event:
//   press <childId> <rssi>   a child switch is pressed (one applied per monitor read)
//   noise <peak> <average>   the noise levels the next ED scans measure (none given: -100 -100)
//   mode <n>                 the switch falls into action mode n (4 to 6: the abnormal modes)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MasterSwitch
{
    public static class Program
    {
        private const int Address = 0x01;
        private const int MonitorStart = 0x0000, MonitorCount = 7;
        private const int MaintenanceStart = 0x0014, MaintenanceCount = 2;
        private const int TableStart = 0x2008, TableCount = 16;
        private const int SettingStart = 0x206C, SettingCount = 5;
        private const int OnTimeFirst = 500;

        private static readonly Dictionary<int, int> Registers = new Dictionary<int, int>();
        private static readonly Queue<int[]> Presses = new Queue<int[]>();
        private static int noisePeak = -100, noiseAverage = -100;
        private static StreamReader events;

        public static void Main(string[] args)
        {
            for (int i = 0; i < MonitorCount; i++) Registers[MonitorStart + i] = 0;
            Registers[MaintenanceStart] = 100;
            Registers[MaintenanceStart + 1] = 0;
            EmptyTable();
            int[] settings = { OnTimeFirst, 1, 0, 0, 3 };
            for (int i = 0; i < SettingCount; i++) Registers[SettingStart + i] = settings[i];
            if (args.Length > 0)
            {
                events = new StreamReader(new FileStream(args[0], FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite));
            }

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            var line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == ':') line.Clear();
                line.Append((char)b);
                if (b != '\n') continue;
                string answer = Answer(line.ToString().Trim());
                line.Clear();
                if (answer == null) continue;
                byte[] frame = Encoding.ASCII.GetBytes(":" + answer + Lrc(answer) + "\r\n");
                output.Write(frame, 0, frame.Length);
                output.Flush();
            }
        }

        /// <summary>The answer text to a frame, or null for no answer (bad frame or LRC).</summary>
        private static string Answer(string frame)
        {
            if (!frame.StartsWith(":") || frame.Length < 9 || frame.Length % 2 == 0) return null;
            string text = frame.Substring(1, frame.Length - 3);
            if (Lrc(text) != frame.Substring(frame.Length - 2).ToUpperInvariant()) return null;
            int[] bytes = Bytes(text);
            if (bytes == null || bytes[0] != Address) return null;
            ReadEvents();

            int function = bytes[1];
            switch (function)
            {
                case 0x03: return Read(text, bytes);
                case 0x10: return WriteMultiple(text, bytes);
                case 0x06: return Directive(text, bytes);
                default: return Exception(function, 1);
            }
        }

        private static string Read(string text, int[] bytes)
        {
            if (bytes.Length != 6) return Exception(0x03, 3);
            int start = Word(bytes, 2), count = Word(bytes, 4);
            if (!InBlock(start, count)) return Exception(0x03, 2);
            if (start == MonitorStart && Presses.Count > 0)
            {
                int[] press = Presses.Dequeue();
                Registers[MonitorStart + 3] = (press[0] >> 16) & 0xFFFF;
                Registers[MonitorStart + 4] = press[0] & 0xFFFF;
                Registers[MonitorStart + 5] = press[1] & 0xFFFF;
                Registers[MonitorStart + 6] = (Registers[MonitorStart + 6] + 1) & 0xFFFF;
            }
            var answer = new StringBuilder(text.Substring(0, 4) + (count * 2).ToString("X2"));
            for (int i = 0; i < count; i++) answer.Append((Registers[start + i] & 0xFFFF).ToString("X4"));
            return answer.ToString();
        }

        private static string WriteMultiple(string text, int[] bytes)
        {
            if (bytes.Length < 7) return Exception(0x10, 3);
            int start = Word(bytes, 2), count = Word(bytes, 4);
            if (!((start == TableStart && count == TableCount) || (start == SettingStart && count >= 1 && count <= SettingCount)))
            {
                return Exception(0x10, 2);
            }
            if (bytes[6] != count * 2 || bytes.Length != 7 + count * 2) return Exception(0x10, 3);
            if (start == SettingStart && !IsOnTime(Word(bytes, 7))) return Exception(0x10, 3);
            for (int i = 0; i < count; i++) Registers[start + i] = Word(bytes, 7 + i * 2);
            return text.Substring(0, 12);
        }

        private static string Directive(string text, int[] bytes)
        {
            if (bytes.Length != 6) return Exception(0x06, 3);
            int value = Word(bytes, 4);
            switch (Word(bytes, 2))
            {
                case 0x2080:
                    Registers[MonitorStart] = 0;
                    break;
                case 0x2081:
                    if (value > 3) return Exception(0x06, 3);
                    Registers[MonitorStart] = value;
                    break;
                case 0x2082:
                    EmptyTable();
                    Registers[SettingStart] = OnTimeFirst;
                    break;
                case 0x2083:
                    Registers[MonitorStart + 1] = noisePeak & 0xFFFF;
                    Registers[MonitorStart + 2] = noiseAverage & 0xFFFF;
                    break;
                case 0xF000:
                    Registers[MonitorStart] = 7;
                    break;
                default:
                    return Exception(0x06, 2);
            }
            return text;
        }

        /// <summary>Reads the lines added to the events file since the last frame.</summary>
        private static void ReadEvents()
        {
            if (events == null) return;
            string line;
            while ((line = events.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int first, second = 0;
                if (words.Length < 2 || !int.TryParse(words[1], out first)) continue;
                if (words.Length > 2) int.TryParse(words[2], out second);
                switch (words[0])
                {
                    case "press": Presses.Enqueue(new[] { first, second }); break;
                    case "noise": noisePeak = first; noiseAverage = second; break;
                    case "mode": Registers[MonitorStart] = first; break;
                }
            }
        }

        private static void EmptyTable()
        {
            for (int i = 0; i < TableCount; i++) Registers[TableStart + i] = 0xFFFF;
        }

        private static bool InBlock(int start, int count)
        {
            int[,] blocks = { { MonitorStart, MonitorCount }, { MaintenanceStart, MaintenanceCount }, { TableStart, TableCount }, { SettingStart, SettingCount } };
            for (int i = 0; i < blocks.GetLength(0); i++)
            {
                if (count >= 1 && start >= blocks[i, 0] && start + count <= blocks[i, 0] + blocks[i, 1]) return true;
            }
            return false;
        }

        private static bool IsOnTime(int value)
        {
            return value >= 50 && value <= 1000;
        }

        private static string Exception(int function, int code)
        {
            return Address.ToString("X2") + (function | 0x80).ToString("X2") + code.ToString("X2");
        }

        private static int Word(int[] bytes, int index)
        {
            return (bytes[index] << 8) | bytes[index + 1];
        }

        private static int[] Bytes(string text)
        {
            var bytes = new int[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!int.TryParse(text.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i])) return null;
            }
            return bytes;
        }

        private static string Lrc(string text)
        {
            int sum = 0;
            for (int i = 0; i + 1 < text.Length; i += 2) sum += Convert.ToInt32(text.Substring(i, 2), 16);
            return ((-sum) & 0xFF).ToString("X2");
        }
    }
}
