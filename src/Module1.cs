namespace Sage.EQ
{

    public static class Module1
    {
        /// <summary>
        /// Returns the shell's setting for the key.
        /// </summary>
        public static string GetAppShellSetting(Sage.UI.AppShell.IAppShell appShell, string key)
        {
            return appShell.GetSetting(key);
        }
    }
}
