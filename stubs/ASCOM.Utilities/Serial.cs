// Stand-in for the ASCOM platform's Serial: only the members that the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace ASCOM.Utilities
{
    public class Serial : IDisposable
    {
        /// <summary>
        /// The ports present: the system's, and each COM1..COM31 that exists in the working
        /// directory, where relative port names resolve.
        /// </summary>
        public string[] AvailableCOMPorts
        {
            get
            {
                List<string> ports = new List<string>(SerialPort.GetPortNames());
                for (int i = 1; i < 32; i++)
                {
                    if (File.Exists("COM" + i) && !ports.Contains("COM" + i))
                        ports.Add("COM" + i);
                }
                return ports.ToArray();
            }
        }

        public void Dispose()
        {
        }
    }
}
