using System.Collections.Generic;

namespace TeldeNo
{
    /// <summary>
    /// A general item: a class of a classification tree (code, name, level, children, unit), a
    /// worksheet cell (row, column, address, value, text), or a schedule column (name, cells).
    /// </summary>
    public class Mc_Class
    {
        public Mc_Class() { }

        public Mc_Class(string code, string name, int level) : this(code, name, level, new List<Mc_Class>()) { }

        public Mc_Class(string code, string name, int level, List<Mc_Class> childClasses)
        {
            Code = code;
            Name = name;
            Level = level;
            ChildClasses = childClasses;
        }

        public string Code { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public List<Mc_Class> ChildClasses { get; set; } = new List<Mc_Class>();
        public string Unit { get; set; }

        public int Row { get; set; }
        public int Column { get; set; }
        public string Cell { get; set; }
        public object Value { get; set; }
        public object Text { get; set; }

        public List<string> Cells { get; set; }
    }
}
