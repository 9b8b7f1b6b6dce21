/*
 * Checks with xUnit that initializing a cost provider leaves the static core holding the shell's
 * settings, and that each provider reports its own change message id.
 */
using System.Collections.Generic;
using Sage.GoldInterop;
using Sage.UI.AppShell;
using Xunit;

namespace Sage.EQ.Tests
{
    public class ProviderTests
    {
        [Fact]
        public void InitializeConnectsCoreWithShellSettingsInOrder()
        {
            SettingsAppShell shell = new SettingsAppShell(new Dictionary<string, string>
            {
                { "DataFolder", "data/company" }, { "UserID", "alice" }, { "Password", "secret" }
            });
            using (EQCostTasks provider = new EQCostTasks())
            {
                provider.Initialize(shell);
            }
            // The core is static, so its values outlive the disposed provider and are read after
            // the using block.
            Assert.Equal(new[] { "data/company", "alice", "secret" },
                new[] { tsxCore.DataFolder, tsxCore.UserID, tsxCore.Password });
        }

        [Fact]
        public void EachProviderReportsItsOwnChangeMessage()
        {
            Assert.Equal("TaskInfo.Changed.EQ.CVIEW", new EQCostTasks().InfoChangedMessageId);
            Assert.Equal("TaskInfo.Changed.EQ.RVIEW", new EQRevenueTasks().InfoChangedMessageId);
            Assert.Equal("TaskInfo.Changed.EQ.QVIEW", new EQMiscEntryTasks().InfoChangedMessageId);
        }
    }
}
