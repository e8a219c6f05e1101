/*
 * Picks the driver installer matching the operating system's bitness and starts it from this
 * program's folder, passing along every command-line argument unchanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace FTDIChooser
{
    class Program
    {
        static void Main(String[] args)
        {
            String driver_installer;
            // Tests the operating system, not this process, so a 32-bit build on 64-bit Windows
            // still picks the amd64 installer.
            if (Environment.Is64BitOperatingSystem)
            {
                driver_installer = "dpinst-amd64.exe";
            }
            else
            {
                driver_installer = "dpinst-x86.exe";
            }
            
            ProcessStartInfo process = new ProcessStartInfo(driver_installer);
            if (args.Contains("/q")) //Quiet mode copied from:
                //http://msdn.microsoft.com/en-US/library/windows/hardware/ff540152(v=vs.85).aspx
            {
                process.CreateNoWindow = true;
                process.WindowStyle = ProcessWindowStyle.Hidden;
            }
            // The installer runs in the folder holding this assembly, not the caller's current
            // directory.
            String exe_directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            process.WorkingDirectory = exe_directory;
            // Arguments, including /q, are passed through so the installer sees the same switches.
            foreach (String arg in args) process.ArgumentList.Add(arg);

            // Main does not wait for the installer and returns right after starting it.
            Process.Start(process);
        }
    }
}
