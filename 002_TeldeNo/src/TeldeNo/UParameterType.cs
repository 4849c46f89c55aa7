namespace TeldeNo
{
    /// <summary>Where a parameter row starts in the parameter table (row and column), and the type named in the row.</summary>
    public class UParameterType
    {
        public int Row { get; set; }
        public int Column { get; set; }
        public string Name { get; set; }
    }
}
