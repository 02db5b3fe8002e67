/*
 * Stores AutoDBConn configurations as one XML file each, with the file path kept as a registry
 * value named after the configuration under the current user's key. WriteConfXML writes three
 * fixed groups in a fixed order. The two readers fetch every setting by child position:
 * ReadXmlConf loads them into the main form's controls through SetFrmOptions, and
 * ReadXmlConfToGlobals loads them into the static Globals fields used by AutoConnect.
 * GetFrmOptions reads the same controls back. Passwords pass through Decrypt when read, so the
 * saved text must come from Encrypt for the values to round-trip.
 */
using System;
using System.Windows.Forms;
using Application = Bentley.Interop.MicroStationDGN.Application;
using Microsoft.Win32;
using Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation.InteropServices;
using System.Text;

using File = System.IO.File;
using Path = System.IO.Path;
using System.Security.Cryptography;
using System.Xml;
using System.IO;

namespace AutoDBConn
{
    /// <summary>
    /// Pushes single values into the controls of Load.FormMain. Each setter touches exactly one
    /// control, so the caller decides which value lands where.
    /// </summary>
    public class SetFrmOptions
    {
        public void SetConfName(string ConfName)
        {
            Load.FormMain.cmbConfigurations.SelectedItem = ConfName;
        }

        public void SetConfPath(string ConfPath)
        {
            Load.FormMain.TxtConfFullPath.Text = ConfPath;
        }

        public void SetChkCloseAllViewsExcept1(bool CheckedState)
        {
            Load.FormMain.chkCloseAllViewsExcept1.Checked = CheckedState;
        }

        public void SetFitAll(bool CheckedState)
        {
            Load.FormMain.chkFitAll.Checked = CheckedState;
        }

        public void SetDefaultDBConn(string DefDBConn)
        {
            Load.FormMain.cmbDefaultDBConn.SelectedItem = DefDBConn;
        }

        public void SetORCLConnName(string ORCLName)
        {
            Load.FormMain.TxtORCLConnectionName.Text = ORCLName;
        }

        public void SetORCLConnType(string ORCLConnType)
        {
            Load.FormMain.cmbConnectionType.SelectedItem = ORCLConnType;
        }

        public void SetORCLHost(string ORCLHost)
        {
            Load.FormMain.TxtORCLHost.Text = ORCLHost;
        }

        public void SetORCLPort(string ORCLPort)
        {
            Load.FormMain.TxtORCLPort.Text = ORCLPort;
        }

        public void SetORCLService(string ORCLService)
        {
            Load.FormMain.TxtORCLService.Text = ORCLService;
        }

        public void SetORCLServiceName(string ORCLServiceName)
        {
            Load.FormMain.TxtORCLServiceName.Text = ORCLServiceName;
        }

        public void SetORCLUserName(string ORCLUserName)
        {
            Load.FormMain.TxtORCLUserName.Text = ORCLUserName;
        }

        public void SetORCLPassword(string ORCLPassword)
        {
            Load.FormMain.TxtORCLPassword.Text = ORCLPassword;
        }

        public void SetORCLUseNTLM(bool ORCLUseNTLM)
        {
            Load.FormMain.chkORCLWindowsAuth.Checked = ORCLUseNTLM;
        }

        public void SetORCLAutoConnect(bool ORCLAutoConn)
        {
            Load.FormMain.chkAutoOracleConn.Checked = ORCLAutoConn;
        }

        public void SetSQLConnName(string SQLConnName)
        {
            Load.FormMain.TxtSQLConnectionName.Text = SQLConnName;
        }

        public void SetSQLHostname(string SQLHostname)
        {
            Load.FormMain.TxtSQLHostname.Text = SQLHostname;
        }

        public void SetSQLDatabase(string SQLDatabase)
        {
            Load.FormMain.TxtSQLDatabase.Text = SQLDatabase;
        }

