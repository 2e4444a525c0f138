// Stands in for wr_Lib1.wr_GetHardwareInfo of the maker's library wr_Lib1, which can't be had.
// GetCPUId gives a text that names this machine's processor; PostgreSQL_WrsController.cs:83 uses
// it as the key of a local encrypted cache file, so it only has to be the same on every run.
using System.IO;
using System.Management;
using System.Text;

namespace wr_Lib1
{
    public class wr_GetHardwareInfo
    {
        private static readonly string[] CpuInfoKeys = { "vendor_id", "cpu family", "model", "stepping",
            "CPU implementer", "CPU architecture", "CPU variant", "CPU part", "CPU revision" };

        /// <summary>From /proc/cpuinfo (first processor) on Linux, else Win32_Processor.ProcessorId; "" if neither answers.</summary>
        public string GetCPUId()
        {
            if (File.Exists("/proc/cpuinfo"))
            {
                StringBuilder id = new StringBuilder();
                foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
                {
                    if (line.Trim().Length == 0 && id.Length > 0) break; // end of the first processor
                    int colon = line.IndexOf(':');
                    if (colon < 0) continue;
                    string key = line.Substring(0, colon).Trim();
                    if (System.Array.IndexOf(CpuInfoKeys, key) >= 0)
                        id.Append(id.Length > 0 ? "-" : "").Append(line.Substring(colon + 1).Trim());
                }
                if (id.Length > 0) return id.ToString();
            }
            try
            {
                using (ManagementObjectSearcher s = new ManagementObjectSearcher("select ProcessorId from Win32_Processor"))
                    foreach (ManagementBaseObject o in s.Get())
                        return (o["ProcessorId"] ?? "").ToString();
            }
            catch (System.Exception) { } // no WMI here (e.g. under Mono)
            return "";
        }
    }
}
