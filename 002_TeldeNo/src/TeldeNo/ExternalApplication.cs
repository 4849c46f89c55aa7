namespace TeldeNo
{
    /// <summary>The host program's window, which the add-in's dialogs are owned by.</summary>
    public static class ExternalApplication
    {
        public static long _hwndApplication => System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle.ToInt64();
    }
}
