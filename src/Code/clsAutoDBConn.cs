/*
 * Registers the MicroStation add-in and keeps the loaded instance in a static field; Run does
 * nothing beyond returning 0.
 */
using System;
using Bentley.MicroStation;

namespace AutoDBConn
{
    [AddIn(MdlTaskID = "AutoDBConn", KeyinTree = "AutoDBConn.commands.xml")]
    sealed class clsAutoDBConn : AddIn
    {
        public static clsAutoDBConn s_addin;

        private clsAutoDBConn(IntPtr mdlDesc) : base(mdlDesc)
        {
            s_addin = this;
        }

        protected override int Run(string[] commandLine)
        {
            return 0;
        }
    }
}
