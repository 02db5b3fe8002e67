/*
 * Holds process-wide mutable state as static fields: a flag recording whether the main form is
 * open, view and change flags, and the Oracle and SQL Server connection settings. Any code can
 * read or write them directly, with no locking or validation.
 */
namespace AutoDBConn
{
    public static class Globals
    {
        /// <summary>
        /// Load.Form reads this before creating the main form and sets it afterward, so the form is
        /// opened only once.
        /// </summary>
        public static bool FrmAutoDBConnLoaded = false;
        public static bool HasAnyChanges = false;
        public static bool CloseAllViewsExcept1 = false;
        public static bool FitAll = false;

        /// <summary>
        /// String settings start as empty strings rather than null, so callers can compare or
        /// concatenate them without null checks.
        /// </summary>
        public static string DefaultDBConn = "";
        public static string ORCLConnectionName = "";
        public static string ORCLConnectionType = "";
        public static string ORCLHost = "";
        public static string ORCLPort = "";
        public static string ORCLService = "";
        public static string ORCLServiceName = "";
        public static string ORCLUserName = "";
        public static string ORCLPassword = "";
        public static bool ORCLUseNTLM = false;
        public static bool ORCLAutoConnect = false;
        public static string SQLConnectionName = "";
        public static string SQLHostname = "";
        public static string SQLDatabase = "";
        public static string SQLUserName = "";
        public static string SQLPassword = "";
        public static bool SQLUseNTLM = false;
        public static bool SQLAutoConnect = false;
    }
}
