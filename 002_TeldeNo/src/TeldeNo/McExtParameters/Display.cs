namespace TeldeNo.McExtParameters
{
    /// <summary>The kind of screen the parameter windows size their lists for: "LEDMONITOR", "MONITOR", or null for the sizes of the layout.</summary>
    public static class Display
    {
        public static string Type { get; set; }
    }
}
