/*
 * Tests ModUSB.ResetUSB with devcon_x64.exe from the bin folder beside its assembly, checking the
 * restart log and the exception raised when the tool is missing.
 */
using System;
using System.IO;
using Xunit;

namespace Test
{
    public class ModUSBTests
    {
        string tool = Path.Combine(Path.GetDirectoryName(typeof(ModUSB).Assembly.Location), "bin", "devcon_x64.exe");

        [Fact]
        public void ResetUSBRestartsMatchingDevices()
        {
            string log = Path.Combine(Path.GetDirectoryName(tool), "restarted.txt");
            // Removes any earlier log so only this run's lines are compared.
            File.Delete(log);
            ModUSB.ResetUSB("vid_1234");
            Assert.Equal(new[] { @"USB\VID_1234&PID_0001: Restarted", @"USB\VID_1234&PID_0002: Restarted" }, File.ReadAllLines(log));
        }

        [Fact]
        public void ResetUSBThrowsWhenToolIsMissing()
        {
            File.Move(tool, tool + ".off");
            try
            {
                Assert.Throws<Exception>(() => ModUSB.ResetUSB("VID_1234"));
            }
            finally
            {
                // Restores the tool even when the assertion fails, so the other test still finds
                // it.
                File.Move(tool + ".off", tool);
            }
        }
    }
}
