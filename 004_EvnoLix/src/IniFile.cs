/*
 * Sets one key in an INI file by rewriting the whole file: it reads every line, finds or appends
 * the section, replaces or inserts the key, then writes all lines back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace EvnoLix
{
    /// <summary>
    /// INI-файл: запись ключа в секцию (как WritePrivateProfileString), в кодировке терминала
    /// windows-1251, без BOM.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.GetEncoding(1251))) : new List<string>();
            // Trims the line and compares section names case-insensitively; if the section appears
            // twice, only the first one is used.
            int sec = lines.FindIndex(l => string.Equals(l.Trim(), "[" + Section + "]", StringComparison.OrdinalIgnoreCase));
            if (sec < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int end = sec + 1;
                // The end of the section is the next line starting with "[" after leading blanks,
                // or the end of the file.
                while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) { end++; }
                // The key name is the text before the first '=', trimmed and compared
                // case-insensitively, searched only inside the section. Example: in "[A]", "x=1",
                // "", "[B]", looking up X finds "x=1".
                int k = lines.FindIndex(sec + 1, end - sec - 1, l => l.Contains("=") && string.Equals(l.Substring(0, l.IndexOf('=')).Trim(), Key, StringComparison.OrdinalIgnoreCase));
                if (k >= 0) { lines[k] = Key + "=" + Value; }
                else
                {
                    // ключ встаёт после последней непустой строки секции
                    while (end > sec + 1 && lines[end - 1].Trim().Length == 0) { end--; }
                    // In that same example, a new key y goes right after "x=1", before the blank
                    // line.
                    lines.Insert(end, Key + "=" + Value);
                }
            }
            File.WriteAllLines(path, lines.ToArray(), Encoding.GetEncoding(1251));
        }
    }
}
