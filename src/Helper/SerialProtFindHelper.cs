/*
 * Lists serial port names by asking WMI for every Plug and Play device, keeping each device Name
 * that contains "COM", and then taking the text between the last opening parenthesis and the final
 * character. GetCom calls GetSerialPort, which runs MulGetHardwareInfo with Win32_PnPEntity and
 * the Name property. The enum member name is pasted into a WQL query as the class name. No state
 * is kept between calls, so each call runs a fresh query. A failure partway through the query
 * yields the names gathered before it rather than an exception.
 */
using System.Collections.Generic;
using System.Management;

namespace MI610ThirdEdition.Helper
{
    class SerialProtFindHelper
    {
        /// <summary>
        /// Member names are turned into text and concatenated into the query, so each must spell an
        /// existing WMI class exactly; renaming a member changes the class that gets queried.
        /// </summary>
        private enum HardwareEnum
        {
            // 硬件
            Win32_Processor, // CPU 处理器
            Win32_PhysicalMemory, // 物理内存条
            Win32_Keyboard, // 键盘
            Win32_PointingDevice, // 点输入设备，包括鼠标。
            Win32_FloppyDrive, // 软盘驱动器
            Win32_DiskDrive, // 硬盘驱动器
            Win32_CDROMDrive, // 光盘驱动器
            Win32_BaseBoard, // 主板
            Win32_BIOS, // BIOS 芯片
            Win32_ParallelPort, // 并口
            Win32_SerialPort, // 串口
            Win32_SerialPortConfiguration, // 串口配置
            Win32_SoundDevice, // 多媒体设置，一般指声卡。
            Win32_SystemSlot, // 主板插槽 (ISA & PCI & AGP)
            Win32_USBController, // USB 控制器
            Win32_NetworkAdapter, // 网络适配器
            Win32_NetworkAdapterConfiguration, // 网络适配器设置
            Win32_Printer, // 打印机
            Win32_PrinterConfiguration, // 打印机设置
            Win32_PrintJob, // 打印机任务
            Win32_TCPIPPrinterPort, // 打印机端口
            Win32_POTSModem, // MODEM
            Win32_POTSModemToSerialPort, // MODEM 端口
            Win32_DesktopMonitor, // 显示器
            Win32_DisplayConfiguration, // 显卡
            Win32_DisplayControllerConfiguration, // 显卡设置
            Win32_VideoController, // 显卡细节。
            Win32_VideoSettings, // 显卡支持的显示模式。

            // 操作系统
            Win32_TimeZone, // 时区
            Win32_SystemDriver, // 驱动程序
            Win32_DiskPartition, // 磁盘分区
            Win32_LogicalDisk, // 逻辑磁盘
            Win32_LogicalDiskToPartition, // 逻辑磁盘所在分区及始末位置。
            Win32_LogicalMemoryConfiguration, // 逻辑内存配置
            Win32_PageFile, // 系统页文件信息
            Win32_PageFileSetting, // 页文件设置
            Win32_BootConfiguration, // 系统启动配置
            Win32_ComputerSystem, // 计算机信息简要
            Win32_OperatingSystem, // 操作系统信息
            Win32_StartupCommand, // 系统自动启动程序
            Win32_Service, // 系统安装的服务
            Win32_Group, // 系统管理组
            Win32_GroupUser, // 系统组帐号
            Win32_UserAccount, // 用户帐号
            Win32_Process, // 系统进程
            Win32_Thread, // 系统线程
            Win32_Share, // 共享
            Win32_NetworkClient, // 已安装的网络客户端
            Win32_NetworkProtocol, // 已安装的网络协议
            Win32_PnPEntity // 获取串口名称
        }

        /// <summary>
        /// 硬件信息
        /// </summary>
        /// <param name="hardType">硬件类型</param>
        /// <param name="propKey">参数</param>
        /// <returns></returns>
        static string[] MulGetHardwareInfo(HardwareEnum hardType, string propKey)
        {
            // Created before the try so the catch block can still return the names found before an
            // exception.
            List<string> list = new List<string>();
            try
            {
                // For Win32_PnPEntity the query text becomes "select * from Win32_PnPEntity".
                using (var searcher = new ManagementObjectSearcher("select * from " + hardType))
                {
                    var hardInfos = searcher.Get();
                    foreach (var hardInfo in hardInfos)
                    {
                        // Null objects and null property values are skipped, and the "COM" test is
                        // an ordinal, case-sensitive substring check, so a name containing only
                        // lowercase "com" is not kept.
                        if (hardInfo != null &&
                            hardInfo.Properties[propKey].Value != null &&
                            hardInfo.Properties[propKey].Value.ToString().Contains("COM"))
                        {
                            list.Add(hardInfo.Properties[propKey].Value.ToString());
                        }
                    }

                    searcher.Dispose();
                }

                return list.ToArray();
            }
            catch
            {
                return list.ToArray();
            }
        }

        /// <summary>
        /// 获取串口信息
        /// </summary>
        public static string[] GetSerialPort()
        {
            return MulGetHardwareInfo(HardwareEnum.Win32_PnPEntity, "Name");
        }

        /// <summary>
        /// 获取串口名称集合
        /// </summary>
        /// <returns></returns>
        public static string[] GetCom()
        {
            string[] deviceNames = GetSerialPort();
            if (deviceNames == null)
            {
                return null;
            }

            List<string> portNames = new List<string>();
            foreach (var deviceName in deviceNames)
            {
                // For "USB Serial Port (COM3)" the last "(" is at 16, so Substring(17, 22 - 16 -
                // 2) yields "COM3"; the final character is always dropped on the assumption that
                // it is ")", and names without "(" are left out.
                int index = deviceName.LastIndexOf("(", System.StringComparison.Ordinal);
                if (index >= 0)
                {
                    portNames.Add(deviceName.Substring(index + 1, deviceName.Length - index - 2));
                }
            }

            return portNames.ToArray();
        }
    }
}
