// Stand-in for Windows: the physical disks and their mounted volumes as WMI would report them,
// read from /sys/block and /proc/mounts. The System.Management stand-in and the performance
// counter host both compile this file, so their disk numbers and drive letters agree.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    internal static class LinuxDisks
    {
        internal class Volume
        {
            public int Partition;
            public string Letter;
        }

        internal class Disk
        {
            public int Number;
            public string Name;
            public List<Volume> Volumes = new List<Volume>();

            // The PhysicalDisk instance name: the disk number, then its drive letters.
            public string InstanceName
            {
                get { return Number + string.Concat(Volumes.Select(v => " " + v.Letter)); }
            }
        }

        // Physical disks are the block devices with a device entry, numbered 0, 1, ... in name
        // order. Each of their partitions, or the whole disk where it has none, that is mounted
        // gets a drive letter from C: on.
        internal static List<Disk> Read()
        {
            var mounted = new HashSet<string>(File.ReadAllLines("/proc/mounts")
                .Select(l => l.Split(' ')[0]).Where(d => d.StartsWith("/dev/")).Select(Path.GetFileName));
            var disks = new List<Disk>();
            char letter = 'C';
            foreach (string dir in Directory.GetDirectories("/sys/block").OrderBy(d => d, StringComparer.Ordinal))
            {
                if (!Directory.Exists(Path.Combine(dir, "device"))) continue;
                var disk = new Disk { Number = disks.Count, Name = Path.GetFileName(dir) };
                var parts = Directory.GetDirectories(dir).Where(p => File.Exists(Path.Combine(p, "partition")))
                    .OrderBy(p => int.Parse(File.ReadAllText(Path.Combine(p, "partition")).Trim()))
                    .Select(Path.GetFileName).ToList();
                if (parts.Count == 0) parts.Add(disk.Name);
                for (int i = 0; i < parts.Count; i++)
                {
                    if (mounted.Contains(parts[i]) && letter <= 'Z')
                    {
                        disk.Volumes.Add(new Volume { Partition = i, Letter = letter++ + ":" });
                    }
                }
                disks.Add(disk);
            }
            return disks;
        }
    }
}
