/*
 * Reads and writes single key values in a sectioned text settings file. Every call loads all
 * lines, finds the section header and the key line with FindSection and FindKey, and a write then
 * replaces or inserts one line and rewrites the whole file. Nothing is cached, so each read sees
 * the file as it is on disk. Reads decode UTF-8, and writes use UTF-8 without a byte order mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ini
{
    /// <summary>
    /// Soubor .ini ([sekce], klíč=hodnota) čtený a psaný přímo, bez volání Windows API.
    /// Sekce i klíče se porovnávají bez ohledu na velikost písmen; řádky začínající ; nebo # jsou komentáře.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Used by every call; the file need not exist until the first write creates it.
        /// </summary>
        public string path;

        public IniFile(string INIPath)
        {
            this.path = INIPath;
        }

        /// <summary>
        /// Vrátí hodnotu klíče, nebo "" když soubor, sekce či klíč neexistuje.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            // An empty string comes back both for a missing key and for a key with an empty value,
            // so callers cannot tell them apart.
            if (!File.Exists(this.path))
            {
                return "";
            }
            string[] lines = File.ReadAllLines(this.path, Encoding.UTF8);
            int i = this.FindKey(lines, Section, Key);
            if (i < 0)
            {
                return "";
            }
            // The value is everything after the first '=', so "a=b=c" gives "b=c"; FindKey only
            // returns lines that contain an '='.
            string value = lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
            // Quotes are removed only as a pair at both ends, so "x" in quotes reads as x while a
            // single quote character stays as it is.
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
            {
                value = value.Substring(1, value.Length - 2);
            }
            return value;
        }

        /// <summary>
        /// Zapíše hodnotu klíče; chybějící soubor, sekci nebo klíč založí.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(this.path) ? new List<string>(File.ReadAllLines(this.path, Encoding.UTF8)) : new List<string>();
            string line = Key + "=" + Value;
            int i = this.FindKey(lines.ToArray(), Section, Key);
            if (i >= 0)
            {
                lines[i] = line;
            }
            else
            {
                int s = this.FindSection(lines.ToArray(), Section);
                // A missing section is appended at the end of the file together with the key, with
                // no blank line before it.
                if (s < 0)
                {
                    lines.Add("[" + Section + "]");
                    lines.Add(line);
                }
                else
                {
                    // za poslední neprázdný řádek sekce
                    int end = s + 1;
                    while (end < lines.Count && !lines[end].Trim().StartsWith("["))
                    {
                        end++;
                    }
                    // Stepping back over blank lines places the new key right after the section's
                    // last entry and keeps the separator before the next header. For
                    // ["[A]","x=1","","[B]"], end stops at 3, steps back to 2, and y=2 is inserted
                    // there.
                    while (end > s + 1 && lines[end - 1].Trim() == "")
                    {
                        end--;
                    }
                    lines.Insert(end, line);
                }
            }
            File.WriteAllLines(this.path, lines, new UTF8Encoding(false));
        }

        private int FindSection(string[] lines, string section)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                string t = lines[i].Trim();
                // Only the first header whose trimmed name matches, ignoring case, counts; later
                // duplicates of the same section are never searched.
                if (t.StartsWith("[") && t.EndsWith("]") && string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private int FindKey(string[] lines, string section, string key)
        {
            int s = this.FindSection(lines, section);
            if (s < 0)
            {
                return -1;
            }
            for (int i = s + 1; i < lines.Length; i++)
            {
                string t = lines[i].Trim();
                // Any trimmed line starting with '[' ends the section, even without a closing
                // bracket.
                if (t.StartsWith("["))
                {
                    break;
                }
                int eq = t.IndexOf('=');
                // The check eq > 0 skips lines with nothing before '=', and the first matching key
                // wins over later duplicates.
                if (eq > 0 && !t.StartsWith(";") && !t.StartsWith("#") && string.Equals(t.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
