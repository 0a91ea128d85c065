/*
 * Reads and writes single values in a UTF-8 INI file made of [Section] headers and Key=Value
 * lines, matching section and key names without regard to case. Nothing is cached and the file is
 * not held open. Each read scans the whole file, and each write loads every line, changes or
 * inserts one, then rewrites the whole file, so a read after a write sees the new value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// INI配置文件读写（[Section] Key=Value）。
    /// </summary>
    public class IniFile
    {
        private readonly string _Path;

        public IniFile(string path)
        {
            _Path = path;
        }

        public string IniReadValue(string section, string key)
        {
            // A missing file gives the same empty string as a missing key, so the caller cannot
            // tell the two cases apart.
            if (!File.Exists(_Path)) return "";
            // Null until the first header is seen, so key lines above any section never match.
            string current = null;
            foreach (string raw in File.ReadAllLines(_Path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    // A line whose first '=' is at index 0 has an empty key and is skipped. The
                    // value is everything after the first '=', so "a=b=c" read with key "a" gives
                    // "b=c".
                    int i = line.IndexOf('=');
                    if (i > 0 && string.Equals(line.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(i + 1).Trim();
                }
            }
            // A repeated section keeps matching after its later headers, so the first matching key
            // in any of its copies wins.
            return "";
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(_Path) ? new List<string>(File.ReadAllLines(_Path, Encoding.UTF8)) : new List<string>();
            // end starts at the line count so that when the target section runs to the end of the
            // file, a new key is appended after its last line.
            int sectionAt = -1, end = lines.Count;
            for (int n = 0; n < lines.Count; n++)
            {
                string line = lines[n].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // The first header after the target section marks where a new key goes, and
                    // later sections with the same name are never searched.
                    if (sectionAt >= 0) { end = n; break; }
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase)) sectionAt = n;
                }
                else if (sectionAt >= 0)
                {
                    int i = line.IndexOf('=');
                    if (i > 0 && string.Equals(line.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The whole line is replaced with the key and value exactly as passed, so
                        // the key's original case and any spacing around '=' are lost.
                        lines[n] = key + "=" + value;
                        File.WriteAllLines(_Path, lines.ToArray(), Encoding.UTF8);
                        return;
                    }
                }
            }
            // A missing section is appended at the end, and end is moved so the key lands right
            // after the new header.
            if (sectionAt < 0)
            {
                lines.Add("[" + section + "]");
                end = lines.Count;
            }
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(_Path, lines.ToArray(), Encoding.UTF8);
        }
    }
}
