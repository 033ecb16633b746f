// Stand-in for System.Management (WMI), whose Mono build throws NotImplementedException: only
// ManagementClass("Win32_DiskDrive").GetInstances() and Properties["Model"].Value, read from this
// machine's block devices (/sys/block): the device's model, or its name and vendor:device ids.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary>
    /// This stub reads disk models from /sys/block rather than asking WMI, as the real
    /// ManagementClass does.
    /// </summary>
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path) { this.path = path; }

        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> disks = new List<ManagementObject>();
            // Any other class path, or a machine without /sys/block, gives an empty collection
            // here.
            if (path == "Win32_DiskDrive" && Directory.Exists("/sys/block"))
            {
                foreach (string dir in Directory.GetDirectories("/sys/block"))
                {
                    string name = Path.GetFileName(dir);
                    if (name.StartsWith("loop") || name.StartsWith("ram") || name.StartsWith("zram") || !Directory.Exists(Path.Combine(dir, "device"))) continue;
                    string model = Read(dir, "device/model");
                    if (model == "") model = (name + " " + Read(dir, "device/vendor") + ":" + Read(dir, "device/device")).Trim();
                    disks.Add(new ManagementObject(model));
                }
            }
            return new ManagementObjectCollection(disks);
        }

        private static string Read(string dir, string file)
        {
            string p = Path.Combine(dir, file);
            return File.Exists(p) ? File.ReadAllText(p).Trim() : "";
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items) { this.items = items; }

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class ManagementObject
    {
        internal ManagementObject(string model) { Properties = new PropertyDataCollection(model); }

        public PropertyDataCollection Properties { get; }
    }

    public class PropertyDataCollection
    {
        private readonly string model;

        internal PropertyDataCollection(string model) { this.model = model; }

        public PropertyData this[string name]
        {
            get
            {
                // An unknown property name throws ArgumentException here, where the real
                // collection throws ManagementException.
                if (name != "Model") throw new ArgumentException("Not found", "name");
                return new PropertyData(model);
            }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value) { Value = value; }

        public object Value { get; }
    }
}
