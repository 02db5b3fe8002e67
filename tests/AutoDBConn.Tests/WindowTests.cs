/*
 * Drives the window opened by the "AutoDBConn Form" key-in. It covers listing and choosing
 * configurations, the toolbar's New, Save, Open and Delete buttons with their dialogs answered
 * through Answer, and the fields enabled by the connection settings. Results are checked in the
 * window, in the registry key of registered configurations, and by reading written files back into
 * Globals.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AutoDBConn.Tests
{
    public class WindowTests : AddInFixture
    {
        /// <summary>
        /// GetValue returns null for an unregistered name, and the delete test relies on that.
        /// </summary>
        static object Registered(string name)
        {
            return Registry.CurrentUser.OpenSubKey(ConfigurationsKey).GetValue(name);
        }

        [Fact]
        public void FormOpensOneWindowListingTheConfigurationsAndShowingTheFirst()
        {
            Configuration("A", "Oracle Spatial");
            Configuration("B", "SQL Server");

            Keyin("AutoDBConn Form");
            frmAutoDBConn window = Window();
            string first = window.cmbConfigurations.Items[0].ToString();
            // The names are sorted before comparing, so the test does not fix their order in the
            // list; it only expects the first one to be shown.
            Assert.Equal(new[] { "A", "B" }, window.cmbConfigurations.Items.Cast<string>().OrderBy(name => name));
            Assert.Equal(first, window.cmbConfigurations.SelectedItem);
            Assert.Equal(Registered(first), window.TxtConfFullPath.Text);
            Assert.Equal("ORA_" + first, window.TxtORCLConnectionName.Text);

            // A second Form key-in while the window is open shows exactly one dialog, answered
            // with OK, and keeps the same window; after a close, the key-in opens a new one.
            var answered = Answer(Press("OK"));
            Keyin("AutoDBConn Form");
            Assert.Single(answered);
            Assert.Same(window, Window());

            window.Close();
            Keyin("AutoDBConn Form");
            Assert.NotSame(window, Window());
        }

        [Fact]
        public void ChoosingAConfigurationShowsItsFileWithPasswordsDecrypted()
        {
            Configuration("A", "Oracle Spatial");
            string file = Configuration("B", "SQL Server", "Oracle Service Name", true);
            Keyin("AutoDBConn Form");
            frmAutoDBConn window = Window();

            // Selecting A first makes choosing B a change even when B was already selected.
            window.cmbConfigurations.SelectedItem = "A";
            window.cmbConfigurations.SelectedItem = "B";

            Assert.Equal(file, window.TxtConfFullPath.Text);
            Assert.Equal("SQL Server", window.cmbDefaultDBConn.SelectedItem);
            Assert.Equal("Oracle Service Name", window.cmbConnectionType.SelectedItem);
            Assert.Equal("ORA_B", window.TxtORCLConnectionName.Text);
            // The file holds the passwords encrypted, so these values show that the window
            // decrypts them.
            Assert.Equal("tiger", window.TxtORCLPassword.Text);
            Assert.Equal("secret", window.TxtSQLPassword.Text);
            Assert.True(window.chkSQLWindowsAuth.Checked);
            Assert.True(window.chkAutoSQLConn.Checked);
        }

        [Fact]
        public void NewRegistersTheChosenFileUnderItsCleanNameAndWritesTheWindowsValues()
        {
            string file = Path.Combine(Folder, "1 My Conf-1.xml");
            Keyin("AutoDBConn Form");
            frmAutoDBConn window = Window();

            // Answer comes before the click, since the click does not return until the save dialog
            // is closed.
            Answer(ChooseFile(file, "Save"));
            Click(window, "btnNew");

            // "1 My Conf-1.xml" is registered as 1MyConf1: the extension, the spaces and the
            // hyphen are dropped and the digits are kept.
            Assert.Equal(file, Registered("1MyConf1"));
            Assert.Equal("1MyConf1", window.cmbConfigurations.SelectedItem);
            // Reading the file back into Globals shows that it holds the values the window showed.
            new XMLConfigurations().ReadXmlConfToGlobals("1MyConf1", file);
            Assert.Equal(window.TxtORCLConnectionName.Text, Globals.ORCLConnectionName);
            Assert.Equal(window.TxtORCLPassword.Text, Globals.ORCLPassword);
            Assert.Equal(window.TxtSQLDatabase.Text, Globals.SQLDatabase);
        }

        [Fact]
        public void SaveWritesTheWindowsValuesWithPasswordsEncryptedEvenWhenTheFileIsGone()
        {
            string file = Configuration("A", "Oracle Spatial");
            Keyin("AutoDBConn Form");
            frmAutoDBConn window = Window();
            ToolStripItem status = window.statusStrip1.Items["StatusLabel"];
            // A non-ASCII password checks that the character survives encryption and reading back.
            window.TxtORCLPassword.Text = "newpäss";
            // Any edit sets the status to ask for a save, and saving sets it to No Changes...
            Assert.Equal("Parameters updated! Please save your changes!", status.Text);
            Click(window, "btnSave");
            Assert.Equal("No Changes...", status.Text);
            window.TxtSQLPassword.Text = "sqlpass";
            Assert.Equal("Parameters updated! Please save your changes!", status.Text);

            window.chkFitAll.Checked = true;
            window.cmbDefaultDBConn.SelectedItem = "SQL Server";
            window.TxtORCLHost.Text = "newhost";
            window.chkAutoSQLConn.Checked = true;
            // With the file deleted, Save writes it again at the registered path.
            File.Delete(file);

            Click(window, "btnSave");

            // The plain password must not appear, since the file stores it encrypted.
            Assert.DoesNotContain("newpäss", File.ReadAllText(file));
            new XMLConfigurations().ReadXmlConfToGlobals("A", file);
            Assert.True(Globals.FitAll);
            Assert.Equal("SQL Server", Globals.DefaultDBConn);
            Assert.Equal("newhost", Globals.ORCLHost);
            Assert.Equal("newpäss", Globals.ORCLPassword);
            Assert.Equal("sqlpass", Globals.SQLPassword);
            Assert.True(Globals.SQLAutoConnect);
        }

        [Fact]
        public void OpenRegistersTheFileUnderItsRootElementAndOverwritesOnlyAfterOK()
        {
            // The file for "2 Y" is written and then unregistered, so Open must register it by the
            // name written in the file, keeping its space, unlike New.
            string y = Configuration("2 Y", "SQL Server");
            Registry.CurrentUser.OpenSubKey(ConfigurationsKey, true).DeleteValue("2 Y");
            string a = Configuration("X", "Oracle Spatial");
            // Both a and b hold a configuration named X; writing b also registers X to b, so X is
            // set back to a.
            string b = Configuration("X", "SQL Server", "Oracle Service Name", file: Path.Combine(Folder, "b.xml"));
            Registry.CurrentUser.OpenSubKey(ConfigurationsKey, true).SetValue("X", a);
            Keyin("AutoDBConn Form");
            frmAutoDBConn window = Window();

            Answer(ChooseFile(y, "Open"));
            Click(window, "btnOpen");
            Assert.Equal(y, Registered("2 Y"));
            Assert.Equal("2 Y", window.cmbConfigurations.SelectedItem);
            Assert.Equal(y, window.TxtConfFullPath.Text);
            Assert.Equal("SQL Server", window.cmbDefaultDBConn.SelectedItem);

            // Opening b finds X already registered and asks first: Cancel leaves X on a, while OK
            // moves it to b and shows b.
            Answer(ChooseFile(b, "Open"), Press("Cancel"));
            Click(window, "btnOpen");
            Assert.Equal(a, Registered("X"));

            Answer(ChooseFile(b, "Open"), Press("OK"));
            Click(window, "btnOpen");
            Assert.Equal(b, Registered("X"));
            Assert.Equal("X", window.cmbConfigurations.SelectedItem);
            Assert.Equal(b, window.TxtConfFullPath.Text);
            Assert.Equal("Oracle Service Name", window.cmbConnectionType.SelectedItem);
        }

        [Fact]
        public void DeleteAfterOKUnregistersTheConfigurationAndDeletesItsFile()
        {
            string a = Configuration("A", "Oracle Spatial");
            string b = Configuration("B", "SQL Server");
            Keyin("AutoDBConn Form");
            frmAutoDBConn window = Window();
            window.cmbConfigurations.SelectedItem = "A";

            // Cancel in the confirmation leaves A registered and its file in place.
            Answer(Press("Cancel"));
            Click(window, "btnDel");
            Assert.Equal(a, Registered("A"));

            Answer(Press("OK"));
            Click(window, "btnDel");
            Assert.Null(Registered("A"));
            Assert.False(File.Exists(a));
            // After the delete, the list keeps only B and the window shows B's file.
            Assert.Equal(new object[] { "B" }, window.cmbConfigurations.Items.Cast<object>());
            Assert.Equal(b, window.TxtConfFullPath.Text);
        }

        [Fact]
        public void FieldsFollowTheDefaultConnectionTheOracleConnectionTypeAndWindowsAuthentication()
        {
            Configuration("A", "Oracle Spatial");
            Keyin("AutoDBConn Form");
            frmAutoDBConn window = Window();

            window.chkAutoOracleConn.Checked = true;
            // Choosing SQL Server as the default unchecks and disables Oracle's automatic
            // connection and enables SQL Server's; choosing Oracle Spatial does the reverse.
            window.cmbDefaultDBConn.SelectedItem = "SQL Server";
            Assert.False(window.chkAutoOracleConn.Checked || window.chkAutoOracleConn.Enabled);
            Assert.True(window.chkAutoSQLConn.Enabled);
            window.chkAutoSQLConn.Checked = true;
            window.cmbDefaultDBConn.SelectedItem = "Oracle Spatial";
            Assert.False(window.chkAutoSQLConn.Checked || window.chkAutoSQLConn.Enabled);
            Assert.True(window.chkAutoOracleConn.Enabled);

            // Service Name enables only the service name field, and Connect Descriptor enables
            // host, port and service instead.
            window.cmbConnectionType.SelectedItem = "Oracle Service Name";
            Assert.True(window.TxtORCLServiceName.Enabled);
            Assert.False(window.TxtORCLHost.Enabled || window.TxtORCLPort.Enabled || window.TxtORCLService.Enabled);
            window.cmbConnectionType.SelectedItem = "Oracle Connect Descriptor";
            Assert.False(window.TxtORCLServiceName.Enabled);
            Assert.True(window.TxtORCLHost.Enabled && window.TxtORCLPort.Enabled && window.TxtORCLService.Enabled);

            // Windows authentication disables the user name and password of its own database, and
            // clearing it enables them again.
            window.chkORCLWindowsAuth.Checked = true;
            window.chkSQLWindowsAuth.Checked = true;
            Assert.False(window.TxtORCLUserName.Enabled || window.TxtORCLPassword.Enabled || window.TxtSQLUserName.Enabled || window.TxtSQLPassword.Enabled);
            window.chkORCLWindowsAuth.Checked = false;
            window.chkSQLWindowsAuth.Checked = false;
            Assert.True(window.TxtORCLUserName.Enabled && window.TxtORCLPassword.Enabled && window.TxtSQLUserName.Enabled && window.TxtSQLPassword.Enabled);
        }
    }
}
