/*
 * Reads processor, disk and network adapter identifiers through WMI and interleaves the processor
 * and MAC strings into a 26-character machine code. GetMachineInfo fills the shared strings and
 * GetMachineCode reads them, so GetMachineInfo must run first or the code comes from the fixed
 * suffixes alone.
 */
using System.Management;
using System.Windows.Forms;

namespace lornetra
{
    class CreateMachineCode
    {
        /// <summary>
        /// Static backing fields for the instance properties, so every instance reads and writes
        /// the same values.
        /// </summary>
        public static string CPUInfoStrP="";
        public static string HDDSerialStrP="";
        public static string MACAddressStrP="";
        public static string MachineCodeStrP="";
        public string CPUInfoStr
        {
            get
            {
                return CPUInfoStrP;
            }
            set
            {
                CPUInfoStrP = value;
            }
        }

        public string HDDSerialStr
        {
            get
            {
                return HDDSerialStrP;
            }
            set
            {
                HDDSerialStrP = value;
            }
        }

        public string MACAddressStr
        {
            get
            {
                return MACAddressStrP;
            }
            set
            {
                MACAddressStrP = value;
            }
        }

        public string MachineCodeStr
        {
            get
            {
                return MachineCodeStrP;
            }
            set
            {
                MachineCodeStrP = value;
            }
        }

        public void GetMachineInfo()
        {
            //获取CPU信息
            try
            {
                // Each WMI class's instances are concatenated in enumeration order; a null
                // ProcessorId or IPEnabled value throws, which jumps to the catch block.
                CPUInfoStr = "";
                ManagementClass mcCPU = new ManagementClass("Win32_Processor");
                ManagementObjectCollection mocCPU = mcCPU.GetInstances();
                foreach (ManagementObject M in mocCPU) //获取系统CPU信息
                    CPUInfoStr = CPUInfoStr + M.Properties["ProcessorId"].Value.ToString();
                //获取硬盘序列号
                HDDSerialStr = "";
                ManagementClass mcHD = new ManagementClass("Win32_DiskDrive");
                ManagementObjectCollection mocHD = mcHD.GetInstances();
                foreach (ManagementObject M in mocHD)//获取系统硬盘信息
                    HDDSerialStr = HDDSerialStr + (string)M.Properties["Model"].Value;
                //获取MAC地址
                MACAddressStr = "";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection ObjMos = mc.GetInstances();
                foreach (ManagementObject mo in ObjMos) //获取系统网卡MAC地址信息
                {
                    // Only adapters with IP enabled contribute their MAC address, appended with no
                    // separator.
                    if ((bool)mo["IPEnabled"] == true)
                        MACAddressStr += mo["MacAddress"].ToString();
                    mo.Dispose();
                }
            }
            catch
            {
                // Any failure in the queries replaces all three strings, including any partial
                // results, with fixed values.
                HDDSerialStr = "SAMSUNG HM501IIRicoh SD/MMC Disk Device";
                MACAddressStr = "00:1D:72:5B:59:B400:21:00:1D:56:9900:50:56:C0:00:0800:50:56:C0:00:01";
                CPUInfoStr = "BFEBFBFF000006FDBFEBFBFF000006FD";

            }
        }
        public void GetMachineCode()
        {
            MachineCodeStr = "";
            int i;
            int iCPU;
            int iMAC;
            // These fixed suffixes give each source at least 13 characters, so the Substring calls
            // below stay in range even if WMI returned empty strings.
            MACAddressStr=MACAddressStr+ "00:1D:72:5B:59:B400:21:00:1D:56:9900:50:56:C0:00:0800:50:56:C0:00:01";
            CPUInfoStr=CPUInfoStr+ "BFEBFBFF000006FDBFEBFBFF000006FD";

            iCPU = 0;
            iMAC = 0;
            for (i = 0; i < 26; i++)
            {
                // Even positions take the next processor ID character and odd positions the next
                // MAC character, 13 of each, with a colon becoming an ampersand; for example CPU
                // "ABCDE..." and MAC "00:1D..." yield "A0B0C&D1ED...".
                if (i % 2 == 0)
                {
                    MachineCodeStr = MachineCodeStr + CPUInfoStr.Substring(iCPU, 1);
                    iCPU++;
                }
                else
                {
                    if (MACAddressStr.Substring(iMAC, 1) == ":")
                    {
                        MachineCodeStr = MachineCodeStr + "&";
                    }
                    else
                    {
                        MachineCodeStr = MachineCodeStr + MACAddressStr.Substring(iMAC, 1);
                    }
                    iMAC++;
                }
            }
        }
    }
}
