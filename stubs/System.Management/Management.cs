// Stand-in for Windows' device list (System.Management / WMI), not the project's own code.
// Mono leaves WMI unimplemented. This assembly holds only what SerialPortManager calls and lists
// each serial device the program can open by a COM name: every entry named COM<n> in the current
// folder (a link to a pseudo-terminal, for example), named "<its link target> (COM<n>)" as a
// Win32_PnPEntity device name would be.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>A device: only its Name property.</summary>
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementBaseObject(string name)
        {
            this.properties["Name"] = name;
        }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            return this.properties.TryGetValue(propertyName, out value) ? value : null;
        }
    }

    /// <summary>The devices that GetInstances found.</summary>
    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }

    /// <summary>A device class; every class lists the COM entries of the current folder.</summary>
    public class ManagementClass : IDisposable
    {
        private static readonly Regex ComName = new Regex(@"^COM[0-9]+$");

        public ManagementClass(string path)
        {
        }

        public ManagementObjectCollection GetInstances()
        {
            var devices = new List<ManagementBaseObject>();
            foreach (string entry in Directory.GetFileSystemEntries(Environment.CurrentDirectory))
            {
                string name = Path.GetFileName(entry);
                if (ComName.IsMatch(name))
                {
                    devices.Add(new ManagementBaseObject(LinkTarget(entry) + " (" + name + ")"));
                }
            }
            return new ManagementObjectCollection(devices);
        }

        public void Dispose()
        {
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        private static string LinkTarget(string path)
        {
            var buffer = new byte[4096];
            int length = readlink(path, buffer, buffer.Length);
            return length > 0 ? Encoding.UTF8.GetString(buffer, 0, length) : path;
        }
    }
}
