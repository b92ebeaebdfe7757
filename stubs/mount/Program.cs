// Stand-in for the telescope mount, a device. It opens a pseudo-terminal, links it as the port
// name in the working directory (where the program's relative names COM1..COM31 resolve) and
// answers the mount's commands on it. It keeps a handle on the terminal's far side itself, so
// it goes on answering when the program closes the port and opens it again.
// Arguments: port name (COM3), model number (30), firmware: one yymmdd version for the
// mainboard, the others reporting the next days, or four versions "main,hc,ra,dec"; then, for
// tests, conditions: "nopec" (no PEC data recorded), "garble=:GPD05#" (that command's first reply
// garbled).
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace MountStandIn
{
    static class Program
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, TCSANOW = 0;

        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc")] static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string link);

        static int Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "COM3";
            Mount mount = new Mount(args.Length > 1 ? int.Parse(args[1]) : 30, args.Length > 2 ? args[2] : "150101", args.Length > 3 ? args[3] : "");

            int master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
            {
                Console.Error.WriteLine("mount stand-in: no pseudo-terminal (errno " + Marshal.GetLastWin32Error() + ")");
                return 1;
            }
            string slaveName = Marshal.PtrToStringAnsi(ptsname(master));
            int slave = open(slaveName, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[256];
            tcgetattr(slave, termios);
            cfmakeraw(termios);
            tcsetattr(slave, TCSANOW, termios);

            string link = Path.GetFullPath(port);
            if (File.Exists(link) || Directory.Exists(link))
                File.Delete(link);
            if (symlink(slaveName, link) != 0)
            {
                Console.Error.WriteLine("mount stand-in: cannot link " + link + " (errno " + Marshal.GetLastWin32Error() + ")");
                return 1;
            }
            Console.WriteLine("mount stand-in: model " + mount.Model + " on " + link + " -> " + slaveName);

            byte[] buffer = new byte[256];
            StringBuilder command = new StringBuilder();
            while (true)
            {
                int n = (int)read(master, buffer, (IntPtr)buffer.Length);
                if (n <= 0)
                {
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
                for (int i = 0; i < n; i++)
                {
                    char c = (char)buffer[i];
                    if (c == ':')
                        command.Length = 0;
                    command.Append(c);
                    if (c == '#' && command[0] == ':')
                    {
                        byte[] reply = Encoding.ASCII.GetBytes(mount.Answer(command.ToString()));
                        if (reply.Length > 0)
                            write(master, reply, (IntPtr)reply.Length);
                        command.Length = 0;
                    }
                }
            }
        }
    }
}
