/*
 * Checks the settings dialog frmSetting through Ui.Setting, which opens it from the main window,
 * changes its controls and presses OK or Cancel. OK must apply the changes to the running window's
 * charts and save them, so that a new frmMain and a new Settings object see them. Cancel must
 * leave both unchanged. MemoryChart and NetworkCharts find charts by shape: the memory chart has
 * two annotations and an X axis maximum of 3, and a network chart has four annotations and two
 * series.
 */
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace BeMem2.Tests
{
    public class SettingDialogTests
    {
        private static Chart MemoryChart(frmMain form)
        {
            // Single fails the test if no chart, or more than one, has this shape.
            return form.Controls.OfType<Chart>().Single(c => !c.IsDisposed && c.Annotations.Count == 2 && c.ChartAreas[0].AxisX.Maximum == 3);
        }

        private static int NetworkCharts(frmMain form)
        {
            return form.Controls.OfType<Chart>().Count(c => !c.IsDisposed && c.Annotations.Count == 4 && c.Series.Count == 2);
        }

        [Fact]
        public void Ok_applies_and_saves_colours_adapter_chart_type_and_taskbar_for_the_next_start()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.Start();
                // Set inside the dialog callback, so it still holds the chosen adapter's
                // description after Setting returns. It is empty when GetSelectedNic returns null.
                string chosen = null;
                Ui.Setting(form, d =>
                {
                    d.lblCpuGridColor.ForeColor = Color.Red;
                    d.lblCpuBackColor.BackColor = Color.Maroon;
                    d.cmbChartTypeMemory.SelectedItem = "StackedColumn100";
                    d.chkShowInTaskbar.Checked = false;
                    var nics = (ComboBox)d.Controls.Find("cmbNIC", true)[0];
                    nics.SelectedIndex = nics.Items.Count - 1;
                    chosen = d.GetSelectedNic()?.Description ?? "";
                }, ok: true);
                // Turning the taskbar entry off recreates the window, which must not lose the dialog's choices.
                Assert.True(form.Visible);
                // The running window's memory chart must change at once. After the restart,
                // Series[1] is checked as well.
                Assert.Equal(SeriesChartType.StackedColumn100, MemoryChart(form).Series[0].ChartType);
                form.Dispose();

                // This window is created without Ui.Start, so it reads what OK saved instead of
                // the defaults.
                var next = new frmMain();
                next.Show();
                Ui.Tick(next);
                Chart cpu = Ui.Charts(next, "CPU").First();
                // ToArgb compares only the colour value, not how each Color was created or named.
                Assert.Equal(Color.Red.ToArgb(), cpu.ChartAreas[0].AxisY.MajorGrid.LineColor.ToArgb());
                Assert.Equal(Color.Maroon.ToArgb(), cpu.BackColor.ToArgb());
                Assert.Equal(SeriesChartType.StackedColumn100, MemoryChart(next).Series[1].ChartType);
                Assert.Equal(chosen, new Properties.Settings().NetworkInterFaceDescription);
                Assert.False(new Properties.Settings().ShowInTaskbar);
                // Reopening the new window's dialog and cancelling checks that it preselects the
                // saved adapter.
                Ui.Setting(next, d => Assert.Equal(chosen, d.GetSelectedNic()?.Description ?? ""), ok: false);
            });
        }

        [Fact]
        public void Cancel_changes_neither_the_settings_nor_the_charts()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.Start();
                // Assert.Equal on this list later requires the very same chart objects in the same
                // order, so Cancel must not rebuild any chart.
                var charts = form.Controls.OfType<Chart>().Where(c => !c.IsDisposed).ToList();
                Ui.Setting(form, d =>
                {
                    d.lblCpuGridColor.ForeColor = Color.Red;
                    d.chkDispMemory.Checked = false;
                    d.cmbChartTypeMemory.SelectedItem = "StackedColumn100";
                }, ok: false);
                Assert.Equal(charts, form.Controls.OfType<Chart>().Where(c => !c.IsDisposed).ToList());
                // StackedBar100 is the default left by Start's reset.
                Assert.Equal(SeriesChartType.StackedBar100, MemoryChart(form).Series[0].ChartType);
                var saved = new Properties.Settings();
                Assert.True(saved.DispMemory);
                Assert.Equal("StackedBar100", saved.ChartTypeMemory);
                Assert.NotEqual(Color.Red.ToArgb(), saved.CpuGridColor.ToArgb());
            });
        }

        [Fact]
        public void Public_calls_find_check_and_return_the_selected_adapter()
        {
            Ui.Run(() =>
            {
                // Ethernet adapters of any status, in enumeration order.
                var listed = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType == NetworkInterfaceType.Ethernet).ToList();
                // Description is set before Show, and after Show GetSelectedNic must return the
                // adapter with that description.
                var d = new frmSetting();
                d.Description = listed.Last().Description;
                d.Show();
                Assert.Equal(listed.Last().Description, d.GetSelectedNic().Description);
                // NicCheck is expected to return the first listed adapter even though the last one
                // is selected.
                Assert.Equal(listed.First().Description, d.NicCheck().Description);
                // NicSearch must find the adapter despite spaces around its description, and
                // return null for an unknown one.
                Assert.Equal(listed.Last().Description, d.NicSearch(" " + listed.Last().Description + " ").Description);
                Assert.Null(d.NicSearch("no such adapter"));
            });
        }

        [Fact]
        public void Toggling_displays_leaves_one_network_chart_per_adapter_and_none_when_off()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.Start();
                // The count with every display on is kept, so that turning networks off and on
                // again can be compared with it.
                int adapters = NetworkCharts(form);
                Assert.True(adapters > 0);
                Ui.Setting(form, d => d.chkDispNetwork.Checked = false, ok: true);
                Assert.Equal(0, NetworkCharts(form));
                Ui.Setting(form, d => d.chkDispNetwork.Checked = true, ok: true);
                Assert.Equal(adapters, NetworkCharts(form));
                // Hiding the memory chart must neither add nor drop network charts.
                Ui.Setting(form, d => d.chkDispMemory.Checked = false, ok: true);
                Assert.Equal(adapters, NetworkCharts(form));
            });
        }
    }
}
