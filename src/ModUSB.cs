/*
 * Restarts devices whose ID contains the given text by running the devcon executable in a bin
 * folder next to the running assembly, choosing its 64- or 32-bit build.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.IO.Compression;



namespace Test
{
    public class ModUSB
    {
        public static void ResetUSB(string vid)
        {

            string tool = @"bin\\devcon_x64.exe";
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\";
            if (!Wow.Is64BitOperatingSystem)
            {
                tool = @"bin\\devcon_x32.exe";
            }

            if (!File.Exists(dir + tool))
            {
                throw new Exception(string.Format("Executable File \"{0}\" does not exist", tool));
            }

            ProcessStartInfo psi = new ProcessStartInfo();

            psi.CreateNoWindow = false;
            psi.UseShellExecute = false;
            psi.FileName = dir + tool; 
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            // Wildcards on both sides match any device ID containing vid, so "VID_1234" restarts
            // every matching device.
            psi.Arguments = "restart *" + vid + "*";


            try
            {
                using (Process appProc = Process.Start(psi))
                {


                    // Blocks until devcon exits, and the empty catch swallows any failure to start
                    // it.
                    appProc.WaitForExit();

                }
            }
            catch
            {

            }

        }

    }




}
