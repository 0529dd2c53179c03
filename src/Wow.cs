/*
 * Reports whether the operating system is 64-bit, as the runtime says.
 */
using System;

namespace Test
{
    public class Wow
    {
        public static bool Is64BitOperatingSystem
        {
            get { return Environment.Is64BitOperatingSystem; }
        }
    }
}
