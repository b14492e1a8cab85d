/*
 * Stores settings as key=value lines under [section] headers. The whole file is reread on every
 * call and rewritten on every change, so the only state kept is the path. Every read, write and
 * delete first runs findKey, which gives both the key's line and the place where a new key of that
 * section belongs. The typed readers parse ReadString's text and fall back to the default when the
 * key is missing or unparsable. The typed writers store value+"" through WriteString, so a bool is
 * written as "True" or "False", which Boolean.TryParse reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WindowsTail
{
    /** INI配置文件：[section] 行和 key=value 行，UTF-8 编码。每次读写都直接访问文件。 */
    public class IniFile
    {
        private String _path;

        public IniFile(String path)
        {
            this._path = path;
        }

        public String ReadString(String section, String key, String defaultValue)
        {
            List<String> lines = readLines();
            int end;
            int index = findKey(lines, section, key, out end);
            if (index < 0)
            {
                return defaultValue;
            }
            // The value is everything after the first '=', trimmed, so "a = b=c" yields "b=c".
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public int ReadInteger(String section, String key, int defaultValue)
        {
            int value;
            return Int32.TryParse(ReadString(section, key, ""), out value) ? value : defaultValue;
        }

        public bool ReadBool(String section, String key, bool defaultValue)
        {
            bool value;
            return Boolean.TryParse(ReadString(section, key, ""), out value) ? value : defaultValue;
        }

        public void WriteString(String section, String key, String value)
        {
            List<String> lines = readLines();
            int end;
            int index = findKey(lines, section, key, out end);
            if (index >= 0)
            {
                // The whole line is replaced, so any spacing or indentation it had is lost.
                lines[index] = key + "=" + value;
            }
            else
            {
                // With no such section, its header is appended at the end of the file and the key
                // goes directly after it.
                if (end < 0)
                {
                    lines.Add("[" + section + "]");
                    end = lines.Count;
                }
                // end is just past the section's last non-blank line. For ["[a]","x=1","","[b]"],
                // writing a.y inserts at 2, before the blank line and the next section.
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(_path, lines);
        }

        public void WriteInteger(String section, String key, int value)
        {
            WriteString(section, key, value + "");
        }

        public void WriteBool(String section, String key, bool value)
        {
            WriteString(section, key, value + "");
        }

        public void DeleteKey(String section, String key)
        {
            List<String> lines = readLines();
            int end;
            int index = findKey(lines, section, key, out end);
            if (index >= 0)
            {
                // Only the key line goes; the section header stays even if it becomes empty, and
                // the file is untouched when the key is absent.
                lines.RemoveAt(index);
                File.WriteAllLines(_path, lines);
            }
        }

        private List<String> readLines()
        {
            // A missing file reads as no lines, so every read returns its default and the first
            // write creates the file.
            return File.Exists(_path) ? new List<String>(File.ReadAllLines(_path)) : new List<String>();
        }

        /** 返回键所在的行号，没有则返回-1；end 为该节最后一个键之后的行号，没有该节则为-1 */
        private int findKey(List<String> lines, String section, String key, out int end)
        {
            end = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                String line = lines[i].Trim();
                // Any line starting with '[' ends the current section; if the same section header
                // appears twice, end follows its later occurrence.
                if (line.StartsWith("["))
                {
                    inSection = line.Equals("[" + section + "]");
                    if (inSection) end = i + 1;
                }
                else if (inSection && line.Length > 0)
                {
                    int eq = line.IndexOf('=');
                    // eq > 0 means a line such as "=x" never matches. Keys and section names
                    // compare case-sensitively after trimming, and the first match wins.
                    if (eq > 0 && line.Substring(0, eq).Trim().Equals(key))
                    {
                        return i;
                    }
                    // Non-blank lines without '=' also move end, so new keys go after them.
                    end = i + 1;
                }
            }
            return -1;
        }
    }
}
