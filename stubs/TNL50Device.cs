// Stand-in for the TNL-50 device: reads commands ending in "\r" on standard input and answers
// on standard output as a TNL-50 does. socat gives it a serial port (see tnl50-device.sh).
using System;
using System.Globalization;
using System.IO;
using System.Text;

class TNL50Device
{
    static void Main()
    {
        // Safety-mode intensity, flash intensity, configuration bits, raw flash pulse length.
        int[] values = { 0x4B, 0x64, 0x02, 0x04 };
        const string names = "AFCG";
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        StringBuilder line = new StringBuilder();
        int b;
        while ((b = input.ReadByte()) >= 0)
        {
            if (b != '\r')
            {
                line.Append((char)b);
                continue;
            }
            string cmd = line.ToString();
            line.Clear();
            if (cmd.Length == 0)
                continue;
            string reply = cmd;
            int idx = cmd.Length >= 2 && cmd[0] == '$' ? names.IndexOf(cmd[1]) : -1;
            int value;
            if (cmd == "$#")
                reply = "$#02";
            else if (idx >= 0 && cmd.Length == 2)
                reply = cmd + values[idx].ToString("X2");
            else if (idx >= 0 && int.TryParse(cmd.Substring(2), NumberStyles.HexNumber, null, out value))
            {
                values[idx] = value;
                reply = cmd.Substring(0, 2) + value.ToString("X2");
            }
            byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r");
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }
    }
}
