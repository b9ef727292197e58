/*
 * Stores settings as key=value lines under [section] headers in the single file named by path,
 * using plain file reads and writes. Each call loads the whole file, trims every line and compares
 * section and key names ignoring case, so nothing is cached and edits made between calls are seen.
 * Reads and writes both use Encoding.Default, so they must agree with whatever produced the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Reads and writes key=value pairs under [section] headers of the file at path, in
    /// managed code (there is no kernel32 profile API under Mono).
    /// </summary>
    public class INIFile
    {
        /// <summary>
        /// Shared by both methods and by every caller in the process; set it before the first call.
        /// Reading a file that doesn't exist returns "", and a write creates the file.
        /// </summary>
        public static string path = "";

        /// <summary>
        /// The value of key in section, or "" when either is absent.
        /// </summary>
        public static string IniReadValue(string section, string key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && line.Contains("="))
                {
                    // Splits at the first '=', so "a=b=c" gives key a and value "b=c". When a
                    // section appears more than once, the first matching line across all its
                    // copies wins.
                    int index = line.IndexOf('=');
                    if (string.Equals(line.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return line.Substring(index + 1).Trim();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Sets key in section, adding the section or the key where missing.
        /// </summary>
        public static void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            string current = null;
            int sectionEnd = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int index = line.IndexOf('=');
                    if (index > 0 && string.Equals(line.Substring(0, index).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = key + "=" + value;
                        File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
                        return;
                    }
                    // Blank lines don't move sectionEnd, so a new key goes after the section's
                    // last non-blank line rather than just before the next header. When the
                    // section header repeats, the key goes into the last copy.
                    if (line.Length > 0)
                    {
                        sectionEnd = i + 1;
                    }
                }
            }
            if (sectionEnd < 0)
            {
                lines.Add("[" + section + "]");
                sectionEnd = lines.Count;
            }
            // Example: lines "[a]", "x=1", "", "[b]" written with (a, y, 2) leave sectionEnd at 2,
            // giving "[a]", "x=1", "y=2", "", "[b]".
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(path, lines.ToArray(), Encoding.Default);
        }
    }
}
