/*
 * Runs a settings window for named database connection configurations. Under the current user's
 * Software\AutoDBConn ADDIN\Configurations registry key, each value name is a configuration name
 * and its data is the path of an XML file. The constructor makes sure that key exists, and Load
 * lists its values in the toolbar combo box. Choosing an entry loads the matching file through
 * XMLConfigurations. New, Open, Save and Delete keep the registry values and the XML files in
 * step, and passwords go through XMLConfigurations.Encrypt before being written.
 * Globals.FrmAutoDBConnLoaded gates the selection handler, so a selection change reads a file only
 * while that flag is set.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Bentley.MicroStation.WinForms;

namespace AutoDBConn
{
    public partial class frmAutoDBConn : Adapter
    {
        public frmAutoDBConn()
        {
            string keyName = @"HKEY_CURRENT_USER\Software";
                   string valueName = "AutoDBConn ADDIN";
                   // GetValue returns null when the value is absent, and CreateSubKey opens
                   // existing keys instead of failing. The Configurations key must exist before
                   // Load, because RefreshConfListBox opens it read-only and reads ValueCount on
                   // the result.
                   if (Microsoft.Win32.Registry.GetValue(keyName, valueName, null) == null)
                  { 
                    Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("AutoDBConn ADDIN").CreateSubKey("Configurations");
                  }

            InitializeComponent();
        }

        private void frmAutoDBConn_Load(object sender, EventArgs e)
        {
            // Controls start disabled and are turned back on by RefreshConfListBox only when at
            // least one configuration is registered.
            EnableFormControls(false);

            // The flag is set before the refresh so that selecting index 0 there lets
            // cmbConfigurations_SelectedIndexChanged load the first configuration's file.
            Globals.FrmAutoDBConnLoaded = true;
            RefreshConfListBox();
        }
        private void cmbDefaultDBConn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Oracle Spatial" and any other index is "SQL Server". The other
            // database's auto-connect box is cleared and disabled, so through this handler at most
            // one auto-connect box stays checked.
            if (cmbDefaultDBConn.SelectedIndex == 0)
            {
                chkAutoSQLConn.Checked = false;
                chkAutoSQLConn.Enabled = false;
                chkAutoOracleConn.Enabled = true;
            }
            else
            {
                chkAutoOracleConn.Checked = false;
                chkAutoOracleConn.Enabled = false;
                chkAutoSQLConn.Enabled = true;
            }
            StatusLabel.Text = "Parameters updated! Please save your changes!";
        }
        private void EnableFormControls(bool ControlsState)
        {
            // Only the tab pages, Delete and the path box are toggled. New and Open stay usable so
            // a first configuration can be created or imported.
            tbControl.Enabled = ControlsState;
            btnDel.Enabled = ControlsState;
            TxtConfFullPath.Enabled = ControlsState;

            if (ControlsState == false)
            {
                this.tabPage1.Select();
                this.tabPage1.Show();
                // Clearing the path box when disabling matters: btnDel_Click and the selection
                // handler treat this text as the current configuration's file.
                TxtConfFullPath.Text = "";
            }
        }

        /// <summary>
        /// Refresh Combobox List from Registry
        /// </summary>
        private void RefreshConfListBox()
        {
            cmbConfigurations.Items.Clear();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\AutoDBConn ADDIN\Configurations");

            // The combo box items are value names in the order the registry returns them, and
            // their file paths are looked up again on selection.
            if (key.ValueCount > 0)
            {
                EnableFormControls(true);

                string[] valueNames = key.GetValueNames();
                foreach (string valueName in valueNames)
                {
                    cmbConfigurations.Items.Add(valueName);
                }
                // Selecting index 0 raises SelectedIndexChanged when the index changes, which
                // loads that configuration if the form is marked loaded.
                cmbConfigurations.SelectedIndex = 0;
            }
            else
                EnableFormControls(false);

        }

        /// <summary>
        /// Combobox Change Event
        /// </summary>
        private void cmbConfigurations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Globals.FrmAutoDBConnLoaded == true)
            {
                XMLConfigurations x = new XMLConfigurations();
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\AutoDBConn ADDIN\Configurations");
                string[] valueNames = key.GetValueNames();
                foreach (string valueName in valueNames)
                {
                    // Finds the registry value whose name equals the selected item and loads its
                    // file. The path box is filled first because ReadXmlConf receives that text as
                    // its path.
                    if (cmbConfigurations.SelectedItem.ToString() == valueName)
                    {
                        TxtConfFullPath.Text = key.GetValue(valueName).ToString();
                        //read values from the file for the TO
                        x.ReadXmlConf(valueName, TxtConfFullPath.Text);
                        // The changed flag and status are reset after the read. If the read
                        // changes controls whose handlers write the status, this replaces their
                        // message.
                        Globals.HasAnyChanges = false;
                        StatusLabel.Text = "No Changes...";
                    }
                }
            }
        }                

        /// <summary>
        /// New Configuration File
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                //TO
                XMLConfigurations x = new XMLConfigurations();
                GetFrmOptions o = new GetFrmOptions();

                //Save File Dialog
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                // Set filter for file extension
                saveFileDialog1.Filter = "AutoDBConn Configuration Parameters | *.xml";
                saveFileDialog1.ValidateNames = true;
                saveFileDialog1.Title = "Select the Location for Configuration File (Please don't use spaces or special characters in the name)";
                saveFileDialog1.SupportMultiDottedExtensions = false;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    /*<value added to registry>*/
                    string FileSpec = saveFileDialog1.FileName;
                    // The configuration name is the file name with every run of characters other
                    // than letters, digits and underscore removed. For example, "C:\conf\My
                    // Site-01.xml" gives "MySite01". Two files whose names reduce to the same text
                    // share one registry value, and SetValue keeps the later path.
                    string FileName = Regex.Replace(Path.GetFileNameWithoutExtension(saveFileDialog1.FileName), @"[^0-9a-zA-Z_]+", "");

                    RegistryKey AppKey = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("AutoDBConn ADDIN").CreateSubKey("Configurations");
                    AppKey.SetValue(FileName, FileSpec);
                    /*</value added to registry>*/
                    RefreshConfListBox();
                    // Selecting the new name runs the selection handler, which puts FileSpec into
                    // TxtConfFullPath. WriteConfXML below reads the path from that box.
                    cmbConfigurations.SelectedItem = FileName;
                    /* <Configuration file saving procedures> */
                    using (FileStream fs = File.Create(FileSpec))
                    {
                        // File.Create creates the file, or truncates an existing one to empty,
                        // before WriteConfXML fills it.
                        fs.Close();
                    }
                    /* </Configuration file saving procedures> */
                    x.WriteConfXML(o.ConfName, TxtConfFullPath.Text, o.ChkCloseAllViewsExcept1, o.ChkFitAll,
                        o.DefaultDBConn, o.ORCLConnectionName, o.ConnectionType, o.ORCLHost, o.ORCLPort, o.ORCLService,
                        o.ORCLServiceName, o.ORCLUserName, XMLConfigurations.Encrypt(o.ORCLPassword), o.ORCLUseNTLM,
                        o.ORCLAutoConnect, o.SQLConnName, o.SQLHostname,o.SQLDatabase, o.SQLUserName,
                        XMLConfigurations.Encrypt(o.SQLPassword), o.SQLUseNTLM, o.SQLAutoConnect);
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, registry or file steps is rethrown wrapped, so it
                // leaves this handler unhandled.
                throw new ApplicationException("Error: ", ex);
            }

            
        }
        
        /// <summary>
        /// Delete Configuration File
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            XMLConfigurations x = new XMLConfigurations();
            // Delete is enabled only while configurations exist, so the selected item is not null
            // here.
            if (MessageBox.Show("Are you really delete this configuration? This operation cannot be undone!", "Delete Confirmation!", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                //Delete from File system
                string FullSpec = TxtConfFullPath.Text;
                //Delete from registry value
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("AutoDBConn ADDIN").CreateSubKey("Configurations");
                // The file path was captured above because the refresh changes the selection. That
                // refresh either fills the path box with another configuration's path or clears it
                // when none remain.
                key.DeleteValue(cmbConfigurations.SelectedItem.ToString());
                RefreshConfListBox();

                // The registry entry is removed before the file, so a failure while deleting the
                // file still leaves the configuration unlisted.
                x.DeleteConfigurationFile(FullSpec);
                
            }
        }
        /// <summary>
        /// Save Configurations Button Event
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            XMLConfigurations x = new XMLConfigurations();
            //Gets form options values into Wrapper
            GetFrmOptions o = new GetFrmOptions();
            // Writes to o.ConfPath with both passwords encrypted. Afterward only the status text
            // is reset; Globals.HasAnyChanges is left as it was.
            x.WriteConfXML(o.ConfName, o.ConfPath, o.ChkCloseAllViewsExcept1, o.ChkFitAll,
                        o.DefaultDBConn, o.ORCLConnectionName, o.ConnectionType, o.ORCLHost, o.ORCLPort, o.ORCLService,
                        o.ORCLServiceName, o.ORCLUserName, XMLConfigurations.Encrypt(o.ORCLPassword), o.ORCLUseNTLM,
                        o.ORCLAutoConnect, o.SQLConnName, o.SQLHostname, o.SQLDatabase, o.SQLUserName,
                        XMLConfigurations.Encrypt(o.SQLPassword), o.SQLUseNTLM, o.SQLAutoConnect);

            StatusLabel.Text = "No Changes...";
        }
        /// <summary>
        /// Open Configuration File
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                //TO
                XMLConfigurations x = new XMLConfigurations();
                SetFrmOptions o = new SetFrmOptions();
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                // Set filter for file extension
                openFileDialog1.Filter = "AutoDBConn Configuration Parameters | *.xml";
                openFileDialog1.ValidateNames = true;
                openFileDialog1.Title = "Select the Location for Configuration File";
                openFileDialog1.SupportMultiDottedExtensions = false;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //<value added to registry/>
                    string fileName = openFileDialog1.FileName;
                    // The configuration name comes from the XML content, not the file name, and
                    // decides whether an existing registry entry is replaced.
                    string confName = x.ReadConfFromXmlConf(fileName);
                    if (x.ConfigurationExists(confName))
                    {
                        // Cancelling here registers nothing and leaves the current selection
                        // unchanged.
                        if (MessageBox.Show("This Configuration already exists in this application! Press OK to overwrite!", "Overwrite Configuration from XML?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            RegistryKey AppKey = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("AutoDBConn ADDIN").CreateSubKey("Configurations");
                            AppKey.SetValue(confName, fileName);
                            RefreshConfListBox();
                            o.SetConfName(confName);
                            // Reads from whatever path TxtConfFullPath holds after the refresh and
                            // SetConfName.
                            x.ReadXmlConf(confName, TxtConfFullPath.Text);
                        }
                    }else
                    {
                        RegistryKey AppKey = Registry.CurrentUser.OpenSubKey("Software", true).CreateSubKey("AutoDBConn ADDIN").CreateSubKey("Configurations");
                        AppKey.SetValue(confName, fileName);
                        RefreshConfListBox();
                        // Selecting the new name makes the selection handler fill the path box and
                        // load the file. The next line then reads the same file again.
                        cmbConfigurations.SelectedItem = confName;
                        x.ReadXmlConf(confName, TxtConfFullPath.Text);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error: ", ex);
            }
           
        }

        private void cmbConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "Oracle Connect Descriptor", which uses host, port and service. Index 1
            // is "Oracle Service Name", which uses only the service name field. Each choice
            // disables the other's inputs.
            if (cmbConnectionType.SelectedIndex == 0)
            {
                LblORCLServiceName.Enabled = false;
                TxtORCLServiceName.Enabled = false;

                LblORCLHostPort.Enabled = true;
                TxtORCLHost.Enabled = true;
                TxtORCLPort.Enabled = true; 
                lblORCLService.Enabled = true; 
                TxtORCLService.Enabled = true;

            }else
            {
                LblORCLServiceName.Enabled = true;
                TxtORCLServiceName.Enabled = true;

                LblORCLHostPort.Enabled = false;
                TxtORCLHost.Enabled = false;
                TxtORCLPort.Enabled = false;
                lblORCLService.Enabled = false;
                TxtORCLService.Enabled = false;
            }
            StatusLabel.Text = "Parameters updated! Please save your changes!";
        }

        private void chkORCLWindowsAuth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkORCLWindowsAuth.Checked == true)
            {
                TxtORCLUserName.Enabled = false;
                TxtORCLPassword.Enabled = false;
            }
            else
            {
                TxtORCLUserName.Enabled = true;
                TxtORCLPassword.Enabled = true;
            }
            
        }

        private void chkSQLWindowsAuth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSQLWindowsAuth.Checked == true)
            {
                TxtSQLUserName.Enabled = false;
                TxtSQLPassword.Enabled = false;
            }
            else
            {
                TxtSQLUserName.Enabled = true;
                TxtSQLPassword.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to the text and check events of most inputs, so any edit marks the form as having
        /// unsaved changes.
        /// </summary>
        private void Parameters_Changed(object sender, EventArgs e)
        {
            StatusLabel.Text = "Parameters updated! Please save your changes!";
        }

        private void chkORCLWindowsAuth_CheckedChanged_1(object sender, EventArgs e)
        {
            // With Windows authentication checked, the user name and password boxes are disabled,
            // but their text is kept and still written on save.
            if (chkORCLWindowsAuth.Checked == false)
            {
                TxtORCLUserName.Enabled = true;
                TxtORCLPassword.Enabled = true;
            }
            else
            {
                TxtORCLUserName.Enabled = false;
                TxtORCLPassword.Enabled = false;
            }
            StatusLabel.Text = "Parameters updated! Please save your changes!";
        }

        private void chkSQLWindowsAuth_CheckedChanged_1(object sender, EventArgs e)
        {
            // Same rule as the Oracle tab: integrated authentication disables the SQL Server user
            // name and password boxes without clearing them.
            if (chkSQLWindowsAuth.Checked == false)
            {
                TxtSQLUserName.Enabled = true;
                TxtSQLPassword.Enabled = true;
            }
            else
            {
                TxtSQLUserName.Enabled = false;
                TxtSQLPassword.Enabled = false;
            }
            StatusLabel.Text = "Parameters updated! Please save your changes!";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Form.ActiveForm.Close();
            Globals.FrmAutoDBConnLoaded = false;
        }

        private void frmAutoDBConn_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The flag is also cleared here, so closing by the title bar still stops later
            // selection changes from reading files.
            Globals.FrmAutoDBConnLoaded = false;
        }
    }
}
