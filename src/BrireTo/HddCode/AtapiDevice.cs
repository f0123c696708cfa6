using System;
using System.IO;
using System.Linq;

namespace BrireTo.HddCode
{
    /// <summary>
    /// 硬盘信息
    /// </summary>
    public class HardDiskInfo
    {
        public string ModuleNumber = "";                                //型号
        public string SerialNumber = "";                                //序列号
        public string Firmware = "";                                    //固件版本
        public long Capacity;                                           //容量(Gb)
    }

    /// <summary>
    /// 读取硬盘信息:取系统(/sys/block)给出的信息,取不到时抛出异常
    /// </summary>
    public class AtapiDevice
    {
        public static HardDiskInfo GetHddInfo(int DriveIndex)
        {
            string VDevice = Directory.GetDirectories("/sys/block").Where(VDir => Directory.Exists(Path.Combine(VDir, "device"))).OrderBy(VDir => VDir).ElementAt(DriveIndex);
            HardDiskInfo VInfo = new HardDiskInfo();
            VInfo.ModuleNumber = ReadText(VDevice, "device/model");
            VInfo.SerialNumber = ReadText(VDevice, "device/serial");
            VInfo.Firmware = ReadText(VDevice, "device/rev", "device/firmware_rev");
            VInfo.Capacity = long.Parse(ReadText(VDevice, "size")) * 512 / 1024 / 1024 / 1024;
            return VInfo;
        }

        private static string ReadText(string VDevice, params string[] VNames)
        {
            foreach (string VName in VNames)
            {
                string VFile = Path.Combine(VDevice, VName);
                if (File.Exists(VFile)) return File.ReadAllText(VFile).Trim();
            }
            return "";
        }
    }
}
