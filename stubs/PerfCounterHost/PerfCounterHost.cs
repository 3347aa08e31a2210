// Stand-in for Windows' performance counter categories "Memory", "PhysicalDisk", "Network Adapter"
// and "Processor Information", which Mono does not have. Mono keeps custom categories inside the
// process that creates them, so this host creates them, refreshes them from /proc and /sys about
// ten times a second on a background thread, then runs the given program in its own process.
// "Free System Page Table Entries" has no Linux counterpart and reads 0.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Threading;

public static class PerfCounterHost
{
    private static readonly Dictionary<string, PerformanceCounter> writers = new Dictionary<string, PerformanceCounter>();
    private static readonly Dictionary<string, long[]> lastDisk = new Dictionary<string, long[]>();
    private static List<LinuxDisks.Disk> disks;
    private static long lastTime;
    private static Thread thread;

    // Usage: PerfCounterHost.exe BeMem2.exe [arguments]. The program's own folder is searched for
    // the assemblies it uses, as when it is started by itself.
    [STAThread]
    public static int Main(string[] args)
    {
        Start();
        string program = Path.GetFullPath(args[0]);
        AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
        {
            string dll = Path.Combine(Path.GetDirectoryName(program), new AssemblyName(e.Name).Name + ".dll");
            return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
        };
        return AppDomain.CurrentDomain.ExecuteAssembly(program, args.Skip(1).ToArray());
    }

    public static void Start()
    {
        if (thread != null) return;
        const PerformanceCounterType items = PerformanceCounterType.NumberOfItems64, rate = PerformanceCounterType.RateOfCountsPerSecond64,
                                     timer = PerformanceCounterType.CounterTimer;
        Create("Memory", C("Committed Bytes", items), C("Commit Limit", items), C("Available MBytes", items), C("Cache Bytes", items),
               C("Free System Page Table Entries", items), C("Pool Nonpaged Bytes", items), C("Pool Paged Bytes", items), C("Pages/sec", rate));
        Create("PhysicalDisk", C("% Idle Time", PerformanceCounterType.Timer100NsInverse), C("Avg. Disk sec/Read", timer),
               C("Avg. Disk sec/Write", timer), C("Avg. Disk Queue Length", timer));
        Create("Network Adapter", C("Bytes Received/sec", rate), C("Bytes Sent/sec", rate), C("Packets Received Errors", items),
               C("Packets Outbound Errors", items), C("Output Queue Length", items));
        Create("Processor Information", C("Parking Status", items));
        disks = LinuxDisks.Read();
        Refresh();
        thread = new Thread(() => { while (true) { Thread.Sleep(100); Refresh(); } }) { IsBackground = true };
        thread.Start();
    }

    private static CounterCreationData C(string name, PerformanceCounterType type)
    {
        return new CounterCreationData(name, "", type);
    }

    private static void Create(string category, params CounterCreationData[] counters)
    {
        if (PerformanceCounterCategory.Exists(category)) PerformanceCounterCategory.Delete(category);
        PerformanceCounterCategory.Create(category, "", PerformanceCounterCategoryType.MultiInstance, new CounterCreationDataCollection(counters));
    }

    private static PerformanceCounter Writer(string category, string counter, string instance)
    {
        string key = category + "|" + counter + "|" + instance;
        PerformanceCounter w;
        if (!writers.TryGetValue(key, out w))
        {
            w = new PerformanceCounter(category, counter, instance, false);
            writers[key] = w;
        }
        return w;
    }

    private static void Set(string category, string counter, string instance, long value)
    {
        Writer(category, counter, instance).RawValue = value;
    }

    // Counters of CounterTimer type read Δraw / Δtime, so a value v over a period adds v × period.
    private static void Add(string category, string counter, string instance, double amount)
    {
        Writer(category, counter, instance).IncrementBy((long)amount);
    }

