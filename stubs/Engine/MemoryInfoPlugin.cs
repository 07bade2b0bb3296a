// Stand-in for the native memory-information plugin (Common.MemoryInfoPlugin): the machine's free
// memory, read from /proc/meminfo (MemAvailable); 0 where that cannot be read.
using System.Globalization;
using System.IO;

namespace Common
{
    public static class MemoryInfoPlugin
    {
        public static double GetFreeMemoryMByte()
        {
            try
            {
                foreach (string line in File.ReadAllLines("/proc/meminfo"))
                {
                    if (line.StartsWith("MemAvailable:"))
                    {
                        string[] parts = line.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                        return double.Parse(parts[1], CultureInfo.InvariantCulture) / 1024d;
                    }
                }
            }
            catch (IOException)
            {
            }
            return 0d;
        }
    }
}
