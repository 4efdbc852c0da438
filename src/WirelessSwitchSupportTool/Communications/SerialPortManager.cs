/*
 * Lists the serial ports Windows knows of by querying Plug and Play devices through WMI and
 * keeping those whose Name contains a COM port name. Each distinct port becomes one SerialPortInfo
 * whose DisplayName puts the port name first and the device description in parentheses. The list
 * comes back sorted by port name.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;

namespace WirelessSwitchSupportTool.Communications
{
    /// <summary>
    /// COMポート管理クラスです。
    /// </summary>
    public static class SerialPortManager
    {
        /// <summary>
        /// ハードウェアマネージメントから、COMポート情報を取得し返します。
        /// </summary>
        /// <returns>使用可能なCOMプロ一覧を返却します。</returns>
        public static List<SerialPortInfo> GetSerialPortList()
        {
            List<SerialPortInfo> sinfos = new List<SerialPortInfo>();
            Dictionary<String, String> dPorts = new Dictionary<String, String>();
            // Matches COM followed by one to three digits with no leading zero, anywhere in the
            // name, such as COM3 or COM12.
            Regex regex = new Regex(@"(COM[1-9][0-9]?[0-9]?)");

            // COMポート情報の取得
            using (ManagementClass managementClass = new ManagementClass("Win32_PnPEntity"))
            {
                ManagementObjectCollection insCollection = managementClass.GetInstances();
                foreach (ManagementBaseObject managementBaseObject in insCollection)
                {
                    Object value = managementBaseObject.GetPropertyValue("Name");
                    // Devices that report no Name are skipped.
                    if (value != null)
                    {
                        String name = value.ToString();
                        if (regex.IsMatch(name))
                        {
                            String comName = regex.Match(name).Value;
                            // For "USB Serial Port (COM3)" this removes "(COM3)", the next line
                            // does the same for full-width parentheses, and the result becomes
                            // "COM3(USB Serial Port )", keeping the trailing space.
                            String displayName = name.Replace("(" + comName + ")", String.Empty);
                            displayName = displayName.Replace("（" + comName + "）", String.Empty);
                            displayName = comName + "(" + displayName + ")";
                            // A second device reporting the same COM name is skipped; the first
                            // one keeps the name.
                            if (!dPorts.ContainsKey(comName))
                            {
                                dPorts.Add(comName, displayName);
                            }
                        }
                    }
                }
            }

            // 結果を返却
            if (dPorts.Count > 0)
            {
                foreach (var item in dPorts)
                {
                    sinfos.Add(new SerialPortInfo()
                    {
                        Name = item.Key,
                        DisplayName = item.Value
                    });
                }
            }

            // 昇順に並び替えて結果を返却します。
            sinfos.Sort((v1, v2) => v1.Name.CompareTo(v2.Name));
            // Names are compared as strings, so COM10 sorts before COM2; when no device matches,
            // the list is empty.
            return sinfos;
        }
    }
}
