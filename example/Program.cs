/*
 * Builds a dictionary-backed shell from KEY=value arguments, then initializes, reports and
 * disposes the three task providers one at a time. For each, it prints the type name and change
 * message id with the static core's data folder and user as they stand after that Initialize.
 */
using System;
using System.Collections.Generic;

namespace Sage.EQ.Example
{

    public static class Program
    {
        /// <summary>
        /// Plays the shell's part: settings come as KEY=value (DataFolder, UserID, Password).
        /// </summary>
        public static void Main(string[] args)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                // A count of 2 cuts at the first '=' only, so "Password=a=b" yields the value
                // "a=b".
                string[] pair = arg.Split('=', 2);
                settings[pair[0]] = pair[1];
            }
            Sage.UI.AppShell.SettingsAppShell shell = new Sage.UI.AppShell.SettingsAppShell(settings);
            EQTaskInfoProviderBase[] providers = { new EQCostTasks(), new EQRevenueTasks(), new EQMiscEntryTasks() };
            foreach (EQTaskInfoProviderBase provider in providers)
            {
                provider.Initialize(shell);
                Console.WriteLine("{0} {1} {2} {3}", provider.GetType().Name, provider.InfoChangedMessageId,
                    Sage.GoldInterop.tsxCore.DataFolder, Sage.GoldInterop.tsxCore.UserID);
                provider.Dispose();
            }
        }
    }
}
