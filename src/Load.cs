/*
 * Opens the add-in's main window at most once per process. Form attaches a new frmAutoDBConn to
 * clsAutoDBConn.s_addin, shows it and marks Globals as loaded; later calls only show a message.
 * The unparsed argument is not read.
 */
using System;
using System.Windows.Forms;

namespace AutoDBConn
{
    class Load
    {
        public static frmAutoDBConn FormMain;

        public static void Form(string unparsed)
        {

            if (!Globals.FrmAutoDBConnLoaded)
            {
                try
                {
                    FormMain = new frmAutoDBConn();

                    FormMain.AttachAsTopLevelForm(clsAutoDBConn.s_addin, true);
                    FormMain.Show();

                    // The flag is set only after Show returns, so if creation or attachment
                    // throws, it stays false and a later call can try again.
                    Globals.FrmAutoDBConnLoaded = true;
                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as an ApplicationException that keeps the original
                    // exception as its inner exception.
                    throw new ApplicationException("Error: ", ex);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("AutoDBConn is already running!");
            }

        }

    }
}
