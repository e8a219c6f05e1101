namespace ZENLETIX.Tests
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using Xunit;

    public class FTDIChooserTests
    {
        /// <summary>
        /// Runs the built FTDIChooser and reads what the dpinst stand-in beside it printed: a folder with a
        /// space reaches the installer as one argument.
        /// </summary>
        [Fact]
        public void StartsTheAmd64InstallerFromItsOwnFolderWithEveryArgument()
        {
            var folder = AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            var start = new ProcessStartInfo(Path.Combine(folder, "FTDIChooser"), "/q /lm /path \"my drivers\"")
            {
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetTempPath(),
            };
            using var chooser = Process.Start(start);
            var output = chooser.StandardOutput.ReadToEnd();
            chooser.WaitForExit();

            Assert.Equal($"dpinst-amd64.exe 4 args: /q /lm /path my drivers cwd: {folder}\n", output);
        }
    }
}
