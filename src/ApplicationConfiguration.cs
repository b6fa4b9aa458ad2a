namespace WindowResizer
{
    /// <summary>
    /// Startup settings that newer .NET generates for Windows Forms; net48 has no generator, so
    /// they are written here.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );
        }
    }
}
