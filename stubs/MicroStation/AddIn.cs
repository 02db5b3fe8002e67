// Stands in for MicroStation's Bentley.MicroStation add-in types: only the members that AutoDBConn calls.
using System;

namespace Bentley.MicroStation
{
    /// <summary>
    /// Supplies the add-in attribute, base class, COM application holder and form adapter with
    /// minimal bodies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public string MdlTaskID { get; set; }
        public string KeyinTree { get; set; }
    }

    public abstract class AddIn
    {
        protected AddIn(IntPtr mdlDesc)
        {
        }

        protected abstract int Run(string[] commandLine);

        internal int Start(string[] commandLine)
        {
            return Run(commandLine);
        }
    }
}

namespace Bentley.MicroStation.InteropServices
{
    public static class Utilities
    {
        public static Bentley.Interop.MicroStationDGN.Application ComApp { get; } = new Bentley.Interop.MicroStationDGN.Application();
    }
}

namespace Bentley.MicroStation.WinForms
{
    public class Adapter : System.Windows.Forms.Form
    {
        public void AttachAsTopLevelForm(AddIn addIn, bool isMdlDialog)
        {
        }
    }
}
