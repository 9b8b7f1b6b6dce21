/*
 * Holds the settings that identify a group of tasks and opens the core data layer for it. The base
 * class stores a list name, record number, field name and first task ID, and builds a
 * change-message ID from the field name. Initialize reads three app-shell settings and passes them
 * to tsxCore.Initialize. Three subclasses for costs, revenues and miscellaneous entries each pass
 * their own fixed values to the base constructor.
 */
using System;
using System.Runtime.InteropServices;


namespace Sage.EQ
{

  public class EQTaskInfoProviderBase : Sage.UI.AppShell.ITaskInfoProvider, IDisposable
    {
        private string m_listName;
        private short m_recordNum;
        private string m_fieldName;
        private int m_initTaskID;
        private string m_changedMessageID;
        private static string DATAFOLDER_KEY = "DataFolder";
        private static string UID_KEY = "UserID";
        private static string PASSWORD_KEY = "Password";
        public EQTaskInfoProviderBase(string listName, short recordNum, string fieldName, int initTaskID)
        {

            this.m_listName = listName;
            this.m_recordNum = recordNum;
            this.m_fieldName = fieldName;
            this.m_initTaskID = initTaskID;
            // The ID is derived from the field name alone; for example, "CVIEW" gives
            // "TaskInfo.Changed.EQ.CVIEW".
            this.m_changedMessageID = string.Format("TaskInfo.Changed.EQ.{0}", this.m_fieldName);
        }
        private void Cleanup()
        {
        }
        public virtual void Initialize(Sage.UI.AppShell.IAppShell appShell)
        {
            // The data folder, user ID and password are read under fixed keys and passed to
            // tsxCore.Initialize in that order.
            string dataFolder = Sage.EQ.Module1.GetAppShellSetting(appShell, EQTaskInfoProviderBase.DATAFOLDER_KEY);
            string userID = Sage.EQ.Module1.GetAppShellSetting(appShell, EQTaskInfoProviderBase.UID_KEY);
            string password = Sage.EQ.Module1.GetAppShellSetting(appShell, EQTaskInfoProviderBase.PASSWORD_KEY);
            Sage.GoldInterop.tsxCore.Initialize(dataFolder, userID, password);
        }
        public virtual string InfoChangedMessageId
        {
            get
            {
                return this.m_changedMessageID;
            }
        }
        /// <summary>
        /// The public Dispose passes true so Cleanup runs, while a false argument skips it.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Cleanup();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed because Dispose(true) has already run.
            GC.SuppressFinalize(this);
        }
    }
    public class EQCostTasks : EQTaskInfoProviderBase
    {
        private static int EQID_FIRST_COSTS_TASK = 3100;
        private static string EQ_TASK_COST_MNAME = "Enter Costs";
        private static string EQ_TASK_COST_FIELD = "CVIEW";
        /// <summary>
        /// Passes the list name "Enter Costs", record number 8, field CVIEW and first task ID 3100.
        /// </summary>
        public EQCostTasks() : base(EQCostTasks.EQ_TASK_COST_MNAME, 8, EQCostTasks.EQ_TASK_COST_FIELD, EQCostTasks.EQID_FIRST_COSTS_TASK)
        {
        }
    }
    public class EQMiscEntryTasks : EQTaskInfoProviderBase
    {
        private static int EQID_FIRST_MISC_ENTRIES_TASK = 3300;
        private static string EQ_TASK_MISC_ENTRY_MNAME = "Misc Entries";
        private static string EQ_TASK_MISC_ENTRY_FIELD = "QVIEW";
        /// <summary>
        /// Passes record number 10, field QVIEW and first task ID 3300.
        /// </summary>
        public EQMiscEntryTasks() : base(EQMiscEntryTasks.EQ_TASK_MISC_ENTRY_MNAME, 10, EQMiscEntryTasks.EQ_TASK_MISC_ENTRY_FIELD, EQMiscEntryTasks.EQID_FIRST_MISC_ENTRIES_TASK)
        {
        }
    }
    public class EQRevenueTasks : EQTaskInfoProviderBase
    {
        private static int EQID_FIRST_REVENUES_TASK = 3200;
        private static string EQ_TASK_REVENUE_MNAME = "Enter Revenues";
        private static string EQ_TASK_REVENUE_FIELD = "RVIEW";
        /// <summary>
        /// Passes record number 9, field RVIEW and first task ID 3200.
        /// </summary>
        public EQRevenueTasks() : base(EQRevenueTasks.EQ_TASK_REVENUE_MNAME, 9, EQRevenueTasks.EQ_TASK_REVENUE_FIELD, EQRevenueTasks.EQID_FIRST_REVENUES_TASK)
        {
        }
    }
}
