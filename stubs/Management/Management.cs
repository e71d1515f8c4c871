// Stand-in for System.Management (WMI) where it isn't implemented (Mono). It answers the two classes the
// client asks for, Win32_BIOS and Win32_DiskDrive, from this machine's own files (/sys/class/dmi/id,
// /sys/block/*/device); a value it can't read is null. Only the members the client uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObject : IDisposable
    {
        protected readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        /// <summary>
        /// An unknown property name gives null in this stub, unlike System.Management, which throws
        /// a ManagementException ("Not found").
        /// </summary>
        public object this[string propertyName] => properties.TryGetValue(propertyName, out object value) ? value : null;

        public void Dispose() { }

        internal static string Read(string path)
        {
            try { return File.ReadAllText(path).Trim(); }
            catch (Exception) { return null; }
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;
        internal ManagementObjectCollection(List<ManagementObject> objects) { this.objects = objects; }
        public IEnumerator GetEnumerator() => objects.GetEnumerator();
        public void Dispose() { }
    }

    public class ManagementClass : ManagementObject
    {
        private readonly string className;

        public ManagementClass(string path) { className = path; }

        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementObject>();
            if (className == "Win32_BIOS")
            {
                instances.Add(Instance(("SerialNumber", "/sys/class/dmi/id/product_serial"), ("Version", "/sys/class/dmi/id/bios_version")));
            }
            else if (className == "Win32_DiskDrive" && Directory.Exists("/sys/block"))
            {
                foreach (string device in Directory.GetDirectories("/sys/block").Where(d => Directory.Exists(Path.Combine(d, "device"))))
                {
                    instances.Add(Instance(("Model", Path.Combine(device, "device/model")), ("SerialNumber", Path.Combine(device, "device/serial"))));
                }
            }
            return new ManagementObjectCollection(instances);
        }

        private static ManagementClass Instance(params (string name, string file)[] values)
        {
            var instance = new ManagementClass(null);
            foreach (var (name, file) in values)
            {
                instance.properties[name] = Read(file);
            }
            return instance;
        }
    }
}