    private static Dictionary<string, long> ReadKeyValues(string path)
    {
        var d = new Dictionary<string, long>();
        foreach (string line in File.ReadAllLines(path))
        {
            string[] f = line.Split(new[] { ' ', ':' }, StringSplitOptions.RemoveEmptyEntries);
            long v;
            if (f.Length >= 2 && long.TryParse(f[1], out v)) d[f[0]] = v;
        }
        return d;
    }

    private static void Refresh()
    {
        try
        {
            long now = Stopwatch.GetTimestamp();
            long elapsed = lastTime == 0 ? 0 : now - lastTime;   // 100 ns ticks
            lastTime = now;

            var mem = ReadKeyValues("/proc/meminfo");
            Set("Memory", "Committed Bytes", "", mem["Committed_AS"] * 1024);
            Set("Memory", "Commit Limit", "", mem["CommitLimit"] * 1024);
            Set("Memory", "Available MBytes", "", mem["MemAvailable"] / 1024);
            Set("Memory", "Cache Bytes", "", mem["Cached"] * 1024);
            Set("Memory", "Pool Nonpaged Bytes", "", mem["SUnreclaim"] * 1024);
            Set("Memory", "Pool Paged Bytes", "", mem["SReclaimable"] * 1024);
            Set("Memory", "Free System Page Table Entries", "", 0);
            // The counter rises by major page faults here, whereas the Windows counter counts the
            // pages read from or written to disk to resolve hard faults.
            Set("Memory", "Pages/sec", "", ReadKeyValues("/proc/vmstat")["pgmajfault"]);

            // /proc/diskstats: reads, ms reading, writes, ms writing, ms busy, weighted ms in queue.
            var stats = File.ReadAllLines("/proc/diskstats").Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                            .ToDictionary(f => f[2], f => new[] { f[3], f[6], f[7], f[10], f[12], f[13] }.Select(long.Parse).ToArray());
            foreach (LinuxDisks.Disk disk in disks)
            {
                long[] s;
                if (!stats.TryGetValue(disk.Name, out s)) continue;
                string inst = disk.InstanceName;
                long[] prev;
                if (!lastDisk.TryGetValue(inst, out prev)) prev = s;
                lastDisk[inst] = s;
                Set("PhysicalDisk", "% Idle Time", inst, s[4] * 10000);
                long reads = s[0] - prev[0], writes = s[2] - prev[2];
                Add("PhysicalDisk", "Avg. Disk sec/Read", inst, reads > 0 ? (s[1] - prev[1]) / 1000.0 / reads * elapsed : 0);
                Add("PhysicalDisk", "Avg. Disk sec/Write", inst, writes > 0 ? (s[3] - prev[3]) / 1000.0 / writes * elapsed : 0);
                Add("PhysicalDisk", "Avg. Disk Queue Length", inst, (s[5] - prev[5]) * 10000.0);
            }

            // /proc/net/dev: after the colon, receive bytes and errors at 0 and 2, send at 8 and 10.
            foreach (string line in File.ReadAllLines("/proc/net/dev").Skip(2))
            {
                string[] nf = line.Split(':');
                long[] f = nf[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToArray();
                string inst = nf[0].Trim().Replace("(", "[").Replace(")", "]").Replace("#", "_");
                Set("Network Adapter", "Bytes Received/sec", inst, f[0]);
                Set("Network Adapter", "Bytes Sent/sec", inst, f[8]);
                Set("Network Adapter", "Packets Received Errors", inst, f[2]);
                Set("Network Adapter", "Packets Outbound Errors", inst, f[10]);
                Set("Network Adapter", "Output Queue Length", inst, 0);
            }

            for (int i = 0; i < Environment.ProcessorCount; i++)
            {
                string online = "/sys/devices/system/cpu/cpu" + i + "/online";
                Set("Processor Information", "Parking Status", "0," + i, File.Exists(online) && File.ReadAllText(online).Trim() == "0" ? 1 : 0);
            }
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine("PerfCounterHost: " + ex.Message);
        }
    }
}
