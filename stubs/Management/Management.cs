// Stand-in for Windows' WMI (System.Management), whose Mono copy throws NotImplementedException.
// Only Win32_LogicalDiskToPartition is served: one object per mounted volume of LinuxDisks, with
// Antecedent and Dependent in the forms WMI gives them.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace System.Management
{
    public class ManagementBaseObject : Component
    {
        internal Dictionary<string, object> Properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return Properties[propertyName]; }
        }
    }

    public class ManagementObject : ManagementBaseObject { }

    public class ManagementClass : ManagementObject
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            // Any other class throws NotSupportedException in this stub, where WMI would list that
            // class's instances.
            if (path != "Win32_LogicalDiskToPartition") throw new NotSupportedException(path);
            string host = @"\\" + Environment.MachineName + @"\root\cimv2:";
            var list = new List<ManagementBaseObject>();
            foreach (LinuxDisks.Disk disk in LinuxDisks.Read())
            {
                foreach (LinuxDisks.Volume v in disk.Volumes)
                {
                    var mo = new ManagementObject();
                    mo.Properties["Antecedent"] = host + "Win32_DiskPartition.DeviceID=\"Disk #" + disk.Number + ", Partition #" + v.Partition + "\"";
                    mo.Properties["Dependent"] = host + "Win32_LogicalDisk.DeviceID=\"" + v.Letter + "\"";
                    list.Add(mo);
                }
            }
            return new ManagementObjectCollection(list);
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> items;

        internal ManagementObjectCollection(List<ManagementBaseObject> items)
        {
            this.items = items;
        }

        public ManagementObjectEnumerator GetEnumerator()
        {
            return new ManagementObjectEnumerator(items);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose() { }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementBaseObject> items;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> items)
            {
                this.items = items;
            }

            public ManagementBaseObject Current
            {
                get { return items[index]; }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return ++index < items.Count;
            }

            public void Reset()
            {
                index = -1;
            }

            public void Dispose() { }
        }
    }
}
