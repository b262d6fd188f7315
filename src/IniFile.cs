/*
 * Parses the whole file once in the constructor, so Read is only a dictionary lookup and later
 * edits to the file go unseen.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace QuabeTec
{
    /// Čtení .ini souboru ([sekce], klíč=hodnota) v řízeném kódu
    public class IniFile
    {
        /// <summary>
        /// Each key is the section, a newline and the name, compared case-insensitively.
        /// </summary>
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string path)
        {
            string section = string.Empty;
            foreach (string rawLine in File.ReadAllLines(path.Replace('\\', Path.DirectorySeparatorChar)))
            {
                string line = rawLine.Trim();
                // Lines before any header go under the empty section, and a repeated key keeps its
                // last value.
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2).Trim();
                else if (line.Contains("=") && !line.StartsWith(";"))
                    values[section + "\n" + line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }

        public string Read(string key, string section)
        {
            // A missing entry reads as an empty string, not null.
            return values.TryGetValue(section + "\n" + key, out string value) ? value : string.Empty;
        }
    }
}
