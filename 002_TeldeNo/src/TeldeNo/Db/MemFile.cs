using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TeldeNo.Db
{
    /// <summary>
    /// A record file built in memory: values are added by key (a later Add replaces the value),
    /// Write puts a key's value on the next line, and flush saves the lines, one value a line,
    /// in the order they were written. Keys that are added but never written are not saved.
    /// </summary>
    public class MemFile
    {
        private readonly string path;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly List<string> lines = new List<string>();

        public MemFile(string path)
        {
            this.path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public void Add(string key, object value) => values[key] = value;

        /// <summary>Adds the key's value as the next line; a key with no value is reported in the message.</summary>
        public void Write(string key, ref string message)
        {
            if (values.TryGetValue(key, out var value))
                lines.Add(Convert.ToString(value, CultureInfo.InvariantCulture));
            else
                message += "No value for " + key + Environment.NewLine;
        }

        public void flush()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, lines);
        }
    }
}
