using System.Collections.Generic;

namespace TeldeNo
{
    /// <summary>A named column of a table with its cell texts.</summary>
    public partial class Mc_Class
    {
        public string Name { get; set; }
        public List<string> Cells { get; set; }
    }
}
