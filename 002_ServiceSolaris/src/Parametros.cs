using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ServiceSolaris
{
    // Reads and writes the equipment's settings files, whose lines are KEY=VALUE.
    public static class Parametros
    {
        public static string pathFile;

        // One character a byte, so that every other line is written back as it was read.
        private static readonly Encoding latin1 = Encoding.GetEncoding(28591);

        // All that follows "key=" on the key's line; "" when the file or the key is absent.
        public static string SearchValue(string key)
        {
            if (!File.Exists(pathFile))
                return "";
            string line = File.ReadAllLines(pathFile, latin1).FirstOrDefault(l => l.StartsWith(key + "="));
            return line == null ? "" : line.Substring(key.Length + 1);
        }

        // Sets the value on the key's line and keeps every other line; adds the line, and the
        // file, when the key is absent.
        public static void UpdateIni(string key, string value)
        {
            List<string> lines = File.Exists(pathFile) ? File.ReadAllLines(pathFile, latin1).ToList() : new List<string>();
            int index = lines.FindIndex(l => l.StartsWith(key + "="));
            if (index < 0)
                lines.Add(key + "=" + value);
            else
                lines[index] = key + "=" + value;
            File.WriteAllLines(pathFile, lines, latin1);
        }
    }
}