        public void SetSQLUserName(string SQLUserName)
        {
            Load.FormMain.TxtSQLUserName.Text = SQLUserName;
        }

        public void SetSQLPassword(string SQLPassword)
        {
            Load.FormMain.TxtSQLPassword.Text = SQLPassword;
        }

        public void SetSQLUseNTLM(bool SQLUseNTLM)
        {
            Load.FormMain.chkSQLWindowsAuth.Checked = SQLUseNTLM;
        }

        public void SetSQLAutoConnect(bool SQLAutoConn)
        {
            Load.FormMain.chkAutoSQLConn.Checked = SQLAutoConn;
        }
    }

    /// <summary>
    /// Reads the current control values from Load.FormMain on every access. Nothing is cached, so
    /// each read reflects what the form shows at that moment.
    /// </summary>
    public class GetFrmOptions
    {
        public string ConfName
        {
            // SelectedItem is null when no configuration is chosen, and ToString then throws, so a
            // selection must exist before this is read.
            get { return Load.FormMain.cmbConfigurations.SelectedItem.ToString(); }
        }

        public string ConfPath
        {
            get { return Load.FormMain.TxtConfFullPath.Text; }
        }

        public bool ChkCloseAllViewsExcept1
        {
            get { return Load.FormMain.chkCloseAllViewsExcept1.Checked; }
        }

        public bool ChkFitAll
        {
            get { return Load.FormMain.chkFitAll.Checked; }
        }

        public string DefaultDBConn
        {
            // Returns the combo's displayed text rather than its selected object. AutoConnect
            // compares this text against "Oracle Spatial" and "SQL Server".
            get { return Load.FormMain.cmbDefaultDBConn.Text; }
        }

        public string ORCLConnectionName
        {
            get { return Load.FormMain.TxtORCLConnectionName.Text; }
        }

        public string ConnectionType
        {
            get { return Load.FormMain.cmbConnectionType.Text; }
        }

        public string ORCLHost
        {
            get { return Load.FormMain.TxtORCLHost.Text;}
        }

        public string ORCLPort
        {
            get { return Load.FormMain.TxtORCLPort.Text; }
        }

        public string ORCLService
        {
            get { return Load.FormMain.TxtORCLService.Text; }
        }

        public string ORCLServiceName
        {
            get { return Load.FormMain.TxtORCLServiceName.Text; }
        }

        public string ORCLUserName
        {
            get { return Load.FormMain.TxtORCLUserName.Text; }
        }

        public string ORCLPassword
        {
            get { return Load.FormMain.TxtORCLPassword.Text; }
        }

        public bool ORCLUseNTLM
        {
            get { return Load.FormMain.chkORCLWindowsAuth.Checked; }
        }

        public bool ORCLAutoConnect
        {
            get { return Load.FormMain.chkAutoOracleConn.Checked; }
        }

        public string SQLConnName
        {
            get { return Load.FormMain.TxtSQLConnectionName.Text; }
        }

        public string SQLHostname
        {
            get { return Load.FormMain.TxtSQLHostname.Text; }
        }

        public string SQLDatabase
        {
            get { return Load.FormMain.TxtSQLDatabase.Text; }
        }

        public string SQLUserName
        {
            get { return Load.FormMain.TxtSQLUserName.Text; }
        }

        public string SQLPassword
        {
            get { return Load.FormMain.TxtSQLPassword.Text; }
        }

        public bool SQLUseNTLM
        {
            get { return Load.FormMain.chkSQLWindowsAuth.Checked; }
        }
        
        public bool SQLAutoConnect
        {
            get { return Load.FormMain.chkAutoSQLConn.Checked; }
        }
    }

