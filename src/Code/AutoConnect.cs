/*
 * Applies a saved configuration to the running MicroStation session. It first checks that the name
 * is registered under the current user's AutoDBConn registry key, takes that value as the XML file
 * path and loads the file into the static Globals settings. It then queues view keyins and, when
 * enabled, one GDI connect keyin. Named and Session share every step up to building the connect
 * keyin. Both read settings only through Globals, so ReadXmlConfToGlobals must run before any
 * keyin is built.
 */
using Bentley.Interop.MicroStationDGN;
using System.Windows.Forms;
using Application = Bentley.Interop.MicroStationDGN.Application;

namespace AutoDBConn
{
    internal class AutoConnect
    {
        /// <summary>
        /// Named connects through a graphical source that is referred to by its stored connection
        /// name. If ConfName is not registered, nothing is sent at all, not even the view keyins.
        /// </summary>
        public static void Named(string ConfName)
        {
            Application CadApp = Bentley.MicroStation.InteropServices.Utilities.ComApp;

            XMLConfigurations objXMLConf = new XMLConfigurations();

            if (objXMLConf.ConfigurationExists(ConfName))
            {

                // ConfigurationExists has just confirmed that this key and a value named ConfName
                // exist, so the GetValue call below does not return null here.
                Microsoft.Win32.RegistryKey regKeyAppRoot = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\AutoDBConn ADDIN\\Configurations");

                string fname;
                fname = regKeyAppRoot.GetValue(ConfName).ToString();

                // Loads every setting into Globals. The branches below read only Globals, so they
                // must come after this call.
                objXMLConf.ReadXmlConfToGlobals(ConfName, fname);

                // The three keyins run in queue order: all views off, view 1 back on, then the
                // remaining window is tiled.
                if (Globals.CloseAllViewsExcept1)
                {
                    CadApp.CadInputQueue.SendCommand("View Off All", false);
                    CadApp.CadInputQueue.SendCommand("View On 1", false);
                    CadApp.CadInputQueue.SendCommand("Window Tile", false);
                }

                if (Globals.FitAll)
                {
                    CadApp.CadInputQueue.SendCommand("Fit All 1; Fit View Extended 1", false);
                }

                CadApp.CommandState.StartDefaultCommand();

                // This stays empty unless the chosen database's auto-connect flag is set. An empty
                // value means no connect keyin is queued.
                string connCommand = "";

                // Matches the exact text saved from the default-database combo. Any other value,
                // including an empty one, sends no connect keyin.
                if (Globals.DefaultDBConn == "Oracle Spatial")
                {
                    if (Globals.ORCLAutoConnect)
                    {
                        connCommand = "GDI CONNECT GRAPHICALSOURCE ";

                        // Example with NTLM off, connection name Parcels, user u1 and password pw:
                        // the keyin is "GDI CONNECT GRAPHICALSOURCE NAME=Parcels USER=u1
                        // PASSWORD=pw". With NTLM on, only NAME=Parcels is appended.
                        if (!Globals.ORCLUseNTLM)
                        {
                            connCommand = connCommand + "NAME=" + Globals.ORCLConnectionName + " USER=" + Globals.ORCLUserName + " PASSWORD=" + Globals.ORCLPassword;
                        }
                        else
                        {
                            connCommand = connCommand + "NAME=" + Globals.ORCLConnectionName;
                        }
                    }
                }
                else if (Globals.DefaultDBConn == "SQL Server")
                {
                    if (Globals.SQLAutoConnect)
                    {
                        connCommand = "GDI CONNECT GRAPHICALSOURCE ";

                        // Same shape as the Oracle branch, built from the SQL Server connection
                        // name and credentials.
                        if (!Globals.SQLUseNTLM)
                        {
                            connCommand = connCommand + "NAME=" + Globals.SQLConnectionName + " USER=" + Globals.SQLUserName + " PASSWORD=" + Globals.SQLPassword;
                        }
                        else
                        {
                            connCommand = connCommand + "NAME=" + Globals.SQLConnectionName;
                        }
                    }
                }

                if (connCommand != "")
                {
                    CadApp.CadInputQueue.SendCommand(connCommand, false);
                }
            }
        }

