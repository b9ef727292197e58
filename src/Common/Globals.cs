using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Common
{
    /// <summary>
    /// Shared helpers: input normalising, safe parsing, regex lookup and the log file.
    /// </summary>
    public class Globals
    {
        /// <summary>
        /// Full-width characters to half-width (the ideographic space to a plain space).
        /// </summary>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = ' ';
                }
                else if (c[i] > 65280 && c[i] < 65375)
                {
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }

        public static decimal SafeDecimal(string value, decimal defaultValue)
        {
            decimal result;
            return decimal.TryParse(value, out result) ? result : defaultValue;
        }

        public static int SafeInt(string value, int defaultValue)
        {
            int result;
            return int.TryParse(value, out result) ? result : defaultValue;
        }

        /// <summary>
        /// Group 1 of the first match of pattern in input, or empty.
        /// </summary>
        public static string GetRegValue(string pattern, string input)
        {
            return Regex.Match(input ?? "", pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value;
        }

        /// <summary>
        /// Appends a dated line to log.txt beside the program.
        /// </summary>
        public static void WriteLog(string message)
        {
            try
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt");
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException)
            {
            }
        }
    }
}