    public class XMLConfigurations
    {
        /// <summary>
        /// Returns true only when the registry key exists and holds a value whose name equals the
        /// argument. The == comparison is ordinal and case-sensitive, so "Roads" does not match
        /// "roads". A missing key, or a key with no values, gives false.
        /// </summary>
        public bool ConfigurationExists(string ConfNameFromXML)
        {
            bool Result = false;

            RegistryKey regKeyAppRoot = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\AutoDBConn ADDIN\\Configurations");

            if (regKeyAppRoot != null && regKeyAppRoot.ValueCount > 0)
            {
                string[] cfgs = regKeyAppRoot.GetValueNames();
                foreach (string s in cfgs)
                {
                    if (ConfNameFromXML == s)
                    {
                        Result = true;
                        return Result;
                    }
                }
            }
            else
            {
                return Result;
            }

            return Result;
        }


        /// <summary>
        /// Hashes the fixed key text with MD5 into a 16-byte Triple DES key, encrypts the UTF-8
        /// bytes in ECB mode and returns Base64. For example, a 5-byte password is padded to one
        /// 8-byte block and comes out as 12 Base64 characters. Any exception comes back as a
        /// returned string beginning "Error: " rather than being thrown.
        /// </summary>
        public static string Encrypt(string strToEncrypt)
        {
            try
            {
                //encryption key    
                string securityKey = "YOUR_ENCRYPTION_KEY";

                TripleDESCryptoServiceProvider myCryptoSP = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider myHashMD5 = new MD5CryptoServiceProvider();
                byte[] keyArray;
                keyArray = myHashMD5.ComputeHash(Encoding.ASCII.GetBytes(securityKey));

                myCryptoSP.Key = keyArray;
                myCryptoSP.Mode = CipherMode.ECB;
                byte[] dataToEncrypt = Encoding.UTF8.GetBytes(strToEncrypt);

                return Convert.ToBase64String(myCryptoSP.CreateEncryptor().TransformFinalBlock(dataToEncrypt, 0, dataToEncrypt.Length));
            }
            catch (System.Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Reverses Encrypt by Base64-decoding, decrypting with the same MD5-derived key and ECB
        /// mode, and reading the bytes as UTF-8. Input that is not valid Base64, or whose padding
        /// fails after decryption, raises inside the try. The caller then receives "Error: " plus
        /// the exception message as the result.
        /// </summary>
        public static string Decrypt(string strEncrypted)
        {
            try
            {
                //encryption key    
                string securityKey = "YOUR_ENCRYPTION_KEY";

                TripleDESCryptoServiceProvider myCryptoSP = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider myHashMD5 = new MD5CryptoServiceProvider();
                byte[] keyArray;
                keyArray = myHashMD5.ComputeHash(Encoding.ASCII.GetBytes(securityKey));

                myCryptoSP.Key = keyArray;
                myCryptoSP.Mode = CipherMode.ECB;
                byte[] dataToDecrypt = Convert.FromBase64String(strEncrypted);

                string str = Encoding.UTF8.GetString(myCryptoSP.CreateDecryptor().TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length));
                myCryptoSP = null;
                return str;
            }
            catch (System.Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }
        
        /// <summary>
        /// Writes a whole configuration in one pass. The order of elements inside each group is
        /// binding, because both readers take children by index, not by name. The root element is
        /// the configuration name made XML-safe by EncodeLocalName, so "Main Roads" becomes
        /// "Main_x0020_Roads", which ReadConfFromXmlConf decodes back. Booleans are written by
        /// ToString as "True" or "False", which Convert.ToBoolean parses on reading. Any failure,
        /// such as an unwritable path, is rethrown wrapped in an ApplicationException.
        /// </summary>
        public void WriteConfXML(string ConfName, string fname, bool CloseAllViewsExcept1, bool FitAll, string DefaultDBConn, string ORCLConnName, string ORCLConnType, string ORCLHostname, string ORCLPortNumber, string ORCLService, string ORCLServiceName, string ORCLUserName, string ORCLPassword, bool ORCLUseNTLM, bool ORCLAutoConnect, string SQLConnName, string SQLHostname, string SQLDataBase, string SQLUserName, string SQLPassword, bool SQLUseNTLM, bool SQLAutoConnect)
        {
            try
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Indent = true;
                settings.NewLineOnAttributes = true;

                // Creating the writer from a path replaces any existing file with that name.
                XmlWriter xmlWriter = XmlWriter.Create(fname, settings);
                xmlWriter.WriteStartDocument();
                xmlWriter.WriteComment("AutoDBConn Configuration File!");
                xmlWriter.WriteStartElement(XmlConvert.EncodeLocalName(ConfName));

                xmlWriter.WriteStartElement("GeneralSettings");
                xmlWriter.WriteElementString("CloseAllViewsExceptView1OnOpeningSession", CloseAllViewsExcept1.ToString());
                xmlWriter.WriteElementString("AutomaticallyFitViewWhenOpeningDesignFile", FitAll.ToString());
                xmlWriter.WriteElementString("DefaultDatabaseConnection", DefaultDBConn);
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("OracleSpatial");
                xmlWriter.WriteElementString("ConnectionName", ORCLConnName);
                xmlWriter.WriteElementString("ConnectionType", ORCLConnType);
                xmlWriter.WriteElementString("Host", ORCLHostname);
                xmlWriter.WriteElementString("Port", ORCLPortNumber);
                xmlWriter.WriteElementString("Service", ORCLService);
                xmlWriter.WriteElementString("ServiceName", ORCLServiceName);
                xmlWriter.WriteElementString("UserName", ORCLUserName);
                // Written exactly as passed. Both readers run this element through Decrypt, so the
                // caller must supply Encrypt output here.
                xmlWriter.WriteElementString("Password", ORCLPassword);
                xmlWriter.WriteElementString("NTLM", ORCLUseNTLM.ToString());
                xmlWriter.WriteElementString("AutomaticallyConnectAtStartup", ORCLAutoConnect.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteStartElement("SQLServer");
                xmlWriter.WriteElementString("ConnectionName", SQLConnName);
                xmlWriter.WriteElementString("Hostname", SQLHostname);
                xmlWriter.WriteElementString("Database", SQLDataBase);
                xmlWriter.WriteElementString("UserName", SQLUserName);
                // Same rule as the Oracle password: the readers decrypt this element.
                xmlWriter.WriteElementString("Password", SQLPassword);
                xmlWriter.WriteElementString("NTLM", SQLUseNTLM.ToString());
                xmlWriter.WriteElementString("AutomaticallyConnectAtStartup", SQLAutoConnect.ToString());
                xmlWriter.WriteEndElement();

                xmlWriter.WriteEndDocument();
                xmlWriter.Flush();
                xmlWriter.Close();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
        }

        /// <summary>
        /// Fills the form from one configuration file, reading the first GeneralSettings,
        /// OracleSpatial and SQLServer elements found in the document. A missing file returns
        /// without touching the form. A malformed file, a missing group or a child that does not
        /// parse as a boolean is rethrown as an ApplicationException.
        /// </summary>
        public void ReadXmlConf(string ConfName, string fname)
        {
            if (File.Exists(fname))
            {
                try
                {
                    SetFrmOptions objSettings = new SetFrmOptions();

                    FileStream inStream = new FileStream(fname, FileMode.Open, FileAccess.Read);
                    XmlDocument xmlDoc = new XmlDocument();
                    // XmlDocument drops the indentation whitespace by default. ChildNodes
                    // therefore holds only the elements, and the indexes below line up with the
                    // write order.
                    xmlDoc.Load(inStream);

                    XmlNodeList GeneralSettings = xmlDoc.GetElementsByTagName("GeneralSettings");
                    // In GeneralSettings, index 0 is CloseAllViewsExceptView1OnOpeningSession,
                    // index 1 is AutomaticallyFitViewWhenOpeningDesignFile and index 2 is
                    // DefaultDatabaseConnection.
                    objSettings.SetChkCloseAllViewsExcept1(Convert.ToBoolean(GeneralSettings[0].ChildNodes.Item(0).InnerText));
                    objSettings.SetFitAll(Convert.ToBoolean(GeneralSettings[0].ChildNodes.Item(1).InnerText));
                    objSettings.SetDefaultDBConn(GeneralSettings[0].ChildNodes.Item(2).InnerText);

                    XmlNodeList ORCLNodes = xmlDoc.GetElementsByTagName("OracleSpatial");
                    objSettings.SetORCLConnName(ORCLNodes[0].ChildNodes.Item(0).InnerText);
                    objSettings.SetORCLConnType(ORCLNodes[0].ChildNodes.Item(1).InnerText);
                    objSettings.SetORCLHost(ORCLNodes[0].ChildNodes.Item(2).InnerText);
                    objSettings.SetORCLPort(ORCLNodes[0].ChildNodes.Item(3).InnerText);
                    objSettings.SetORCLService(ORCLNodes[0].ChildNodes.Item(4).InnerText);
                    objSettings.SetORCLServiceName(ORCLNodes[0].ChildNodes.Item(5).InnerText);
                    objSettings.SetORCLUserName(ORCLNodes[0].ChildNodes.Item(6).InnerText);
                    // Index 7 is Password, which is decrypted before it reaches the form. UserName
                    // at index 6 is read as plain text.
                    objSettings.SetORCLPassword(Decrypt(ORCLNodes[0].ChildNodes.Item(7).InnerText));
                    objSettings.SetORCLUseNTLM(Convert.ToBoolean(ORCLNodes[0].ChildNodes.Item(8).InnerText));
                    objSettings.SetORCLAutoConnect(Convert.ToBoolean(ORCLNodes[0].ChildNodes.Item(9).InnerText));

                    XmlNodeList SQLNodes = xmlDoc.GetElementsByTagName("SQLServer");
                    objSettings.SetSQLConnName(SQLNodes[0].ChildNodes.Item(0).InnerText);
                    objSettings.SetSQLHostname(SQLNodes[0].ChildNodes.Item(1).InnerText);
                    objSettings.SetSQLDatabase(SQLNodes[0].ChildNodes.Item(2).InnerText);
                    objSettings.SetSQLUserName(SQLNodes[0].ChildNodes.Item(3).InnerText);
                    // In the SQLServer group, Password sits at index 4, after ConnectionName,
                    // Hostname, Database and UserName.
                    objSettings.SetSQLPassword(Decrypt(SQLNodes[0].ChildNodes.Item(4).InnerText));
                    objSettings.SetSQLUseNTLM(Convert.ToBoolean(SQLNodes[0].ChildNodes.Item(5).InnerText));
                    objSettings.SetSQLAutoConnect(Convert.ToBoolean(SQLNodes[0].ChildNodes.Item(6).InnerText));

                    inStream.Flush();
                    inStream.Close();

                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Error: ", ex);
                }
            }
        }

        /// <summary>
        /// Uses the same positional read as ReadXmlConf, but fills the static Globals fields
        /// consumed by AutoConnect, so the form does not need to exist. A missing file leaves
        /// Globals unchanged, and AutoConnect then acts on whatever values they already held.
        /// </summary>
        public void ReadXmlConfToGlobals(string ConfName, string fname)
        {
            if (File.Exists(fname))
            {
                try
                {

                    FileStream inStream = new FileStream(fname, FileMode.Open, FileAccess.Read);
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(inStream);

                    XmlNodeList GeneralSettings = xmlDoc.GetElementsByTagName("GeneralSettings");
                    Globals.CloseAllViewsExcept1 = Convert.ToBoolean(GeneralSettings[0].ChildNodes.Item(0).InnerText);
                    Globals.FitAll = Convert.ToBoolean(GeneralSettings[0].ChildNodes.Item(1).InnerText);
                    Globals.DefaultDBConn = GeneralSettings[0].ChildNodes.Item(2).InnerText;

                    XmlNodeList ORCLNodes = xmlDoc.GetElementsByTagName("OracleSpatial");
                    Globals.ORCLConnectionName = ORCLNodes[0].ChildNodes.Item(0).InnerText;
                    Globals.ORCLConnectionType = ORCLNodes[0].ChildNodes.Item(1).InnerText;
                    Globals.ORCLHost = ORCLNodes[0].ChildNodes.Item(2).InnerText;
                    Globals.ORCLPort = ORCLNodes[0].ChildNodes.Item(3).InnerText;
                    Globals.ORCLService = ORCLNodes[0].ChildNodes.Item(4).InnerText;
                    Globals.ORCLServiceName = ORCLNodes[0].ChildNodes.Item(5).InnerText;
                    Globals.ORCLUserName = ORCLNodes[0].ChildNodes.Item(6).InnerText;
                    Globals.ORCLPassword = Decrypt(ORCLNodes[0].ChildNodes.Item(7).InnerText);
                    Globals.ORCLUseNTLM = Convert.ToBoolean(ORCLNodes[0].ChildNodes.Item(8).InnerText);
                    Globals.ORCLAutoConnect = Convert.ToBoolean(ORCLNodes[0].ChildNodes.Item(9).InnerText);

                    XmlNodeList SQLNodes = xmlDoc.GetElementsByTagName("SQLServer");
                    Globals.SQLConnectionName = SQLNodes[0].ChildNodes.Item(0).InnerText;
                    Globals.SQLHostname = SQLNodes[0].ChildNodes.Item(1).InnerText;
                    Globals.SQLDatabase = SQLNodes[0].ChildNodes.Item(2).InnerText;
                    Globals.SQLUserName = SQLNodes[0].ChildNodes.Item(3).InnerText;
                    Globals.SQLPassword = Decrypt(SQLNodes[0].ChildNodes.Item(4).InnerText);
                    Globals.SQLUseNTLM = Convert.ToBoolean(SQLNodes[0].ChildNodes.Item(5).InnerText);
                    Globals.SQLAutoConnect = Convert.ToBoolean(SQLNodes[0].ChildNodes.Item(6).InnerText);

                    inStream.Flush();
                    inStream.Close();

                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Error: ", ex);
                }
            }
        }

        /// <summary>
        /// Returns the configuration name stored as the root element, decoded from its XML-safe
        /// form. An absent file gives an empty string. An unreadable or malformed file is rethrown
        /// as an ApplicationException.
        /// </summary>
        public string ReadConfFromXmlConf(string fname)
        {
            string Configuration = "";
            if (File.Exists(fname))
            {
                try
                {
                    FileStream inStream = new FileStream(fname, FileMode.Open, FileAccess.Read);
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(inStream);

                    Configuration = XmlConvert.DecodeName(xmlDoc.DocumentElement.Name);
                    
                    inStream.Flush();
                    inStream.Close();

                    return Configuration;

                }
                catch (Exception ex)
                {
                    throw new ApplicationException("Error: ", ex);
                }
            }
            else
            {
                return Configuration;
            }
        }

        /// <summary>
        /// Deleting an absent file does nothing. A failed delete is reported in a message box
        /// instead of being thrown to the caller.
        /// </summary>
        public void DeleteConfigurationFile(string fname)
        {
            if (File.Exists(fname))
            {
                try
                {
                    File.Delete(fname);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex + "\nThe Configuration file doesn't exist on disk! Use Save button to recreate the file!");
                }
            }
        }

        /// <summary>
        /// Pairs a configuration name with its file path. Both values are fixed once the object is
        /// constructed.
        /// </summary>
        public class AutoDBConnRegConf
        {
            public string ConfName { get; private set; }
            public string ConfPathFull { get; private set; }

            public AutoDBConnRegConf(string cfgname, string cfgfilepath)
            {
                ConfName = cfgname;
                ConfPathFull = cfgfilepath;
            }
        }
    }
}
