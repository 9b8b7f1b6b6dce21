// Plain stand-in for the host's core data layer (Sage.GoldInterop.tsxCore): it keeps the
// values it was connected with, and opens no files and checks no password.
namespace Sage.GoldInterop
{
    public static class tsxCore
    {
        public static string DataFolder { get; private set; }
        public static string UserID { get; private set; }
        public static string Password { get; private set; }
        public static void Initialize(string dataFolder, string userID, string password)
        {
            tsxCore.DataFolder = dataFolder;
            tsxCore.UserID = userID;
            tsxCore.Password = password;
        }
    }
}
