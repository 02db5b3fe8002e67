// Stands in for MicroStation's COM application object: key-ins sent to it are listed on standard output, one a line.
using System;

namespace Bentley.Interop.MicroStationDGN
{
    public class Application
    {
        public CadInputQueue CadInputQueue { get; } = new CadInputQueue();
        public CommandState CommandState { get; } = new CommandState();
    }

    public class CadInputQueue
    {
        public void SendCommand(string Command, bool JournalCommand)
        {
            Console.WriteLine(Command);
        }
    }

    public class CommandState
    {
        public void StartDefaultCommand()
        {
        }
    }
}
