/*
 * Sets up each test of the add-in. A static constructor loads the add-in once. Each test instance
 * saves and clears the registered configurations and works in its own temporary folder. Dispose
 * closes the add-in's windows, puts the registry back and deletes the folder. Keyin captures the
 * key-ins sent back, Click drives the window's toolbar, and Answer must be called before any click
 * that opens a dialog, since that click waits for the dialog to close.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoDBConn;
using Bentley.MicroStation;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoDBConn.Tests
{
    /// <summary>
    /// Loads the add-in into the MicroStation stand-in once; each test starts with no configuration registered
    /// and an empty folder, and leaves the registry, the folder and the window as it found them.
    /// </summary>
    public abstract class AddInFixture : IDisposable
    {
        protected const string ConfigurationsKey = @"Software\AutoDBConn ADDIN\Configurations";
        /// <summary>
        /// xUnit builds a new fixture instance for every test, so every test gets its own empty
        /// folder, which Dispose deletes recursively.
        /// </summary>
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "AutoDBConn.Tests." + Guid.NewGuid().ToString("N"));
        readonly Dictionary<string, object> savedConfigurations = new Dictionary<string, object>();

        /// <summary>
        /// A static constructor runs only once, so the add-in is loaded before the first test of
        /// either test class and never again.
        /// </summary>
        static AddInFixture()
        {
            Host.LoadAddIn(typeof(frmAutoDBConn).Assembly.Location);
        }

        /// <summary>
        /// CreateSubKey opens the key for writing and creates it when absent; every existing value
        /// is copied out and deleted, so a test sees only what it registers itself.
        /// </summary>
        protected AddInFixture()
        {
            Directory.CreateDirectory(Folder);
            RegistryKey key = Registry.CurrentUser.CreateSubKey(ConfigurationsKey);
            foreach (string name in key.GetValueNames())
            {
                savedConfigurations[name] = key.GetValue(name);
                key.DeleteValue(name);
            }
        }

        public void Dispose()
        {
            // ToList copies the forms first, because closing a form removes it from OpenForms
            // while the loop runs; closing them also lets the next test's Window find exactly one.
            foreach (frmAutoDBConn form in Application.OpenForms.OfType<frmAutoDBConn>().ToList())
            {
                form.Close();
            }
            // Values the test registered are removed before the saved ones are written back, so a
            // reused name ends with its saved path.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(ConfigurationsKey);
            foreach (string name in key.GetValueNames())
            {
                key.DeleteValue(name);
            }
            foreach (KeyValuePair<string, object> saved in savedConfigurations)
            {
                key.SetValue(saved.Key, saved.Value);
            }
            Directory.Delete(Folder, true);
        }

        /// <summary>Writes and registers a configuration whose passwords are "tiger" (Oracle) and "secret" (SQL Server).</summary>
        protected string Configuration(string name, string defaultDBConn, string connectionType = "Oracle Connect Descriptor", bool windowsAuthentication = false, bool autoConnect = true, bool viewOptions = false, string file = null)
        {
            file = file ?? Path.Combine(Folder, name + ".xml");
            // Both connection names come from the configuration name, e.g. ORA_X and SQL_X for X,
            // and both passwords are stored encrypted; windowsAuthentication and autoConnect apply
            // to both databases alike.
            new XMLConfigurations().WriteConfXML(name, file, viewOptions, viewOptions, defaultDBConn,
                "ORA_" + name, connectionType, "orahost", "1521", "orcl", "ORCLSVC", "scott", XMLConfigurations.Encrypt("tiger"), windowsAuthentication, autoConnect,
                "SQL_" + name, "sqlhost", "gisdb", "sa", XMLConfigurations.Encrypt("secret"), windowsAuthentication, autoConnect);
            Registry.CurrentUser.CreateSubKey(ConfigurationsKey).SetValue(name, file);
            return file;
        }

        /// <summary>Runs key-ins as MicroStation would and returns the key-ins the add-in sent back, one a line.</summary>
        protected static string Keyin(params string[] keyins)
        {
            TextWriter console = Console.Out;
            StringWriter sent = new StringWriter();
            // The stub's SendCommand writes each key-in with Console.WriteLine, so redirecting
            // Console.Out captures what was sent; finally restores the console even when a key-in
            // throws.
            Console.SetOut(sent);
            try
            {
                foreach (string keyin in keyins)
                {
                    Host.Keyin(keyin);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // Carriage returns are dropped so that expected strings can use \n alone where
            // WriteLine ends lines with \r\n.
            return sent.ToString().Replace("\r", "");
        }

        protected static frmAutoDBConn Window()
        {
            return Application.OpenForms.OfType<frmAutoDBConn>().Single();
        }

        protected static void Click(frmAutoDBConn window, string button)
        {
            ((ToolStrip)window.Controls["ToolBar"]).Items[button].PerformClick();
        }

        /// <summary>
        /// Answers the next dialogs that the add-in opens, in order, as a user would: under Mono file dialogs
        /// and message boxes are forms in Application.OpenForms.
        /// </summary>
        protected static List<Form> Answer(params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<Form> answered = new List<Form>();
            // A Windows Forms timer ticks on the UI thread, and an open dialog's modal loop keeps
            // dispatching its ticks while the click that opened it waits.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Only a visible form other than the add-in window and not yet answered counts, so
                // a dialog still showing after its answer is not answered twice.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frmAutoDBConn) && f.Visible && !answered.Contains(f));
                if (dialog != null)
                {
                    answered.Add(dialog);
                    // The timer stops as the last answer is taken: with two answers, the first
                    // tick sees a count of 2 and the second a count of 1.
                    if (queue.Count == 1)
                    {
                        timer.Stop();
                    }
                    queue.Dequeue()(dialog);
                }
            };
            timer.Start();
            return answered;
        }

        protected static Action<Form> Press(string button)
        {
            // Access-key ampersands are removed, so "&Save" matches "Save"; First throws when no
            // button matches.
            return dialog => Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        protected static Action<Form> ChooseFile(string file, string button)
        {
            return dialog =>
            {
                Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Press(button)(dialog);
            };
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }
    }
}