        /// <summary>
        /// Session follows the same sequence as Named. Its connect keyin names the database type
        /// and gives the server location directly, instead of a stored graphical source name.
        /// </summary>
        public static void Session(string ConfName)
        {
            Application CadApp = Bentley.MicroStation.InteropServices.Utilities.ComApp;

            frmAutoDBConn frmMain = new frmAutoDBConn();
            XMLConfigurations objXMLConf = new XMLConfigurations();

            if (objXMLConf.ConfigurationExists(ConfName))
            {

                Microsoft.Win32.RegistryKey regKeyAppRoot = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\AutoDBConn ADDIN\\Configurations");

                string fname;
                fname = regKeyAppRoot.GetValue(ConfName).ToString();

                objXMLConf.ReadXmlConfToGlobals(ConfName, fname);

                if (Globals.CloseAllViewsExcept1)
                {
                    CadApp.CadInputQueue.SendCommand("View Off All", false);
                    CadApp.CadInputQueue.SendCommand("View On 1", false);
                    CadApp.CadInputQueue.SendCommand("Window Tile", false);
                }

                if (Globals.FitAll)
                {
                    CadApp.CadInputQueue.SendCommand("Fit All 1; Fit View Extended 1", false);
                }

                CadApp.CommandState.StartDefaultCommand();

                string connCommand = "";

                if (Globals.DefaultDBConn == "Oracle Spatial")
                {
                    if (Globals.ORCLAutoConnect)
                    {
                       connCommand = "GDI CONNECT ORACLE ";

                        if (!Globals.ORCLUseNTLM)
                        {
                            // Example with NTLM off, user u1, password pw, host db01, port 1521
                            // and service orcl: "Oracle Connect Descriptor" gives "GDI CONNECT
                            // ORACLE u1/pw@db01:1521/orcl". "Oracle Service Name" uses
                            // ORCLServiceName instead, giving "GDI CONNECT ORACLE u1/pw@orcl".
                            if (Globals.ORCLConnectionType == "Oracle Connect Descriptor")
                            {
                                connCommand = connCommand + Globals.ORCLUserName + "/" + Globals.ORCLPassword + "@" + Globals.ORCLHost + ":" + Globals.ORCLPort + "/" + Globals.ORCLService;
                            }
                            else if (Globals.ORCLConnectionType == "Oracle Service Name")
                            {
                                connCommand = connCommand + Globals.ORCLUserName + "/" + Globals.ORCLPassword + "@" + Globals.ORCLServiceName;
                            }
                        }
                        else if (Globals.ORCLUseNTLM)
                        {
                            // With NTLM on, user and password are left out and the location is
                            // written as keywords, for example "HOST=db01 PORT=1521 SERVICE=orcl"
                            // or "SERVICE=orcl".
                            if (Globals.ORCLConnectionType == "Oracle Connect Descriptor")
                            {
                                connCommand = connCommand + "HOST=" + Globals.ORCLHost + " PORT=" + Globals.ORCLPort + " SERVICE=" + Globals.ORCLService;
                            }
                            else if (Globals.ORCLConnectionType == "Oracle Service Name")
                            {
                                connCommand = connCommand + "SERVICE=" + Globals.ORCLServiceName;
                            }
                        }
                    }
                }
                else if (Globals.DefaultDBConn == "SQL Server")
                {
                    if (Globals.SQLAutoConnect)
                    {
                        connCommand = "GDI CONNECT SQLSERVER ";

                        // Example with host sql01, database GISDB, user u1 and password pw: the
                        // keyin is "GDI CONNECT SQLSERVER u1/pw@sql01:GISDB". With NTLM on, the
                        // text after the prefix is just "sql01:GISDB".
                        if (!Globals.SQLUseNTLM)
                        {
                            connCommand = connCommand + Globals.SQLUserName + "/" + Globals.SQLPassword + "@" + Globals.SQLHostname + ":" + Globals.SQLDatabase;
                        }
                        else if (Globals.SQLUseNTLM)
                        {
                            connCommand = connCommand + Globals.SQLHostname + ":" + Globals.SQLDatabase;
                        }
                    }
                }

                if (connCommand != "")
                {
                    CadApp.CadInputQueue.SendCommand(connCommand, false);
                }
            }
        }
    }
}
