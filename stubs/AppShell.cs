// Plain stand-in for the application shell (Sage.UI.AppShell), the host program that loads
// the providers: only the members the providers use, and a shell over a dictionary of settings.
using System.Collections.Generic;

namespace Sage.UI.AppShell
{
    public interface IAppShell
    {
        string GetSetting(string key);
    }

    public interface ITaskInfoProvider
    {
        void Initialize(IAppShell appShell);
        string InfoChangedMessageId { get; }
    }

    public class SettingsAppShell : IAppShell
    {
        private IDictionary<string, string> m_settings;
        public SettingsAppShell(IDictionary<string, string> settings)
        {
            this.m_settings = settings;
        }
        public string GetSetting(string key)
        {
            string value;
            return this.m_settings.TryGetValue(key, out value) ? value : null;
        }
    }
}
