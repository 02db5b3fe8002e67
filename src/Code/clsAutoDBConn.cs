using System;
using Bentley.MicroStation;
using Application = Bentley.Interop.MicroStationDGN.Application;
using Bentley.Interop.MicroStationDGN;
using Bentley.MicroStation.InteropServices;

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
            Application CadApp = Utilities.ComApp;

            return 0;
        }
    }
}
