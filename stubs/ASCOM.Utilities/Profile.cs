// Stand-in for the ASCOM platform's Profile: only the members that the program calls.
// Each value is one file, <ApplicationData>/ASCOM/<DeviceType> Drivers/<driverId>/<name>, so the
// telescope driver and a second start, in other processes, share it with the program.
using System;
using System.IO;

namespace ASCOM.Utilities
{
    public class Profile
    {
        public string DeviceType { get; set; }

        string PathOf(string driverId, string name)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "ASCOM", DeviceType + " Drivers", driverId, name);
        }

        /// <summary>The stored string, or "" when nothing is stored.</summary>
        public string GetValue(string driverId, string name)
        {
            try
            {
                return File.ReadAllText(PathOf(driverId, name));
            }
            catch (IOException)
            {
                return "";
            }
            catch (UnauthorizedAccessException)
            {
                return "";
            }
        }

        /// <summary>Written to a temporary file and renamed into place, so no reader sees half a value.</summary>
        public void WriteValue(string driverId, string name, string value)
        {
            string path = PathOf(driverId, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string temp = path + "." + Guid.NewGuid().ToString("N") + ".tmp";
            File.WriteAllText(temp, value);
            if (File.Exists(path))
                File.Replace(temp, path, null);
            else
                File.Move(temp, path);
        }
    }
}
