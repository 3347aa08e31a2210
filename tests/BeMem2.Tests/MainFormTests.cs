/*
 * Drives the main window through the Ui helper and compares what its charts show with this
 * machine's own figures, read from /proc and from NetworkInterface. Number pulls the first
 * captured number out of an annotation text, and MemInfoKb reads one /proc/meminfo entry in kB.
 * Most checks allow a range around these figures, because the window samples at a slightly
 * different moment. Other tests invoke handlers through reflection to check window dragging, the
 * tray exit item, and the saved Location that a new window opens at.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace BeMem2.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Returns group 1 of the first match as a double. The assertion message shows both the
        /// text and the pattern, so a changed display format is easy to see.
        /// </summary>
        private static double Number(string text, string pattern)
        {
            Match m = Regex.Match(text, pattern);
            Assert.True(m.Success, text + " !~ " + pattern);
            return double.Parse(m.Groups[1].Value);
        }

        private static long MemInfoKb(string key)
        {
            // The colon after the key keeps it from matching a longer key that begins with the
            // same letters. The first run of digits on the line is the figure in kB.
            string line = File.ReadAllLines("/proc/meminfo").First(l => l.StartsWith(key + ":"));
            return long.Parse(Regex.Match(line, @"\d+").Value);
        }

        [Fact]
        public void Start_stacks_the_charts_120_wide_and_the_timer_shows_each_cpu()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.Start();
                // Ui.Tick waits 1.1 s, so two calls let the 1-second timer fire at least twice
                // before the texts are read.
                Ui.Tick(form);
                Ui.Tick(form);
                Assert.Equal(120, form.Width);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                // Charts keeps live charts whose first annotation starts with "CPU", sorted by
                // Top, so cpus[i] is the chart expected to read CPUi.
                var cpus = Ui.Charts(form, "CPU");
                Assert.Equal(Environment.ProcessorCount, cpus.Count);
                for (int i = 0; i < cpus.Count; i++)
                {
                    // Mono's own "Processor" counter can dip just below 0 on an idle core.
                    double percent = Number(Ui.Text(cpus[i], 0), @"^CPU" + i + @":\s*(-?\d+)%$");
                    Assert.InRange(percent, -1, 100);
                    // After two ticks each CPU series is expected to hold 41 points, and the first
                    // annotation's tooltip must carry the 最大: label.
                    Assert.Equal(41, cpus[i].Series[0].Points.Count);
                    Assert.Contains("最大:", ((TextAnnotation)cpus[i].Annotations[0]).ToolTip);
                }
                // Memory, disk, network and CPU are stacked in that order, down to the form's height.
                Chart mem = form.Controls.OfType<Chart>().Single(c => !c.IsDisposed && c.Annotations.Count == 2 && Ui.Text(c, 0).EndsWith(" MB"));
                Assert.True(mem.Top < Ui.Charts(form, "Disk ").First().Top);
                Assert.True(Ui.Charts(form, "Disk ").Last().Top < cpus[0].Top);
                // Bottom is Top plus Height, so this asserts that the last CPU chart ends one
                // pixel above the borderless form's height.
                Assert.Equal(form.Height, cpus.Last().Bottom + 1);
            });
        }

        [Fact]
        public void Cpu_all_shows_one_chart_with_maximum_and_average()
        {
            Ui.Run(() =>
            {
                // DispCPUALL is saved before the window is created, so it starts with one chart of
                // maximum and average instead of one chart per core.
                frmMain form = Ui.Start(s => s.DispCPUALL = true);
                Ui.Tick(form);
                Chart cpu = Ui.Charts(form, "最大CPU:").Single();
                double max = Number(Ui.Text(cpu, 0), @"^最大CPU:\s*(-?\d+)%$");
                double average = Number(Ui.Text(cpu, 1), @"^平均CPU:\s*(-?\d+)%$");
                // The average of the cores cannot be above their maximum. The lower bound of -1
                // allows the small negative readings noted above.
                Assert.InRange(average, -1, max);
                Assert.Empty(Ui.Charts(form, "CPU"));
            });
        }

        [Fact]
        public void Dragging_a_chart_moves_the_window_and_the_next_start_opens_where_it_was_left()
        {
            Ui.Run(() =>
            {
                // Saving (100,100) first gives the window a known start position before the drag.
                frmMain form = Ui.Start(s => s.Location = new Point(100, 100));
                Chart chart = Ui.Charts(form, "").First();
                Point start = form.Location;
                // The chart's mouse handlers are invoked directly. Pressing at (10,10) and moving
                // to (40,25) is a drag of 30,15, so the form should move by exactly that much.
                Ui.Call(chart, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Ui.Call(chart, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 40, 25, 0));
                Ui.Call(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 40, 25, 0));
                // Pumping lets pending window messages run before the location and the saved
                // setting are read.
                Ui.Pump(200);
                Assert.Equal(new Point(start.X + 30, start.Y + 15), form.Location);
                // A new Settings object reads the saved store, so this proves that releasing the
                // mouse saved the new location.
                Assert.Equal(form.Location, new Properties.Settings().Location);
                form.Dispose();

                // This window is created without Ui.Start, which would reset the settings, so it
                // must open where the first one was left.
                var next = new frmMain();
                next.Show();
                Ui.Pump(300);
                Assert.Equal(new Point(start.X + 30, start.Y + 15), next.Location);
            });
        }

        [Fact]
        public void Tray_exit_saves_the_position_for_the_next_start()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.Start(s => s.Location = new Point(100, 100));
                // The form is moved in code rather than dragged, so only the exit item itself can
                // have saved this position.
                form.Location = new Point(150, 120);
                Ui.Field<ToolStripMenuItem>(form, "toolStrpMnuExit").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Equal(new Point(150, 120), new Properties.Settings().Location);
            });
        }

        [Fact]
        public void Memory_chart_shows_physical_and_commit_figures_of_this_machine()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.Start();
                Ui.Tick(form);
                Chart mem = form.Controls.OfType<Chart>().Single(c => !c.IsDisposed && c.Annotations.Count == 2 && Ui.Text(c, 0).EndsWith(" MB"));
                // Committed_AS converted to MB. The commit figure may be 20% off, while the totals
                // must match within 1 MB.
                double committed = MemInfoKb("Committed_AS") / 1024.0;
                // MemTotal/1024 is integer division. For example, 16,384,000 kB gives 16000, so
                // 15999 to 16001 MB is accepted.
                Assert.InRange(Number(Ui.Text(mem, 0), @"／(\d+) MB$"), MemInfoKb("MemTotal") / 1024 - 1, MemInfoKb("MemTotal") / 1024 + 1);
                Assert.InRange(Number(Ui.Text(mem, 1), @"^([\d.]+)／"), committed * 0.8, committed * 1.2);
                Assert.InRange(Number(Ui.Text(mem, 1), @"／(\d+) MB$"), MemInfoKb("CommitLimit") / 1024 - 1, MemInfoKb("CommitLimit") / 1024 + 1);
                // The two bars carry the 物理 and ｺﾐｯﾄ axis labels. Series[1] has the default
                // StackedBar100 type, since Start reset the settings.
                Assert.Equal(new[] { "物理", "ｺﾐｯﾄ" }, mem.Series[0].Points.Select(p => p.AxisLabel));
                Assert.Equal(SeriesChartType.StackedBar100, mem.Series[1].ChartType);
            });
        }

        [Fact]
        public void Disk_chart_is_titled_with_the_number_and_letter_of_the_root_disk()
        {
            Ui.Run(() =>
            {
                // The device mounted at /, for example /dev/sda1, becomes its last path part,
                // sda1.
                string root = Path.GetFileName(File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')).First(f => f[1] == "/")[0]);
                // Disks are the /sys/block entries that have a device folder, sorted ordinally, so
                // sda and sdb get numbers 0 and 1.
                var disks = Directory.GetDirectories("/sys/block").Where(d => Directory.Exists(d + "/device"))
                                     .Select(Path.GetFileName).OrderBy(d => d, StringComparer.Ordinal).ToList();
                // The number is the index of the disk that is the root device or holds it as a
                // partition folder. FindIndex gives -1 if none matches.
                int number = disks.FindIndex(d => d == root || Directory.Exists("/sys/block/" + d + "/" + root));

                frmMain form = Ui.Start();
                Ui.Tick(form);
                // Single requires exactly one chart titled with that disk number followed by a
                // space.
                Chart disk = Ui.Charts(form, "Disk " + number + " ").Single();
                // The title is "Disk", one digit, one or more drive letters C: to Z:, then a
                // percentage with a bracketed figure.
                Assert.Matches(@"^Disk \d( [C-Z]:)+ +[\d.]+%\([\d.]+\)$", Ui.Text(disk, 0));
                Assert.InRange(Number(Ui.Text(disk, 0), @"([\d.]+)%"), 0, 100);
                Assert.Matches(@"^読取: *[\d.]+ﾐﾘ秒$", Ui.Text(disk, 1));
                Assert.Matches(@"^書込: *[\d.]+ﾐﾘ秒$", Ui.Text(disk, 2));
                // The cache figure may be anywhere from half to twice the /proc/meminfo Cached
                // value.
                Assert.InRange(Number(Ui.Text(disk, 3), @"^ｷｬｯｼｭ:([\d.]+)MB$"), MemInfoKb("Cached") / 1024.0 * 0.5, MemInfoKb("Cached") / 1024.0 * 2);
            });
        }

        [Fact]
        public void Network_chart_per_up_adapter_shows_the_received_rate_of_proc_net_dev()
        {
            Ui.Run(() =>
            {
                // Only Ethernet adapters that are up are expected to get a network chart.
                var up = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType == NetworkInterfaceType.Ethernet).ToList();
                frmMain form = Ui.Start();
                Ui.Tick(form);
                // The first number after the adapter's colon in /proc/net/dev is its total of
                // received bytes.
                Func<string, long> received = name => long.Parse(File.ReadAllLines("/proc/net/dev").First(l => l.Trim().StartsWith(name + ":"))
                                                           .Split(':')[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                // The counter is read after one tick and again after the next, so the difference
                // covers one 1.1 s wait.
                var before = up.ToDictionary(n => n.Name, n => received(n.Name));
                Ui.Tick(form);
                var nets = form.Controls.OfType<Chart>().Where(c => !c.IsDisposed && c.Annotations.Count == 4 && Ui.Text(c, 1).StartsWith("受信:")).ToList();
                // Descriptions are compared as sorted lists, so the stacking order of the network
                // charts does not matter.
                Assert.Equal(up.Select(n => n.Description).OrderBy(d => d), nets.Select(c => Ui.Text(c, 0)).OrderBy(d => d));
                foreach (Chart net in nets)
                {
                    NetworkInterface nic = up.Single(n => n.Description == Ui.Text(net, 0));
                    double kb = (received(nic.Name) - before[nic.Name]) / 1024.0;
                    // The accepted range is half to one and a half times the measured KB, plus 5
                    // KB of slack. For example, 100 KB measured accepts 45 to 155.
                    Assert.InRange(Number(Ui.Text(net, 1), @"^受信:([\d.]+)KB/秒$"), kb * 0.5 - 5, kb * 1.5 + 5);
                    Assert.Matches(@"^送信待:0件 RErr:\d+ WErr:\d+$", Ui.Text(net, 3));
                    // The tooltip joins the adapter's description and name with CRLF.
                    Assert.Equal(nic.Description + "\r\n" + nic.Name, ((TextAnnotation)net.Annotations[0]).ToolTip);
                }
            });
        }

        [Fact]
        public void Hidden_test_button_lists_the_network_adapter_counters()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.Start();
                // The click handler is invoked by reflection with the form as sender, since the
                // button is not used on screen.
                Ui.Call(form, "btnTest1_Click", form, EventArgs.Empty);
                var items = Ui.Field<ListBox>(form, "listBox1").Items.Cast<string>().ToList();
                // The list must contain the Bytes Received/sec counter name with its leading " >"
                // marker.
                Assert.Contains(" >Bytes Received/sec", items);
            });
        }
    }
}
