/*
 * Runs a borderless, narrow window that samples Windows performance counters on each timer tick
 * and draws memory, disk, network and CPU panels as a vertical stack of charts. InitAllChart
 * rebuilds the counters, charts and history queues of each enabled section from the top down. The
 * tick handler reads each counter, shifts the newest value into a fixed-length queue, and redraws
 * the chart and its text annotations from that queue. Colors, chart types and on/off choices live
 * in data-bound designer controls placed beyond the 120-pixel client width, and the chart code
 * reads its settings from them. The settings dialog copies those values in and back, then the form
 * stops the timer, rebuilds every chart and saves the settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using Microsoft.VisualBasic.Devices;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms.DataVisualization.Charting;

namespace BeMem2
{
    public partial class frmMain : Form
    {
        /////////////////////////////////////////////////////////////////////
        // 定義
        /////////////////////////////////////////////////////////////////////
        private frmSetting fset;                     // 詳細設定画面
        /// <summary>
        /// Cursor position, in the client coordinates of the control that was pressed, taken on a
        /// left-button press; MouseMove measures the drag distance from it.
        /// </summary>
        private Point mousePos;                      // マウス座標ポジション保存用変数
        /// <summary>
        /// Filled by InitNetworkPerformanceCounter with the interfaces whose type passes its
        /// switch, and cleared at each rebuild.
        /// </summary>
        private List<NetworkInterface> nicList = new List<NetworkInterface>();
                                                     // ネットワークインタフェース情報リスト
        private NetworkInterface[] nicAllList;
        private Dictionary<string, string> dicNicPerfStr; // ネットワークインターフェースのパフォーマンスカウンタ名
        /// <summary>
        /// Maps a physical disk number string such as "0" to its PhysicalDisk instance name such as
        /// "0 C: D:". DispDiskChart looks entries up with the keys "0", "1", ... in order.
        /// </summary>
        private Dictionary<string, string> dicDiskPerfStrs; // ディスクのパフォーマンスカウンタ名
        /// <summary>
        /// Number of samples on the X axis. Every history queue holds MAX_HISTORY + 1 = 41 values,
        /// and every line chart's X axis ends at this value.
        /// </summary>
        private const int MAX_HISTORY = 40;
        /// <summary>
        /// Width in pixels of every chart and, through InitAllChart, of the whole form. Designer
        /// controls placed further right than this stay outside the visible window.
        /// </summary>
        private const int CHART_WIDTH = 120;
        /// <summary>
        /// Height of each chart. Stacking adds one more pixel, so each chart takes 41 pixels of
        /// form height.
        /// </summary>
        private const int CHART_HEIGHT = 40;
        /// <summary>
        /// X position of the disk and CPU text annotations, in percent of the chart width.
        /// </summary>
        private const int CHART_ANNOTATION_LEFT = 12;
        /// <summary>
        /// Same for the network charts, whose plot area also starts further right (15 percent
        /// instead of 11).
        /// </summary>
        private const int CHART_NET_ANNOTATION_LEFT = 16;
        private const int CHART_MEM_ANNOTATION_LEFT = 22;

        // ここからパフォーマンスカウンタ
        private PerformanceCounter[] percProcTime = null;                    // CPUが処理時間
        /// <summary>
        /// Uses instance "0,i" of Processor Information. A reading of 1 makes DispCpuChart show the
        /// core as parked and plot 0 for it.
        /// </summary>
        private PerformanceCounter[] percProcParkingStatus = null;           // CPUパーキング状況
        /// <summary>
        /// Value in bytes. DispMemoryChart divides it by 1024 twice for MB and subtracts it from
        /// the commit limit for the free part of the commit bar.
        /// </summary>
        private PerformanceCounter percMemoryCommittedBytes = null;          // コミット済みメモリ量
        private PerformanceCounter percMemoryCommitLimit = null;             // 物理メモリ+ページファイルの最大値(未使用ﾒﾓﾘ＋ﾍﾟｰｼﾞﾌｧｲﾙの最大値)
        /// <summary>
        /// Already in MB, so DispMemoryChart prints it without dividing.
        /// </summary>
        private PerformanceCounter percMemoryAvailableMbytes = null;        // 未使用ﾒﾓﾘ
        private PerformanceCounter percMemoryFreeSystemPageTableEntries = null; // 空きシステムページテーブルエントリ数
        private PerformanceCounter percMemoryPoolNonPagedBytes = null;          // ﾌﾟｰﾙ容量のうちｽﾜｯﾌﾟできないﾒﾓﾘ容量
        private PerformanceCounter percMemoryPoolPagedBytes = null;             // ﾌﾟｰﾙ容量のうちｽﾜｯﾌﾟ可能ﾒﾓﾘ容量
        private PerformanceCounter percMemoryPagesPerSecond = null;             // 1秒あたりのページ読み書き数
        /// <summary>
        /// Created in InitDiskPerformanceCounter rather than with the other memory counters,
        /// because only the disk charts print it.
        /// </summary>
        private PerformanceCounter percMemoryCacheBytes = null;                 // ファイルシステムキャッシュのサイズ
        /// <summary>
        /// One counter per entry of dicDiskPerfStrs, at the same index as ChartDisks and
        /// queDiskNonIdles.
        /// </summary>
        private PerformanceCounter[] percPhysicalDiskIdleTime = null;           // 物理ディスクのアイドル時間
        /// <summary>
        /// Value in seconds. DispDiskChart multiplies it by 1000 to show and grade milliseconds.
        /// </summary>
        private PerformanceCounter[] percPhysicalDiskAvgDiskSecRead = null;     // 物理ディスクの１回の転送の平均時間（秒）
        private PerformanceCounter[] percPhysicalDiskAvgDiskSecWrite = null;    // 物理ディスクの１回の転送の平均時間（秒）
        private PerformanceCounter[] percPhysicalDiskAvgDiskQueueLength = null; // 転送完了待ちのﾘｸｴｽﾄ数

        /// <summary>
        /// One entry per network interface whose chart was built. InitNetworkPerformanceCounter
        /// disposes and clears the list on each rebuild, and DispNetworkChart walks it on each
        /// tick.
        /// </summary>
        private List<percNetIf> lstpercNetIf = new List<percNetIf>();

        // ここからキュー
        private Queue<float>[] queCPUs = null;        // キュー
        /// <summary>
        /// Each queue has the same index as ChartDisks. The values enqueued are 100 minus % Idle
        /// Time, clamped at 0, so the line rises with load.
        /// </summary>
        private Queue<float>[] queDiskNonIdles = null; // ディスクはアイドルタイムを保持し100-aveするので

        // ここからチャート
        private Chart[] ChartCpus = null;             // チャート CPU
        /// <summary>
        /// The single memory chart, with two 100%-stacked series and two annotations, rebuilt by
        /// InitMemoryPerformanceCounter.
        /// </summary>
        private Chart ChartMem = null;                // チャート メモリ
        /// <summary>
        /// Sized to the disk count the first time disks are shown; later rebuilds reuse the same
        /// array.
        /// </summary>
        private Chart[] ChartDisks = null;            // チャート DISK
        /// <summary>
        /// Supplies total and available physical memory and virtual memory, in bytes, for the
        /// memory chart.
        /// </summary>
        private ComputerInfo cmpinf = new ComputerInfo();


        //////////////////////////////////////////////////////////////////
        // パブリック関数
        //////////////////////////////////////////////////////////////////
        public frmMain()
        {
            // Only the designer setup runs here. Counters and charts are built later in
            // frmMain_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Starts a window drag. Every chart created in the Init methods is wired to this handler
        /// and to the next two, so a drag can begin on any chart.
        /// </summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press sets the anchor; other buttons leave it unchanged.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                mousePos = new Point(e.X, e.Y);
            }
        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            // e.Button on MouseMove reports the buttons held down, so the form moves only while
            // the left button stays down.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Shifts the form by the cursor's offset from the anchor. Because the form follows
                // the cursor, the offset returns to zero after each move: with anchor (10,5) and
                // cursor at (14,5), the form moves 4 pixels right and the cursor is back at (10,5)
                // in client terms.
                this.Location = new Point(this.Location.X + e.X - mousePos.X, this.Location.Y + e.Y - mousePos.Y);
            }
        }

        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Location is bound to the settings with OnPropertyChanged, so saving here stores the
            // position the drag reached. The save also runs after clicks that did not move the
            // form.
            BeMem2.Properties.Settings.Default.Save();
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            // The tray icon's menu restores the window through toolStrpMnuStateNomal_Click.
            this.WindowState = FormWindowState.Minimized;
        }

        private void toolStrpMnuStateNomal_Click(object sender, EventArgs e)
        {
            // Wired to the first item of the tray icon's context menu.
            this.WindowState = FormWindowState.Normal;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Settings are saved only from the normal state, so the bound location is not stored
            // while the window is minimized. The tray menu's exit item is wired to this handler
            // too.
            if (this.WindowState == FormWindowState.Normal)
            {
                BeMem2.Properties.Settings.Default.Save();
            }
            // frmMain_FormClosed is empty, so no cleanup of counters or charts runs on close.
            this.Close();
        }

        /// <summary>
        /// Opens the settings dialog, which the tray menu's settings item also reaches, filled with
        /// the current values. On OK it writes the results to the settings and to this form's
        /// controls, then rebuilds all charts with the timer stopped and saves.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Copied before the Visible check, so a dialog that is already open still follows this
            // form's TopMost.
            fset.TopMost = this.TopMost;
            // A second request while the dialog is showing only updates TopMost.
            if (fset.Visible) return;
            // Every checkbox, color label and chart-type choice of this form is copied into the
            // dialog up to ShowDialog, so the dialog opens with the current values rather than
            // whatever it held last time.
            fset.chkShowInTaskbar.Checked = this.ShowInTaskbar;       // 画面の初期化
            fset.chkTopMost.Checked = this.TopMost;
            // The interface description goes in as text; on OK the choice comes back through the
            // dialog's GetSelectedNic.
            fset.Description =  lblNicDescription.Text;
            fset.chkDispMemory.Checked = chkDispMemory.Checked;
            fset.chkDispNetwork.Checked = chkDispNetwork.Checked;
            fset.chkDispDisk.Checked = chkDispDisk.Checked;
            fset.chkDispCPU.Checked = chkDispCPU.Checked;
            fset.chkDispCPUALL.Checked = chkDispCPUALL.Checked;
            fset.lblErrorTextColor.ForeColor = this.lblErrorTextColor.ForeColor;          // 画面の初期化
            fset.lblWarningTextColor.ForeColor = this.lblWarningTextColor.ForeColor;
            fset.lblMemoryTextColor.ForeColor = this.lblMemoryTextColor.ForeColor;
            fset.lblDiskTextColor.ForeColor = this.lblDiskTextColor.ForeColor;
            fset.lblNetworkTextColor.ForeColor = this.lblNetworkTextColor.ForeColor;
            fset.lblCpuTextColor.ForeColor = this.lblCpuTextColor.ForeColor;
            // The memory bar labels carry both colors between the forms. Only their BackColor is
            // written to the settings below.
            fset.lblMemoryBarColor1.ForeColor = this.lblMemoryBarColor1.ForeColor;
            fset.lblMemoryBarColor1.BackColor = this.lblMemoryBarColor1.BackColor;
            fset.lblMemoryBarColor2.ForeColor = this.lblMemoryBarColor2.ForeColor;
            fset.lblMemoryBarColor2.BackColor = this.lblMemoryBarColor2.BackColor;
            fset.lblDiskBarColor1.BackColor = this.lblDiskBarColor1.BackColor;
            fset.lblNetworkBarColor1.BackColor = this.lblNetworkBarColor1.BackColor;
            fset.lblNetworkBarColor2.BackColor = this.lblNetworkBarColor2.BackColor;
            fset.lblCpuBarColor1.BackColor = this.lblCpuBarColor1.BackColor;
            fset.lblCpuBarColor2.BackColor = this.lblCpuBarColor2.BackColor;
            fset.lblMemoryBarTextColor.ForeColor = this.lblMemoryBarTextColor.ForeColor;
            // Scale, grid and axis colors are carried in ForeColor and background colors in
            // BackColor, matching how the init methods read them.
            fset.lblDiskScaleColor.ForeColor = lblDiskScaleColor.ForeColor;
            fset.lblNetworkScaleColor.ForeColor = lblNetworkScaleColor.ForeColor;
            fset.lblCpuScaleColor.ForeColor = lblCpuScaleColor.ForeColor;
            fset.lblMemoryGridColor.ForeColor = lblMemoryGridColor.ForeColor;
            fset.lblDiskGridColor.ForeColor = lblDiskGridColor.ForeColor;
            fset.lblNetworkGridColor.ForeColor = lblNetworkGridColor.ForeColor;
            fset.lblCpuGridColor.ForeColor = lblCpuGridColor.ForeColor;
            fset.lblMemoryAxisColor.ForeColor = lblMemoryAxisColor.ForeColor;
            fset.lblDiskAxisColor.ForeColor = lblDiskAxisColor.ForeColor;
            fset.lblNetworkAxisColor.ForeColor = lblNetworkAxisColor.ForeColor;
            fset.lblCpuAxisColor.ForeColor = lblCpuAxisColor.ForeColor;
            fset.lblMemoryBackColor.BackColor = lblMemoryBackColor.BackColor;
            fset.lblDiskBackColor.BackColor = lblDiskBackColor.BackColor;
            fset.lblNetworkBackColor.BackColor = lblNetworkBackColor.BackColor;
            fset.lblCpuBackColor.BackColor = lblCpuBackColor.BackColor;
            // Chart types travel as the selected item strings, for example "Spline", which
            // GetChartType converts later.
            fset.cmbChartTypeMemory.SelectedItem = cmbChartTypeMemory.SelectedItem;
            fset.cmbChartTypeDisk.SelectedItem = cmbChartTypeDisk.SelectedItem;
            fset.cmbChartTypeNetwork.SelectedItem = cmbChartTypeNetwork.SelectedItem;
            fset.cmbChartTypeCPU.SelectedItem = cmbChartTypeCPU.SelectedItem;
            // On Cancel nothing is written and the charts keep their current layout.
            if (fset.ShowDialog() == DialogResult.OK) // 画面表示
            {
                // The settings object is updated first. This form's labels and checkboxes are
                // bound to it with OnPropertyChanged, and the explicit assignments further down
                // also set the same values on the controls.
                BeMem2.Properties.Settings.Default.ShowInTaskbar = fset.chkShowInTaskbar.Checked;  // 変更結果を反映
                BeMem2.Properties.Settings.Default.TopMost = fset.chkTopMost.Checked;
                // The form properties are set directly as well; the designer also binds
                // ShowInTaskbar and TopMost to these settings.
                this.ShowInTaskbar = fset.chkShowInTaskbar.Checked;
                this.TopMost = fset.chkTopMost.Checked;
                BeMem2.Properties.Settings.Default.DispMemory = fset.chkDispMemory.Checked;
                BeMem2.Properties.Settings.Default.DispNetwork = fset.chkDispNetwork.Checked;
                BeMem2.Properties.Settings.Default.DispDisk = fset.chkDispDisk.Checked;
                BeMem2.Properties.Settings.Default.DispCPU = fset.chkDispCPU.Checked;
                BeMem2.Properties.Settings.Default.DispCPUALL = fset.chkDispCPUALL.Checked;
                BeMem2.Properties.Settings.Default.ErrorTextColor = fset.lblErrorTextColor.ForeColor;
                BeMem2.Properties.Settings.Default.WarningTextColor = fset.lblWarningTextColor.ForeColor;
                BeMem2.Properties.Settings.Default.MemoryTextColor = fset.lblMemoryTextColor.ForeColor;
                BeMem2.Properties.Settings.Default.DiskTextColor = fset.lblDiskTextColor.ForeColor;
                BeMem2.Properties.Settings.Default.NetworkTextColor = fset.lblNetworkTextColor.ForeColor;
                BeMem2.Properties.Settings.Default.CpuTextColor = fset.lblCpuTextColor.ForeColor;
                BeMem2.Properties.Settings.Default.MemoryBarColor1 = fset.lblMemoryBarColor1.BackColor;
                BeMem2.Properties.Settings.Default.MemoryBarColor2 = fset.lblMemoryBarColor2.BackColor;
                BeMem2.Properties.Settings.Default.DiskBarColor1 = fset.lblDiskBarColor1.BackColor;
                BeMem2.Properties.Settings.Default.NetworkBarColor1 = fset.lblNetworkBarColor1.BackColor;
                BeMem2.Properties.Settings.Default.NetworkBarColor2 = fset.lblNetworkBarColor2.BackColor;
                BeMem2.Properties.Settings.Default.CpuBarColor1 = fset.lblCpuBarColor1.BackColor;
                BeMem2.Properties.Settings.Default.CpuBarColor2 = fset.lblCpuBarColor2.BackColor;
                BeMem2.Properties.Settings.Default.MemoryBarTextColor = fset.lblMemoryBarTextColor.ForeColor;
                // The scale colors are stored under the setting names DiskScale, NetworkScale and
                // CpuScale.
                BeMem2.Properties.Settings.Default.DiskScale = fset.lblDiskScaleColor.ForeColor;
                BeMem2.Properties.Settings.Default.NetworkScale = fset.lblNetworkScaleColor.ForeColor;
                BeMem2.Properties.Settings.Default.CpuScale = fset.lblCpuScaleColor.ForeColor;
                BeMem2.Properties.Settings.Default.MemoryGridColor = fset.lblMemoryGridColor.ForeColor;
                BeMem2.Properties.Settings.Default.DiskGridColor = fset.lblDiskGridColor.ForeColor;
                BeMem2.Properties.Settings.Default.NetworkGridColor = fset.lblNetworkGridColor.ForeColor;
                BeMem2.Properties.Settings.Default.CpuGridColor = fset.lblCpuGridColor.ForeColor;
                BeMem2.Properties.Settings.Default.MemoryAxisColor = fset.lblMemoryAxisColor.ForeColor;
                BeMem2.Properties.Settings.Default.DiskAxisColor = fset.lblDiskAxisColor.ForeColor;
                BeMem2.Properties.Settings.Default.NetworkAxisColor = fset.lblNetworkAxisColor.ForeColor;
                BeMem2.Properties.Settings.Default.CpuAxisColor = fset.lblCpuAxisColor.ForeColor;
                BeMem2.Properties.Settings.Default.MemoryBackColor = fset.lblMemoryBackColor.BackColor;
                BeMem2.Properties.Settings.Default.DiskBackColor = fset.lblDiskBackColor.BackColor;
                BeMem2.Properties.Settings.Default.NetworkBackColor = fset.lblNetworkBackColor.BackColor;
                BeMem2.Properties.Settings.Default.CpuBackColor = fset.lblCpuBackColor.BackColor;
                // Stored as text. frmMain_Load later selects the combo item from the label bound
                // to the same setting.
                BeMem2.Properties.Settings.Default.ChartTypeMemory = fset.cmbChartTypeMemory.SelectedItem.ToString();
                BeMem2.Properties.Settings.Default.ChartTypeDisk = fset.cmbChartTypeDisk.SelectedItem.ToString();
                BeMem2.Properties.Settings.Default.ChartTypeNetwork = fset.cmbChartTypeNetwork.SelectedItem.ToString();
                BeMem2.Properties.Settings.Default.ChartTypeCPU = fset.cmbChartTypeCPU.SelectedItem.ToString();
                // Becomes an empty string when the dialog returns no interface. lblNicDescription
                // shows the value through its binding.
                BeMem2.Properties.Settings.Default.NetworkInterFaceDescription = fset.GetSelectedNic()?.Description ?? "";
 
                // The chart builders read these controls, not the settings, so the controls must
                // hold the new values before InitAllChart runs below.
                chkDispMemory.Checked = fset.chkDispMemory.Checked;
                chkDispNetwork.Checked = fset.chkDispNetwork.Checked;
                chkDispDisk.Checked = fset.chkDispDisk.Checked;
                chkDispCPU.Checked = fset.chkDispCPU.Checked;
                chkDispCPUALL.Checked = fset.chkDispCPUALL.Checked;
                lblErrorTextColor.ForeColor = fset.lblErrorTextColor.ForeColor;
                lblWarningTextColor.ForeColor = fset.lblWarningTextColor.ForeColor;
                lblMemoryTextColor.ForeColor = fset.lblMemoryTextColor.ForeColor;
                lblDiskTextColor.ForeColor = fset.lblDiskTextColor.ForeColor;
                lblNetworkTextColor.ForeColor = fset.lblNetworkTextColor.ForeColor;
                lblCpuTextColor.ForeColor = fset.lblCpuTextColor.ForeColor;
                lblMemoryBarColor1.ForeColor = fset.lblMemoryBarColor1.ForeColor;
                lblMemoryBarColor1.BackColor = fset.lblMemoryBarColor1.BackColor;
                lblMemoryBarColor2.ForeColor = fset.lblMemoryBarColor2.ForeColor;
                lblMemoryBarColor2.BackColor = fset.lblMemoryBarColor2.BackColor;
                lblDiskBarColor1.BackColor = fset.lblDiskBarColor1.BackColor;
                lblNetworkBarColor1.BackColor = fset.lblNetworkBarColor1.BackColor;
                lblNetworkBarColor2.BackColor = fset.lblNetworkBarColor2.BackColor;
                lblCpuBarColor1.BackColor = fset.lblCpuBarColor1.BackColor;
                lblCpuBarColor2.BackColor = fset.lblCpuBarColor2.BackColor;
                lblMemoryBarTextColor.ForeColor = fset.lblMemoryBarTextColor.ForeColor;
                lblDiskScaleColor.ForeColor = fset.lblDiskScaleColor.ForeColor;
                lblNetworkScaleColor.ForeColor = fset.lblNetworkScaleColor.ForeColor;
                lblCpuScaleColor.ForeColor = fset.lblCpuScaleColor.ForeColor;
                lblMemoryGridColor.ForeColor = fset.lblMemoryGridColor.ForeColor;
                lblDiskGridColor.ForeColor = fset.lblDiskGridColor.ForeColor;
                lblNetworkGridColor.ForeColor = fset.lblNetworkGridColor.ForeColor;
                lblCpuGridColor.ForeColor = fset.lblCpuGridColor.ForeColor;
                lblMemoryAxisColor.ForeColor = fset.lblMemoryAxisColor.ForeColor;
                lblDiskAxisColor.ForeColor = fset.lblDiskAxisColor.ForeColor;
                lblNetworkAxisColor.ForeColor = fset.lblNetworkAxisColor.ForeColor;
                lblCpuAxisColor.ForeColor = fset.lblCpuAxisColor.ForeColor;
                lblMemoryBackColor.BackColor = fset.lblMemoryBackColor.BackColor;
                lblDiskBackColor.BackColor = fset.lblDiskBackColor.BackColor;
                lblNetworkBackColor.BackColor = fset.lblNetworkBackColor.BackColor;
                lblCpuBackColor.BackColor = fset.lblCpuBackColor.BackColor;
                // The init methods pass SelectedItem.ToString() to GetChartType, so the new chart
                // types take effect in the rebuild below.
                cmbChartTypeMemory.SelectedItem = fset.cmbChartTypeMemory.SelectedItem;
                cmbChartTypeDisk.SelectedItem = fset.cmbChartTypeDisk.SelectedItem;
                cmbChartTypeNetwork.SelectedItem = fset.cmbChartTypeNetwork.SelectedItem;
                cmbChartTypeCPU.SelectedItem = fset.cmbChartTypeCPU.SelectedItem;

                // The display timer is off while charts and counters are replaced and is
                // re-enabled only after saving, so no tick draws in between.
                lock (this)
                {
                    timerDisp.Enabled = false;
                    // Also recomputes the form height from the sections that are now enabled.
                    InitAllChart();
                    BeMem2.Properties.Settings.Default.Save();               // 設定ファイル保存
                    timerDisp.Enabled = true;
                }
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The designer's chart1 holds only sample data. It is hidden and disposed before the
            // real charts are created.
            chart1.Visible = false;
            chart1.Dispose();
            // The test button and its list box are hidden, so btnTest1_Click runs only if they are
            // shown again.
            btnTest1.Visible = false;
            listBox1.Visible = false;

            // Load runs again under Mono when the handle is recreated (ShowInTaskbar in the
            // settings dialog's OK), so the dialog the user changed is kept.
            if (fset == null) fset = new frmSetting();  // オブジェクト作成
            // Stopped while the charts are built, so no tick reads arrays that are only partly
            // created.
            timerDisp.Enabled = false;
            // The chart-type labels are bound to the settings, so their text picks the combo item
            // that the chart builders then read.
            cmbChartTypeMemory.SelectedItem = lblChartTypeMemory.Text;
            cmbChartTypeDisk.SelectedItem = lblChartTypeDisk.Text;
            cmbChartTypeNetwork.SelectedItem = lblChartTypeNetwork.Text;
            cmbChartTypeCPU.SelectedItem = lblChartTypeCPU.Text;
            InitAllChart(); // 表示初期化
            // Runs after InitAllChart has set the final size, because the clamp uses Width and
            // Height.
            posChgInDsp();
            timerDisp.Enabled = true;
        }

        /// <summary>
        /// Keeps the saved location on the primary screen. A negative Left or Top becomes 0. A Left
        /// or Top past the screen's width or height moves the form so its right or bottom edge
        /// meets the screen edge: on a 1920-pixel-wide screen, Left 2000 becomes 1920 - 120 = 1800.
        /// A form that only partly overhangs the edge is left as it is.
        /// </summary>
        private void posChgInDsp()
        {
            if (this.Left < 0) this.Left = 0;
            if (this.Top < 0) this.Top = 0;

            // Only the primary screen's bounds are used, whichever screen the form is on.
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            if (screenWidth < this.Left) this.Left = screenWidth - this.Width;
            if (screenHeight < this.Top) this.Top = screenHeight - this.Height;
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Repeats the clamp once the window is shown at its saved Location.
            posChgInDsp();
        }

        /// <summary>
        /// Builds the sections in a fixed order: memory, disk, network, CPU. Each takes charttop
        /// and advances it past the charts it creates, so this order is the top-to-bottom order on
        /// screen. A hidden section adds no height.
        /// </summary>
        private void InitAllChart()
        {
            // Charts start just below the row of buttons at the top; btnSetting is 18 pixels high.
            int charttop = btnSetting.Height;

            InitMemoryPerformanceCounter(ref charttop, chkDispMemory.Checked);
            InitDiskPerformanceCounter(ref charttop, chkDispDisk.Checked);
            InitNetworkPerformanceCounter(ref charttop, chkDispNetwork.Checked);
            InitCpuPerformanceCounter(ref charttop, chkDispCPU.Checked, chkDispCPUALL.Checked);
            // Narrows the form so only the charts and the top buttons remain visible.
            this.Width = CHART_WIDTH; //チャートの幅は統一
            // The form ends at the last chart. With memory, one disk, one interface and four CPU
            // charts, the height is 18 + 7 × 41 = 305 pixels.
            this.Height = charttop;
        }

        /// <summary>
        /// Builds CPU counters, queues and charts: one chart per logical processor, or with
        /// dispAllInOne a single chart whose two series show the maximum and the average across
        /// processors. Both modes create counters for every processor, because the combined view
        /// still reads each one. When disp is false only the charts are disposed. Any exception
        /// beeps and leaves whatever was built up to that point.
        /// </summary>
        private void InitCpuPerformanceCounter(ref int charttop, bool disp, bool dispAllInOne)
        {
            try
            {
                if (disp)
                {
                    // Disposes every counter in an array before the arrays are replaced.
                    Action<PerformanceCounter[]> pcntclr = new Action<PerformanceCounter[]>
                     (
                      (PerformanceCounter[] pcnts) =>
                      {
                          if (pcnts != null)
                          {
                              foreach (var pcnt in pcnts) { if (pcnt != null) { pcnt.Dispose(); } }
                              pcnts.Initialize();
                              pcnts = null;
                          }
                      }
                    );
                    pcntclr(percProcTime);
                    pcntclr(percProcParkingStatus); // クリア
                    // Sized by Environment.ProcessorCount, and the loops below use the processor
                    // number as the counter instance name "0", "1", ...
                    percProcTime = new PerformanceCounter[Environment.ProcessorCount];
                    percProcParkingStatus = new PerformanceCounter[Environment.ProcessorCount];
                    if (ChartCpus != null && ChartCpus.Length > 0)
                    {
                        // Old charts are disposed, which also removes them from the form, before
                        // new ones are placed.
                        foreach (var cht in ChartCpus) { if (cht != null) { cht.Dispose(); } else { Console.WriteLine("ChartCpus is null"); } }
                        ChartCpus.Initialize();
                    }
                    if (queCPUs != null && queCPUs.Length > 0)
                    {
                        foreach (var que in queCPUs) { if (que != null) { que.Clear(); } else { Console.WriteLine("queCPUs is null"); } }
                        queCPUs.Initialize();
                    }
                    // Per-core mode keeps one history per processor. Combined mode keeps two:
                    // index 0 for the maximum and index 1 for the average.
                    if (!dispAllInOne)
                    {
                        queCPUs = new Queue<float>[Environment.ProcessorCount]; // キュー作成
                    }
                    else
                    {
                        queCPUs = new Queue<float>[2];
                    }

                    if (!dispAllInOne)
                    {
                        ChartCpus = new Chart[Environment.ProcessorCount]; // チャートコントロール作成
                        for (int i = 0; i < percProcTime.Length; i++)
                        {
                            ChartCpus[i] = new Chart();
                            // Setting Parent adds the chart to this form's controls.
                            ChartCpus[i].Parent = this;
                            // Places the chart at charttop and moves charttop 41 pixels down for
                            // the next chart.
                            ChartCpus[i].Top = charttop; charttop = ChartCpus[i].Top + CHART_HEIGHT + 1;
                            ChartCpus[i].Left = 0;
                            ChartCpus[i].Width = CHART_WIDTH;
                            ChartCpus[i].Height = CHART_HEIGHT;
                            // Chart mouse events are routed to the form's handlers so the window
                            // can be dragged from any chart.
                            ChartCpus[i].MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
                            ChartCpus[i].MouseMove += new MouseEventHandler(this.frmMain_MouseMove);
                            ChartCpus[i].MouseUp += new MouseEventHandler(this.frmMain_MouseUp);
                            initCpuChart(ChartCpus[i],false);
                            queCPUs[i] = new Queue<float>();
                            queCPUs[i].Clear();
                            // Prefills 41 zeros so the chart starts full and every tick's Dequeue
                            // has a value to drop.
                            while (queCPUs[i].Count <= MAX_HISTORY)
                            {
                                queCPUs[i].Enqueue(0);
                            }

                            // "% Processor Time" with instance i. CreatePerformanceCounter takes a
                            // first sample so the first tick shows a real value.
                            CreatePerformanceCounter(ref percProcTime[i],
                                                the_CategoryNm: "Processor",
                                                the_CounterNm: "% Processor Time",
                                                the_InstanceNm: i.ToString());
                            // Parking Status instances use a "group,number" form; only group 0 is
                            // named here.
                            CreatePerformanceCounter(ref percProcParkingStatus[i],
                                                    the_CategoryNm: "Processor Information",
                                                    the_CounterNm: "Parking Status",
                                                    the_InstanceNm: "0," + i.ToString());
                        }
                    }
                    else
                    {
                        // Holds a single chart; DispCpuChart reads ChartCpus[0] in this mode.
                        ChartCpus = new Chart[1]; // チャートコントロール作成
                        ChartCpus[0] = new Chart();
                        ChartCpus[0].Parent = this;
                        ChartCpus[0].Top = charttop; charttop = ChartCpus[0].Top + CHART_HEIGHT + 1;
                        ChartCpus[0].Left = 0;
                        ChartCpus[0].Width = CHART_WIDTH;
                        ChartCpus[0].Height = CHART_HEIGHT;
                        ChartCpus[0].MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
                        ChartCpus[0].MouseMove += new MouseEventHandler(this.frmMain_MouseMove);
                        ChartCpus[0].MouseUp += new MouseEventHandler(this.frmMain_MouseUp);
                        // Passing true adds the second series and the second annotation used for
                        // the average.
                        initCpuChart(ChartCpus[0],true);

                        // キュー生成は２回実施
                        for (int i = 0; i < 2; i++)
                        {
                            queCPUs[i] = new Queue<float>();
                            queCPUs[i].Clear();
                            while (queCPUs[i].Count <= MAX_HISTORY)
                            {
                                queCPUs[i].Enqueue(0);
                            }
                        }
                        // Combined mode still creates counters for every processor, because the
                        // maximum and the average need each of them.
                        for (int i = 0; i < percProcTime.Length; i++)
                        {
                            CreatePerformanceCounter(ref percProcTime[i],
                                                the_CategoryNm: "Processor",
                                                the_CounterNm: "% Processor Time",
                                                the_InstanceNm: i.ToString());
                            CreatePerformanceCounter(ref percProcParkingStatus[i],
                                                    the_CategoryNm: "Processor Information",
                                                    the_CounterNm: "Parking Status",
                                                    the_InstanceNm: "0," + i.ToString());
                        }
                    }
                }
                else
                {
                    // When the CPU section is hidden, the charts are disposed and the array is set
                    // to null, which DispCpuChart checks before drawing. The counters stay as they
                    // are.
                    if (ChartCpus != null)
                    {
                        foreach (var cht in ChartCpus) { cht.Dispose(); }
                        ChartCpus = null;
                    }
                }

            }
            catch (Exception)    // どんなエラーでも取得する例外クラス名(Common Exceptionの省略)
            {
                // Failures are signalled only by a beep; partly built state remains.
                Console.Beep();
            }
        }
        
        /// <summary>
        /// Groups one network interface's five counters, its receive and send histories and its
        /// chart, so DispNetworkChart can handle interfaces one entry at a time. The constructor
        /// prepares a blank chart and full queues; InitNetworkPerformanceCounter then fills in the
        /// counters and a chart placed on the form.
        /// </summary>
        private class percNetIf
        {
            /// <summary>
            /// Interface name from NetworkInterface.Name, shown in the description tooltip.
            /// </summary>
            public string     Name;
            /// <summary>
            /// Instance name in performance counter form, also shown as the chart's first text
            /// line.
            /// </summary>
            public string     Description;
            public NetworkInterface Nic;
            /// <summary>
            /// Bytes per second; DispNetworkChart divides by 1024 for KB/s.
            /// </summary>
            public PerformanceCounter percNetworkInterfaceBytesReceivedSecs = null;
            public PerformanceCounter percNetworkInterfaceBytesSentSecs = null;
            public PerformanceCounter percNetworkInterfaceOutputQueueLengths = null;
            public PerformanceCounter percNetworkInterfacePacketsReceivedErrors = null;
            public PerformanceCounter percNetworkInterfacePacketsOutboundErrors = null;
            public Queue<float> queNetReadSec  = null; // キュー 
            public Queue<float> queNetWriteSec = null; // キュー 
            public Chart ChartNet = null; // チャートコントロール

            public percNetIf()
            {
                PerfCntInit();
                ChartInit();
                QueueInit();
            }
            /// <summary>
            /// Disposes each counter the entry still holds. InitNetworkPerformanceCounter calls
            /// this on old entries before clearing the list.
            /// </summary>
            public void PerfCntInit()
            {
                Action<PerformanceCounter> pcntclr = new Action<PerformanceCounter>
                (
                 (PerformanceCounter pcnts) =>
                 {
                     if (pcnts != null) { pcnts.Dispose(); }
                     pcnts = new PerformanceCounter();
                 }
                );
                pcntclr(percNetworkInterfaceBytesReceivedSecs);
                pcntclr(percNetworkInterfaceBytesSentSecs);
                pcntclr(percNetworkInterfaceOutputQueueLengths);
                pcntclr(percNetworkInterfacePacketsReceivedErrors);
                pcntclr(percNetworkInterfacePacketsOutboundErrors);
            }

            public void ChartInit()
            {
                // Disposes any previous chart before creating a blank one.
                if (ChartNet != null) { ChartNet.Dispose(); ChartNet = null; }
                ChartNet = new Chart();
            }

            /// <summary>
            /// Clears or creates both queues and fills them with zeros up to 41 entries, the same
            /// length as the other history queues.
            /// </summary>
            public void QueueInit()
            {
                if (queNetReadSec != null) { queNetReadSec.Clear(); } else { queNetReadSec = new Queue<float>(); }
                if (queNetWriteSec != null) { queNetWriteSec.Clear(); } else { queNetWriteSec = new Queue<float>(); }
                while (queNetReadSec.Count <= MAX_HISTORY)  { queNetReadSec.Enqueue(0); }
                while (queNetWriteSec.Count <= MAX_HISTORY) { queNetWriteSec.Enqueue(0); }
            }
        }

        /// <summary>
        /// Rebuilds the network section in two steps. First it collects interfaces of the Ethernet,
        /// FDDI and 802.11 types. Then, if disp is true, it creates counters and a chart for each
        /// such interface that is up and whose Network Adapter counter opens. Each step has its own
        /// try, so a failure while listing interfaces does not stop the old charts from being
        /// removed.
        /// </summary>
        private void InitNetworkPerformanceCounter(ref int charttop, bool disp)
        {
            // パフォーマンスカウンタにて取得する情報を取得する
            try
            {
                dicNicPerfStr = new Dictionary<string, string>();
                nicList.Clear();
                // Read fresh on every rebuild, so interfaces added since the last rebuild are
                // picked up.
                nicAllList = NetworkInterface.GetAllNetworkInterfaces();
                if (nicAllList != null)
                {
                    foreach (NetworkInterface nic in nicAllList)
                    {
                        // 不要なNICをはずす
                        switch (nic.NetworkInterfaceType)
                        {
                            // The types listed here are skipped, as is any type the switch does
                            // not name.
                            case NetworkInterfaceType.Loopback:
                            case NetworkInterfaceType.Tunnel:
                            case NetworkInterfaceType.BasicIsdn:
                            case NetworkInterfaceType.PrimaryIsdn:
                            case NetworkInterfaceType.Ppp:
                            case NetworkInterfaceType.GenericModem:
                            case NetworkInterfaceType.Isdn:
                            case NetworkInterfaceType.HighPerformanceSerialBus:
                            case NetworkInterfaceType.TokenRing:
                            case NetworkInterfaceType.Slip:
                            case NetworkInterfaceType.Atm:
                            case NetworkInterfaceType.AsymmetricDsl:
                            case NetworkInterfaceType.RateAdaptDsl:
                            case NetworkInterfaceType.SymmetricDsl:
                            case NetworkInterfaceType.VeryHighSpeedDsl:
                            case NetworkInterfaceType.IPOverAtm:
                            case NetworkInterfaceType.MultiRateSymmetricDsl:
                                continue;
                            // Only these types reach nicList.Add.
                            case NetworkInterfaceType.Ethernet:
                            case NetworkInterfaceType.Fddi:
                            case NetworkInterfaceType.Ethernet3Megabit:
                            case NetworkInterfaceType.FastEthernetT:
                            case NetworkInterfaceType.FastEthernetFx:
                            case NetworkInterfaceType.Wireless80211:
                            case NetworkInterfaceType.GigabitEthernet:
                                break;
                            default:
                               continue;
                        }
                        nicList.Add(nic);
                    }
                }
            } catch (Exception)    // どんなエラーでも取得する例外クラス名(Common Exceptionの省略)
            {
                Console.Beep();
            }
            // インスタンス生成
            try
            {
                // The old entries' charts and counters are disposed before the list is rebuilt or
                // cleared, so the form holds only the charts of the current layout.
                foreach (var old in lstpercNetIf) { old.ChartNet.Dispose(); old.PerfCntInit(); }
                // Cleared after the old entries' charts and counters are disposed.
                lstpercNetIf.Clear();
                if (disp)
                {
                    String instanceStr = "";
                    for (int i = 0; i < nicList.Count; i++)
                    {
                        // Interfaces that are down get no chart until a later rebuild finds them
                        // up.
                        if (nicList[i].OperationalStatus == OperationalStatus.Up)
                        {
                            // The Network Adapter category names instances after the description,
                            // with parentheses turned into brackets and '#' into '_'. For example,
                            // "Adapter (R) #2" becomes "Adapter [R] _2".
                            instanceStr = nicList[i].Description;
                            instanceStr = instanceStr.Replace("(", "[");
                            instanceStr = instanceStr.Replace(")", "]");
                            instanceStr = instanceStr.Replace("#", "_");
                            percNetIf pcif = new percNetIf();
                            pcif.Nic = nicList[i];
                            pcif.Name = nicList[i].Name;
                            pcif.Description = instanceStr;
                            // The interface is added only if its Bytes Received/sec counter opens.
                            // The other four counters are created without checking their result.
                            if (CreatePerformanceCounter(ref pcif.percNetworkInterfaceBytesReceivedSecs,
                                                        the_CategoryNm: "Network Adapter",
                                                        the_CounterNm: "Bytes Received/sec",
                                                        the_InstanceNm: instanceStr))
                            {
                                CreatePerformanceCounter(ref pcif.percNetworkInterfaceBytesSentSecs,
                                                        the_CategoryNm: "Network Adapter",
                                                        the_CounterNm: "Bytes Sent/sec",
                                                        the_InstanceNm: instanceStr);
                                CreatePerformanceCounter(ref pcif.percNetworkInterfaceOutputQueueLengths,
                                                        the_CategoryNm: "Network Adapter",
                                                        the_CounterNm: "Output Queue Length",
                                                        the_InstanceNm: instanceStr);
                                CreatePerformanceCounter(ref pcif.percNetworkInterfacePacketsReceivedErrors,
                                                        the_CategoryNm: "Network Adapter",
                                                        the_CounterNm: "Packets Received Errors",
                                                        the_InstanceNm: instanceStr);
                                CreatePerformanceCounter(ref pcif.percNetworkInterfacePacketsOutboundErrors,
                                                        the_CategoryNm: "Network Adapter",
                                                        the_CounterNm: "Packets Outbound Errors",
                                                        the_InstanceNm: instanceStr);

                                // Replaces the blank chart made by the percNetIf constructor with
                                // one placed on this form.
                                pcif.ChartNet = new Chart(); // チャートコントロール作成
                                pcif.ChartNet.Parent = this;
                                pcif.ChartNet.Top = charttop; charttop = pcif.ChartNet.Top + CHART_HEIGHT + 1;
                                pcif.ChartNet.Left = 0;
                                pcif.ChartNet.Width = CHART_WIDTH;
                                pcif.ChartNet.Height = CHART_HEIGHT;
                                pcif.ChartNet.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
                                pcif.ChartNet.MouseMove += new MouseEventHandler(this.frmMain_MouseMove);
                                pcif.ChartNet.MouseUp += new MouseEventHandler(this.frmMain_MouseUp);

                                initNetChart(pcif.ChartNet);
                                // Only fully built entries are added, so DispNetworkChart always
                                // finds counters, queues and a chart together.
                                lstpercNetIf.Add(pcif);
                            }
                        }
                    }
                }
                else
                {
                    lstpercNetIf.Clear();
                }
            }
            catch (Exception)    // どんなエラーでも取得する例外クラス名(Common Exceptionの省略)
            {
                Console.Beep();
            }
        }

        /// <summary>
        /// Rebuilds the disk section. It reads the WMI Win32_LogicalDiskToPartition links to map
        /// each physical disk number to the drive letters on it, which together form the
        /// PhysicalDisk counter instance name. If disp is true, it creates four counters, a queue
        /// and a chart per disk, plus the cache size counter shown on every disk chart. Otherwise
        /// it disposes the disk charts.
        /// </summary>
        private void InitDiskPerformanceCounter(ref int charttop, bool disp)
        {
            // パフォーマンスカウンタにて取得する情報を取得する
            try
            {
                // The mapping is rebuilt on every call, even when the disk section is hidden.
                ManagementClass mc = new ManagementClass("Win32_LogicalDiskToPartition");
                ManagementObjectCollection moc = mc.GetInstances();
                dicDiskPerfStrs = new Dictionary<string, string>();
                foreach (ManagementObject mo in moc)
                {
                    // Antecedent names the partition and contains text such as 'Disk #0, Partition
                    // #1'. Dependent names the logical disk and contains DeviceID="C:".
                    string antStr = mo["Antecedent"].ToString();
                    string depStr = mo["Dependent"].ToString();
                    string antSrch = "Disk #";
                    string depSrch = "DeviceID=\"";
                    int posAnt = antStr.IndexOf(antSrch);
                    int posDep = depStr.IndexOf(depSrch);
                    // Links that lack either marker are skipped.
                    if (posAnt >= 0 && posDep >= 0)
                    {
                        posAnt += antSrch.Length;
                        posDep += depSrch.Length;
                        // Checks that at least one character follows each marker before reading
                        // it.
                        if (posAnt < antStr.Length && posDep < depStr.Length)
                        {
                            // Takes one character after "Disk #" as the disk number and two
                            // characters after DeviceID=" as the drive, for example "0" and "C:".
                            string antNum = antStr.Substring(posAnt, 1);
                            string depNum = depStr.Substring(posDep, 2);
                            // The first drive of a disk creates "0 C:", and later drives are
                            // appended, giving "0 C: D:", the form of a PhysicalDisk instance
                            // name.
                            if (!dicDiskPerfStrs.ContainsKey(antNum))
                            {
                                dicDiskPerfStrs.Add(antNum, antNum + " " + depNum);
                            }
                            else
                            {
                                dicDiskPerfStrs[antNum] = dicDiskPerfStrs[antNum] + " " + depNum;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                Console.Beep();
            }

            // インスタンス生成
            try
            {
                if (disp)
                {
                    Action<PerformanceCounter[]> pcntclr = new Action<PerformanceCounter[]>
                        (
                          (PerformanceCounter[] pcnts) =>
                          {
                              if (pcnts != null)
                              {
                                  foreach (var pcnt in pcnts) { if (pcnt != null) { pcnt.Dispose(); } }
                                  pcnts.Initialize();
                                  pcnts = null;
                              }
                          }
                    );
                    pcntclr(percPhysicalDiskIdleTime);
                    pcntclr(percPhysicalDiskAvgDiskSecRead);
                    pcntclr(percPhysicalDiskAvgDiskSecWrite);
                    pcntclr(percPhysicalDiskAvgDiskQueueLength);

                    // All four arrays share the disk index i, and their length is the disk count
                    // found above.
                    percPhysicalDiskIdleTime        = new PerformanceCounter[dicDiskPerfStrs.Count];
                    percPhysicalDiskAvgDiskSecRead  = new PerformanceCounter[dicDiskPerfStrs.Count];
                    percPhysicalDiskAvgDiskSecWrite = new PerformanceCounter[dicDiskPerfStrs.Count];
                    percPhysicalDiskAvgDiskQueueLength = new PerformanceCounter[dicDiskPerfStrs.Count];

                    // An existing chart array is reused after its charts are disposed, so its
                    // length stays as first allocated. A new array is made only when none exists.
                    if (ChartDisks != null && ChartDisks.Length > 0)
                    {
                        foreach (var cht in ChartDisks) { if (cht != null) { cht.Dispose(); } else { Console.WriteLine("ChartDisks is null"); } }
                        ChartDisks.Initialize();
                    }
                    else
                    {
                        ChartDisks = new Chart[dicDiskPerfStrs.Count];
                    }
                    // The queue array follows the same rule: it is reused if present and created
                    // with the disk count otherwise.
                    if (queDiskNonIdles != null && queDiskNonIdles.Length > 0)
                    {
                        foreach (var que in queDiskNonIdles) { if (que != null) { que.Clear(); } else { Console.WriteLine("queDiskNonIdles is null"); } }
                        queDiskNonIdles.Initialize();
                    }
                    else
                    {
                        queDiskNonIdles = new Queue<float>[dicDiskPerfStrs.Count];
                    }

                    // One system-wide counter; each disk chart prints it in its fourth text line.
                    CreatePerformanceCounter(ref percMemoryCacheBytes,
                                the_CategoryNm: "Memory",
                                the_CounterNm:  "Cache Bytes",
                                the_InstanceNm: "");

                    String instanceStr = "";
                    for (int i = 0; i < dicDiskPerfStrs.Count; i++)
                    {
                        // Each disk's history restarts with 41 zeros on every rebuild.
                        queDiskNonIdles[i] = new Queue<float>();
                        queDiskNonIdles[i].Clear();
                        while (queDiskNonIdles[i].Count <= MAX_HISTORY)
                        {
                            queDiskNonIdles[i].Enqueue(0);
                        }

                        // Looks up the keys "0", "1", ... in order, so the disk numbers found
                        // above must run from 0 without gaps. Any backslash is removed from the
                        // instance name.
                        instanceStr = dicDiskPerfStrs[i.ToString()];
                        instanceStr = instanceStr.Replace("\\","");

                        CreatePerformanceCounter(ref percPhysicalDiskIdleTime[i],
                                                the_CategoryNm: "PhysicalDisk",
                                                the_CounterNm: "% Idle Time",
                                                the_InstanceNm: instanceStr);
                        CreatePerformanceCounter(ref percPhysicalDiskAvgDiskSecRead[i],
                                                the_CategoryNm: "PhysicalDisk",
                                                the_CounterNm: "Avg. Disk sec/Read",
                                                the_InstanceNm: instanceStr);
                        CreatePerformanceCounter(ref percPhysicalDiskAvgDiskSecWrite[i],
                                                the_CategoryNm: "PhysicalDisk",
                                                the_CounterNm: "Avg. Disk sec/Write",
                                                the_InstanceNm: instanceStr);
                        CreatePerformanceCounter(ref percPhysicalDiskAvgDiskQueueLength[i],
                                                the_CategoryNm: "PhysicalDisk",
                                                the_CounterNm: "Avg. Disk Queue Length",
                                                the_InstanceNm: instanceStr);
                        // Placed below the memory chart, because InitAllChart runs the memory
                        // section first.
                        ChartDisks[i] = new Chart(); // チャートコントロール作成
                        ChartDisks[i].Parent = this;
                        ChartDisks[i].Top = charttop; charttop = ChartDisks[i].Top + CHART_HEIGHT + 1;
                        ChartDisks[i].Left = 0;
                        ChartDisks[i].Width = CHART_WIDTH;
                        ChartDisks[i].Height = CHART_HEIGHT;
                        ChartDisks[i].MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
                        ChartDisks[i].MouseMove += new MouseEventHandler(this.frmMain_MouseMove);
                        ChartDisks[i].MouseUp += new MouseEventHandler(this.frmMain_MouseUp);
                        initDiskChart(ChartDisks[i]);
                    }
                }
                else
                {
                    // As in the CPU section, the array is set to null only on this hidden path.
                    if (ChartDisks != null && ChartDisks.Length > 0)
                    {
                        foreach (var cht in ChartDisks) { if (cht != null) { cht.Dispose(); } }
                        ChartDisks = null;
                    }
                }
            }
            catch (Exception)    // どんなエラーでも取得する例外クラス名(Common Exceptionの省略)
            {
                Console.Beep();
            }
        }

        /// <summary>
        /// Creates the seven Memory counters read on each tick and the memory chart, placed at
        /// charttop as the first chart of the stack. When disp is false, only the chart is
        /// disposed.
        /// </summary>
        private void InitMemoryPerformanceCounter(ref int charttop, bool disp)
        {
            // インスタンス生成
            try
            {
                if (disp)
                {
                    // Empty instance name, because Memory counters have a single instance.
                    CreatePerformanceCounter(ref percMemoryCommittedBytes,
                                                the_CategoryNm: "Memory",
                                                the_CounterNm: "Committed Bytes",
                                                the_InstanceNm: "");
                    CreatePerformanceCounter(ref percMemoryCommitLimit,
                                                the_CategoryNm: "Memory",
                                                the_CounterNm: "Commit Limit",
                                                the_InstanceNm: "");
                    CreatePerformanceCounter(ref percMemoryAvailableMbytes,
                                                the_CategoryNm: "Memory",
                                                the_CounterNm: "Available MBytes",
                                                the_InstanceNm: "");
                    CreatePerformanceCounter(ref percMemoryFreeSystemPageTableEntries,
                                                the_CategoryNm: "Memory",
                                                the_CounterNm: "Free System Page Table Entries",
                                                the_InstanceNm: "");
                    CreatePerformanceCounter(ref percMemoryPoolNonPagedBytes,
                                                the_CategoryNm: "Memory",
                                                the_CounterNm: "Pool Nonpaged Bytes",
                                                the_InstanceNm: "");
                    CreatePerformanceCounter(ref percMemoryPoolPagedBytes,
                                                the_CategoryNm: "Memory",
                                                the_CounterNm: "Pool Paged Bytes",
                                                the_InstanceNm: "");
                    CreatePerformanceCounter(ref percMemoryPagesPerSecond,
                                                the_CategoryNm: "Memory",
                                                the_CounterNm: "Pages/sec",
                                                the_InstanceNm: "");
                    // Disposing the old chart removes it from the form before the new one takes
                    // its place.
                    if (ChartMem != null) { ChartMem.Dispose(); }
                    ChartMem = new Chart(); // チャートコントロール作成
                    ChartMem.Parent = this;
                    ChartMem.Top = charttop; charttop = ChartMem.Top + CHART_HEIGHT + 1;
                    ChartMem.Left = 0;
                    ChartMem.Width = CHART_WIDTH;
                    ChartMem.Height = CHART_HEIGHT;
                    ChartMem.MouseDown += new MouseEventHandler(this.frmMain_MouseDown);
                    ChartMem.MouseMove += new MouseEventHandler(this.frmMain_MouseMove);
                    ChartMem.MouseUp += new MouseEventHandler(this.frmMain_MouseUp);
                    // Sets up the series and annotations whose indices DispMemoryChart depends on.
                    initMemoryChart(ChartMem);
                }
                else
                {
                    if (ChartMem != null) { ChartMem.Dispose(); }
                }
            }
            catch (Exception)    // どんなエラーでも取得する例外クラス名(Common Exceptionの省略)
            {
                Console.Beep();
            }
        }

        /// <summary>
        /// Replaces perf with a new counter for the given category, counter and instance, and takes
        /// one sample. Returns true on success. On any exception it beeps and returns false. perf
        /// is assigned only after the constructor succeeds.
        /// </summary>
        private bool CreatePerformanceCounter(ref PerformanceCounter perf, string the_CategoryNm, string the_CounterNm, string the_InstanceNm)
        {
            try
            {
                // Releases any earlier counter in the same slot before replacing it.
                if (perf != null) { perf.Dispose(); }
                perf = new PerformanceCounter(the_CategoryNm, the_CounterNm, the_InstanceNm);
                // Rate counters such as % Processor Time need two samples, so the first NextValue
                // returns 0. Taking that first sample here makes the first tick's reading
                // meaningful.
                perf.NextValue(); // 初期化があるので
                return true;
            }
            catch (Exception ex)
            {
                string st = ex.Message;     // ブレイク用のダミー
                Console.Beep();
            }
            return false;
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Runs every 1000 ms, the designer interval. Each Disp method samples its counters once,
        /// so rate values cover roughly the second since the last tick. Each method catches its own
        /// exceptions, so one failing section does not stop the others from drawing.
        /// </summary>
        private void timerDisp_Tick(object sender, EventArgs e)
        {
            DispCpuChart();
            DispMemoryChart();
            DispDiskChart();
            DispNetworkChart();
        }

        /// <summary>
        /// For each interface, reads the five counters, shifts the receive and send rates into the
        /// histories, writes the four text lines and redraws both series. The same figures go as
        /// text to label5, which lies outside the visible window. Returns that text, or "" when an
        /// exception stops the loop.
        /// </summary>
        private string DispNetworkChart()
        {
            try
            {
                string strDsp = "";
                foreach (var pcif in lstpercNetIf)
                {
                    // Converts bytes to KB per second: 51200 B/s shows as "受信:50.0KB/秒".
                    float rdsec  = pcif.percNetworkInterfaceBytesReceivedSecs.NextValue() /1024;
                    float wtsec  = pcif.percNetworkInterfaceBytesSentSecs.NextValue() /1024;
                    float snqlen = pcif.percNetworkInterfaceOutputQueueLengths.NextValue();
                    float rerr   = pcif.percNetworkInterfacePacketsReceivedErrors.NextValue();
                    float werr   = pcif.percNetworkInterfacePacketsOutboundErrors.NextValue();

                    // Dropping the oldest value before adding the new one keeps each queue at 41
                    // entries.
                    pcif.queNetReadSec.Dequeue();
                    pcif.queNetReadSec.Enqueue(rdsec);

                    pcif.queNetWriteSec.Dequeue();
                    pcif.queNetWriteSec.Enqueue(wtsec);

                    // The indices follow the order in which initNetChart adds annotations:
                    // description, receive, send, then queue length and errors.
                    TextAnnotation taDescription = (TextAnnotation)pcif.ChartNet.Annotations[0];
                    TextAnnotation taReadSec = (TextAnnotation)pcif.ChartNet.Annotations[1];
                    TextAnnotation taWriteSec = (TextAnnotation)pcif.ChartNet.Annotations[2];
                    TextAnnotation taNetWorkOutputQueueLength = (TextAnnotation)pcif.ChartNet.Annotations[3];
                    taDescription.Text = pcif.Description;
                    taReadSec.Text = "受信:" + rdsec.ToString("F1") + "KB/秒";
                    taWriteSec.Text = "送信:" + wtsec.ToString("F1") + "KB/秒";
                    taNetWorkOutputQueueLength.Text = "送信待:" + snqlen.ToString("F0") + "件" + " RErr:" + rerr.ToString("F0") + " WErr:" + werr.ToString("F0");
                    taDescription.ToolTip = pcif.Description + "\r\n" + pcif.Name;

                    // Send goes to series 0, in the color of the "送信" label, and receive to series
                    // 1. The two-queue overload also rescales the Y axis to the larger peak.
                    showChartQueue(pcif.ChartNet, pcif.queNetWriteSec, pcif.queNetReadSec);

                    strDsp = strDsp + String.Format("BytesReceived={0}/s\r\nBytesSent={1}/s\r\nOutputQueueLength={2:F1}\r\nPacketsReceivedErrors={3}\r\nPacketsOutboundErrors={4}"
                                                        , rdsec
                                                        , wtsec
                                                        , snqlen
                                                        , rerr, werr);
                    strDsp = strDsp + "\r\n";
                }

                // label5 is one of the controls beyond the 120-pixel width.
                label5.Text = strDsp;
                return strDsp;
            }
            catch(Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// For each disk, turns idle time into a busy percentage and reads read and write latency
        /// and queue length. It grades each figure against fixed thresholds into the disk, warning
        /// or error text color and redraws the busy history. Returns the text also put in label4,
        /// or "" on any exception.
        /// </summary>
        private string DispDiskChart()
        {
            try
            {
                string strDsp = "";
                for (int i = 0; i < dicDiskPerfStrs.Count ; i++)
                {
                    // Idle time can read above 100, so the result is clamped at 0. An idle reading
                    // of 12.5 gives 87.5 busy.
                    float busyper = 100f - percPhysicalDiskIdleTime[i].NextValue();
                    if (busyper < 0) busyper = 0;
                    // Converts seconds per transfer to milliseconds: 0.004 s becomes 4.0.
                    float rdsec = percPhysicalDiskAvgDiskSecRead[i].NextValue() * 1000;
                    float wtsec = percPhysicalDiskAvgDiskSecWrite[i].NextValue() * 1000;
                    // System-wide cache size in MB; every disk chart shows the same figure.
                    float cachebytes = percMemoryCacheBytes.NextValue()/1024/1024;

                    queDiskNonIdles[i].Dequeue();
                    queDiskNonIdles[i].Enqueue(busyper);
                    TextAnnotation taDiskTime = (TextAnnotation)ChartDisks[i].Annotations[0];
                    TextAnnotation taDiskReadSec = (TextAnnotation)ChartDisks[i].Annotations[1];
                    TextAnnotation taDiskWriteSec = (TextAnnotation)ChartDisks[i].Annotations[2];
                    TextAnnotation taCacheBytes = (TextAnnotation)ChartDisks[i].Annotations[3];
                    // Busy below 70 uses the disk text color, 70 up to 95 the warning color, and
                    // 95 and above the error color. A busy value of 87.5 is shown in the warning
                    // color.
                    if (busyper < 70)
                    {
                        taDiskTime.ForeColor = this.lblDiskTextColor.ForeColor;
                    }
                    else if (busyper < 95)
                    {
                        taDiskTime.ForeColor = this.lblWarningTextColor.ForeColor;
                    }
                    else
                    {
                        taDiskTime.ForeColor = this.lblErrorTextColor.ForeColor;
                    }
                    // Latency thresholds are 10 and 25 ms: 4 ms is normal, 12 ms is a warning and
                    // 30 ms is an error. The write latency below uses the same thresholds.
                    if (rdsec < 10)
                    {
                        taDiskReadSec.ForeColor = this.lblDiskTextColor.ForeColor;
                    }
                    else if (rdsec < 25)
                    {
                        taDiskReadSec.ForeColor = this.lblWarningTextColor.ForeColor;
                    }
                    else
                    {
                        taDiskReadSec.ForeColor = this.lblErrorTextColor.ForeColor;
                    }
                    if (wtsec < 10)
                    {
                        taDiskWriteSec.ForeColor = this.lblDiskTextColor.ForeColor;
                    }
                    else if (wtsec < 25)
                    {
                        taDiskWriteSec.ForeColor = this.lblWarningTextColor.ForeColor;
                    }
                    else
                    {
                        taDiskWriteSec.ForeColor = this.lblErrorTextColor.ForeColor;
                    }
                    // The instance name doubles as the label, for example "Disk 0 C: D:
                    // 87.5%(0.3)", with the average queue length in parentheses.
                    string strDiskName = "Disk " + dicDiskPerfStrs[i.ToString()] + " ";
                    taDiskTime.Text = strDiskName + busyper.ToString("F1").PadLeft(5) + "%(" + percPhysicalDiskAvgDiskQueueLength[i].NextValue().ToString("0.0") + ")";
                    taDiskReadSec.Text = "読取:" + rdsec.ToString("F1").PadLeft(5) + "ﾐﾘ秒";
                    taDiskWriteSec.Text = "書込:" + wtsec.ToString("F1").PadLeft(5) + "ﾐﾘ秒";
                    taCacheBytes.Text =  "ｷｬｯｼｭ:" + cachebytes.ToString("F1") + "MB";
                    taDiskTime.ToolTip = taDiskTime.Text;

                    // Uses the single-queue overload, so the Y axis stays at the 0 to 100 that
                    // initDiskChart set.
                    showChartQueue(ChartDisks[i], queDiskNonIdles[i]);
                    // The queue length counter is sampled again here for the text in label4.
                    strDsp = strDsp + String.Format("CacheBytes={0}MB\r\nDiskIdleTime={1}%\r\nDiskSecRead={2:F1}ミリ秒\r\nDiskSecWrite={3:F1}ミリ秒\r\nDiskQueueLength={4}件/ミリ秒"
                                                        , cachebytes
                                                        , busyper
                                                        , rdsec
                                                        , wtsec
                                                        , percPhysicalDiskAvgDiskQueueLength[i].NextValue()*1000);
                }
                label4.Text = strDsp;
                return strDsp;
            }
            catch(Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the memory counters and ComputerInfo and shows two 100%-stacked bars: used
        /// physical memory against available, and committed memory against the rest of the commit
        /// limit. The first block builds a text of raw counter values for label2. The second builds
        /// physical and virtual totals for label3, which is also returned. Returns "" if any step
        /// throws.
        /// </summary>
        private string DispMemoryChart()
        {
            try
            {
                string strDsp = "";
                // Converts bytes to MB by dividing by 1024 twice. This text is only for label2,
                // outside the visible width.
                strDsp = strDsp + (percMemoryCommittedBytes.NextValue() / 1024 / 1024).ToString() + "  ";
                strDsp = strDsp + (percMemoryCommitLimit.NextValue() / 1024 / 1024).ToString() + "  ";
                strDsp = strDsp + (percMemoryAvailableMbytes.NextValue()).ToString() + "  ";
                strDsp = strDsp + (percMemoryFreeSystemPageTableEntries.NextValue() / 1024).ToString() + "  ";
                strDsp = strDsp + (percMemoryPoolNonPagedBytes.NextValue() / 1024 / 1024).ToString() + "  ";
                strDsp = strDsp + (percMemoryPoolPagedBytes.NextValue() / 1024 / 1024).ToString() + "  ";
                strDsp = strDsp + (percMemoryPagesPerSecond.NextValue()).ToString() + "  ";
                label2.Text = strDsp;

                // Used = total − available, in bytes. With 16 GiB total and 6 GiB available, 10
                // GiB are used.
                ulong usedphysicalmemory = cmpinf.TotalPhysicalMemory - cmpinf.AvailablePhysicalMemory;
                // Free commit is the limit minus what is committed; it becomes the second segment
                // of the commit bar.
                double availablecommitmemory = percMemoryCommitLimit.NextValue() - percMemoryCommittedBytes.NextValue();
                strDsp = (usedphysicalmemory / 1024 / 1024).ToString() + "/" + (cmpinf.TotalPhysicalMemory / 1024 / 1024).ToString() + "  "
                            + (cmpinf.AvailableVirtualMemory / 1024 / 1024).ToString() + "/" + (cmpinf.TotalVirtualMemory / 1024 / 1024).ToString();

                // Series 0 holds the used parts: point 0 for physical, point 1 for commit. Series
                // 1 below holds the free parts at the same points, so each point stacks to 100%.
                // With 10 GiB used of 16 GiB, used memory fills 62.5% of the physical bar.
                ChartMem.Series[0].Points.Clear();
                ChartMem.Series[0].Points.Add(new DataPoint(0, usedphysicalmemory));
                ChartMem.Series[0].Points.Add(new DataPoint(0, percMemoryCommittedBytes.NextValue()));
                ChartMem.Series[0].Points[0].IsVisibleInLegend = true;
                ChartMem.Series[0].Points[1].IsVisibleInLegend = true;
                ChartMem.Series[0].Points[0].AxisLabel = "物理";
                ChartMem.Series[0].Points[1].AxisLabel = "ｺﾐｯﾄ";
                // Annotation 0 gets the physical text and annotation 1 the commit text.
                // initMemoryChart places index 0 at Y 45 and index 1 at Y 18.
                TextAnnotation taPhysical = (TextAnnotation)ChartMem.Annotations[0];
                TextAnnotation taCommitBytes = (TextAnnotation)ChartMem.Annotations[1];
                // Used memory is shown with one decimal and the total as whole MB, for example
                // "10240.0／16384 MB". The total is divided as an integer before formatting.
                taPhysical.Text = (usedphysicalmemory / 1024.0 / 1024).ToString("F1") + "／" + (cmpinf.TotalPhysicalMemory / 1024 / 1024).ToString("F0") + " MB";
                taCommitBytes.Text = (percMemoryCommittedBytes.NextValue() / 1024.0 / 1024).ToString("F1") + "／" + (percMemoryCommitLimit.NextValue() / 1024 / 1024).ToString("F0") + " MB";
                taPhysical.ToolTip = taPhysical.Text;
                taCommitBytes.ToolTip = taCommitBytes.Text;

                ChartMem.Series[1].Points.Clear();
                // The free parts use the same point order, physical first and commit second, so
                // each pair stacks onto the matching used value.
                ChartMem.Series[1].Points.Add(new DataPoint(0, cmpinf.AvailablePhysicalMemory));
                ChartMem.Series[1].Points.Add(new DataPoint(0, availablecommitmemory));
                ChartMem.Series[1].Points[0].IsValueShownAsLabel = false;
                ChartMem.Series[1].Points[1].IsValueShownAsLabel = false;

                label3.Text = strDsp;
                return strDsp;
            }
            catch(Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// In per-core mode each chart shows its processor's load, colored by thresholds, and every
        /// tooltip adds the maximum and minimum of the active cores. In combined mode the single
        /// chart plots the maximum and the average of the cores that are not parked. Both modes
        /// skip drawing when ChartCpus is null and return the raw values as text, also put in
        /// label1, or "" on an exception.
        /// </summary>
        private string DispCpuChart()
        {
            try
            {
                string strDsp = "";
                if (ChartCpus != null)
                {
                    // The mode is read from the checkbox on each tick, while the chart layout
                    // comes from the last InitAllChart; btnSetting_Click changes both together.
                    if (!chkDispCPUALL.Checked)
                    {
                        // Starts at the extremes so the first active core sets both values. Parked
                        // cores take no part.
                        float mincpu = 100; // 最小値
                        float maxcpu = 0;   // 最大値
                        List<TextAnnotation> lsttacpu = new List<TextAnnotation>();
                        for (int i = 0; i < percProcTime.Length; i++)
                        {
                            TextAnnotation taCpuInfo = (TextAnnotation)ChartCpus[i].Annotations[0];
                            // A parking reading of 1 plots 0, grays the chart and shows "（保留）"
                            // instead of a percentage.
                            if (percProcParkingStatus[i].NextValue() == 1)
                            {
                                strDsp = strDsp + "保留 ";
                                queCPUs[i].Dequeue();
                                queCPUs[i].Enqueue(0);
                                // Gray replaces the configured background only while the core is
                                // parked; the next active tick sets lblCpuBackColor again.
                                ChartCpus[i].BackColor = Color.Gray;
                                taCpuInfo.ForeColor = lblCpuTextColor.ForeColor;
                                taCpuInfo.Text = "CPU" + i.ToString("D") + ":（保留）";
                            }
                            else
                            {
                                float fCpuInf = percProcTime[i].NextValue();
                                strDsp = strDsp + fCpuInf.ToString() + " ";
                                queCPUs[i].Dequeue();
                                queCPUs[i].Enqueue(fCpuInf);
                                ChartCpus[i].BackColor = lblCpuBackColor.BackColor;
                                // Uses the same thresholds as the disk busy text: below 70 normal,
                                // below 95 warning, otherwise error.
                                if (fCpuInf < 70)
                                {
                                    taCpuInfo.ForeColor = lblCpuTextColor.ForeColor;
                                }
                                else if (fCpuInf < 95)
                                {
                                    taCpuInfo.ForeColor = lblWarningTextColor.ForeColor;
                                }
                                else
                                {
                                    taCpuInfo.ForeColor = lblErrorTextColor.ForeColor;
                                }
                                // The load is padded to three characters, for example "CPU2: 45%".
                                taCpuInfo.Text = "CPU" + i.ToString("D") + ":" + fCpuInf.ToString("F0").PadLeft(3) + "%";
                                if (fCpuInf < mincpu) { mincpu = fCpuInf; }
                                if (maxcpu < fCpuInf) { maxcpu = fCpuInf; }
                            }
                            // Parked cores' annotations are collected too, so they also receive
                            // the min/max tooltip.
                            lsttacpu.Add(taCpuInfo);
                            showChartQueue(ChartCpus[i], queCPUs[i]);
                        }
                        // Tooltips are set after the loop because the minimum and maximum are
                        // known only then. With loads of 10 and 80 and one parked core, every
                        // tooltip ends with "最大: 80% 最小: 10%".
                        for (int i = 0; i < lsttacpu.Count; i++)
                        {
                            lsttacpu[i].ToolTip = lsttacpu[i].Text + " 最大:" + maxcpu.ToString("F0").PadLeft(3) + "% 最小:" + mincpu.ToString("F0").PadLeft(3) + "%";
                        }
                    }
                    else
                    {
                        TextAnnotation taCpuInfoMax = (TextAnnotation)ChartCpus[0].Annotations[0];
                        TextAnnotation taCpuInfoAve = (TextAnnotation)ChartCpus[0].Annotations[1];
                        int cntBusy = 0;
                        float sumtimeper = 0; // 平均
                        float maxtimeper = 0; // 最大
                        for (int i = 0; i < percProcTime.Length; i++)
                        {
                            // Parked processors are skipped and not counted in the average.
                            if (percProcParkingStatus[i].NextValue() == 1)
                            {
                            }
                            else
                            {
                                cntBusy++;
                                float fCpuInf = percProcTime[i].NextValue();
                                if (maxtimeper < fCpuInf) maxtimeper = fCpuInf;
                                strDsp = strDsp + fCpuInf.ToString() + " ";
                                sumtimeper = sumtimeper + fCpuInf;
                            }
                        }
                        // If every core is parked the sum is 0, so dividing by 1 gives an average
                        // of 0.
                        if (cntBusy == 0) cntBusy = 1;
                        // Averages over the active cores only: loads of 20, 40 and 90 give 50,
                        // while the maximum is 90.
                        float avetimeper = sumtimeper / cntBusy;

                        // Queue 0 holds the maximum, drawn as series 0 and annotation 0.
                        queCPUs[0].Dequeue();
                        queCPUs[0].Enqueue(maxtimeper);
                        if (maxtimeper < 70)
                        {
                            taCpuInfoMax.ForeColor = lblCpuTextColor.ForeColor;
                        }
                        else if (maxtimeper < 95)
                        {
                            taCpuInfoMax.ForeColor = lblWarningTextColor.ForeColor;
                        }
                        else
                        {
                            taCpuInfoMax.ForeColor = lblErrorTextColor.ForeColor;
                        }
                        taCpuInfoMax.Text = "最大CPU:" + maxtimeper.ToString("F0").PadLeft(3) + "%";

                        // Queue 1 holds the average, drawn as series 1 and annotation 1.
                        queCPUs[1].Dequeue();
                        queCPUs[1].Enqueue(avetimeper);
                        if (avetimeper < 70)
                        {
                            taCpuInfoAve.ForeColor = lblCpuTextColor.ForeColor;
                        }
                        else if (avetimeper < 95)
                        {
                            taCpuInfoAve.ForeColor = lblWarningTextColor.ForeColor;
                        }
                        else
                        {
                            taCpuInfoAve.ForeColor = lblErrorTextColor.ForeColor;
                        }
                        taCpuInfoAve.Text = "平均CPU:" + avetimeper.ToString("F0").PadLeft(3) + "%";

                        // Values here never exceed 100, so this overload's rescaling keeps the
                        // axis at 0 to 100 with steps of 25.
                        showChartQueue(ChartCpus[0], queCPUs[0], queCPUs[1]);
                    }

                    label1.Text = strDsp;
                }
                return strDsp;
            }
            catch(Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Lists each Network Adapter instance name, followed by its counter names, in listBox1.
        /// These are the names InitNetworkPerformanceCounter must reproduce from interface
        /// descriptions.
        /// </summary>
        private void btnTest1_Click(object sender, EventArgs e)
        {
            listBox1.Items.Clear();
            PerformanceCounterCategory[] perfCats = PerformanceCounterCategory.GetCategories();
            foreach (var perfcat in perfCats)
            {
                if (perfcat.CategoryName == "Network Adapter")
                {
                    String[] instanceNames = perfcat.GetInstanceNames();
                    foreach (var instName in instanceNames)
                    {
                        listBox1.Items.Add(instName);
                        PerformanceCounter[] pcs = perfcat.GetCounters(instName);
                        foreach (var pc in pcs)
                        {
                            listBox1.Items.Add(" >" + pc.CounterName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps a chart type name in any letter case to SeriesChartType, so "spline" gives Spline.
        /// Any name not listed returns dtype.
        /// </summary>
        private SeriesChartType GetChartType(string sType, SeriesChartType dtype)
        {
            SeriesChartType rtnType;
            switch (sType.ToUpper())
            {
                case "AREA"       : rtnType = SeriesChartType.Area; break;
                case "SPLINEAREA" : rtnType = SeriesChartType.SplineArea; break;
                case "STACKEDAREA": rtnType = SeriesChartType.StackedArea; break;
                case "STACKEDBAR100": rtnType = SeriesChartType.StackedBar100; break;
                case "STACKEDCOLUMN100": rtnType = SeriesChartType.StackedColumn100; break;
                case "LINE"       : rtnType = SeriesChartType.Line; break;
                case "FASTLINE"   : rtnType = SeriesChartType.FastLine; break;
                case "SPLINE"     : rtnType = SeriesChartType.Spline; break;
                case "STEPLINE"   : rtnType = SeriesChartType.StepLine; break;
                default: rtnType = dtype; break;
            }
            return rtnType;
        }

        /// <summary>
        /// Styles a CPU chart from the off-screen color labels: a transparent plot area over the
        /// chart background, an X axis from 0 to MAX_HISTORY without labels, a Y axis from 0 to 100
        /// with a grid line every 25, and the load series. With allinone, a second series and a
        /// second annotation are added for the average. DispCpuChart takes Annotations[0] and [1]
        /// by index, so the order of Add must stay.
        /// </summary>
        private void initCpuChart(Chart cht,bool allinone)
        {
            // チャート初期化
            cht.BackColor = this.lblCpuBackColor.BackColor;
            cht.ChartAreas.Clear();
            cht.ChartAreas.Add("0");
            cht.ChartAreas[0].BackColor = Color.Transparent;
            // Manual plot position in percent of the chart, leaving the left 11 percent for the Y
            // labels.
            cht.ChartAreas[0].InnerPlotPosition.Auto = false;
            cht.ChartAreas[0].InnerPlotPosition.Width = 100;
            cht.ChartAreas[0].InnerPlotPosition.Height = 100;
            cht.ChartAreas[0].InnerPlotPosition.X = 11;
            cht.ChartAreas[0].InnerPlotPosition.Y = 4;
            // Applies the same styling to both axes; the X axis minor grid is turned back on
            // afterwards.
            Action<Axis> axisinittbl = new Action<Axis>
                (
                  (Axis axisInfo) => {
                      axisInfo.LabelAutoFitMaxFontSize = 8;
                      axisInfo.LabelStyle.ForeColor = this.lblCpuScaleColor.ForeColor;
                      axisInfo.TitleForeColor = Color.White;
                      axisInfo.MajorGrid.Enabled = true;
                      axisInfo.MajorGrid.LineColor = this.lblCpuGridColor.ForeColor;
                      axisInfo.MinorGrid.Enabled = false;
                      axisInfo.MinorGrid.LineColor = this.lblCpuGridColor.ForeColor;
                  }
                );
            axisinittbl(cht.ChartAreas[0].AxisY);
            axisinittbl(cht.ChartAreas[0].AxisX);
            cht.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
            cht.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            cht.ChartAreas[0].AxisX.Maximum = MAX_HISTORY;
            cht.ChartAreas[0].AxisY.Maximum = 100;
            cht.ChartAreas[0].AxisX.LineColor = this.lblCpuAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.LineColor = this.lblCpuAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.Interval = 25;
            cht.AntiAliasing = AntiAliasingStyles.All;
            cht.Series.Clear();
            cht.Series.Add("");
            // Series 0 takes the chosen type, with Area used when the name is unknown. Series 1
            // below falls back to FastLine instead.
            cht.Series[0].ChartType = GetChartType(cmbChartTypeCPU.SelectedItem.ToString(), SeriesChartType.Area);
            cht.Series[0].Color = this.lblCpuBarColor1.BackColor;
            cht.Series[0].IsVisibleInLegend = false;
            cht.Series[0].IsValueShownAsLabel = false;
            // annotation(文字列表示)を作成
            TextAnnotation taCPUInfo = new TextAnnotation();
            taCPUInfo.Alignment = ContentAlignment.MiddleLeft;
            taCPUInfo.ForeColor = this.lblCpuTextColor.ForeColor;
            // Annotation coordinates are percent of the chart. X 12 is just right of the Y labels,
            // and Y 0 is the top line.
            taCPUInfo.X = CHART_ANNOTATION_LEFT;
            taCPUInfo.Y = 0;
            taCPUInfo.Font = new Font(this.Font.FontFamily, 8);
            taCPUInfo.Visible = true;
            cht.Annotations.Clear();
            cht.Annotations.Add(taCPUInfo);
            if (allinone)
            {
                cht.Series.Add("");
                cht.Series[1].ChartType = GetChartType(cmbChartTypeCPU.SelectedItem.ToString(), SeriesChartType.FastLine);
                cht.Series[1].Color = this.lblCpuBarColor2.BackColor;
                cht.Series[1].IsVisibleInLegend = false;
                cht.Series[1].IsValueShownAsLabel = false;
                TextAnnotation taCPUAveInfo = new TextAnnotation();
                taCPUAveInfo.Alignment = ContentAlignment.MiddleLeft;
                taCPUAveInfo.ForeColor = this.lblCpuTextColor.ForeColor;
                taCPUAveInfo.X = CHART_ANNOTATION_LEFT;
                // Second text line, 23 percent below the first.
                taCPUAveInfo.Y = 23;
                taCPUAveInfo.Font = new Font(this.Font.FontFamily, 8);
                taCPUInfo.Visible = true;
                cht.Annotations.Add(taCPUAveInfo);
            }
        }

        /// <summary>
        /// Builds a disk chart laid out like the CPU chart, with one busy series and four text
        /// lines at Y 0, 23, 46 and 69 percent. DispDiskChart fills them by index: busy percentage,
        /// read latency, write latency, cache size.
        /// </summary>
        private void initDiskChart(Chart cht)
        {
            // チャート初期化
            cht.BackColor = this.lblDiskBackColor.BackColor;
            cht.ChartAreas.Clear();
            cht.ChartAreas.Add("0");
            cht.ChartAreas[0].BackColor = Color.Transparent;
            cht.ChartAreas[0].InnerPlotPosition.Auto = false;
            cht.ChartAreas[0].InnerPlotPosition.Width = 100;
            cht.ChartAreas[0].InnerPlotPosition.Height = 100;
            cht.ChartAreas[0].InnerPlotPosition.X = 11;
            cht.ChartAreas[0].InnerPlotPosition.Y = 4;
            Action<Axis> axisinittbl = new Action<Axis>
                (
                  (Axis axisInfo) => {
                      axisInfo.LabelAutoFitMaxFontSize = 8;
                      axisInfo.LabelStyle.ForeColor = this.lblDiskScaleColor.ForeColor;
                      axisInfo.TitleForeColor = Color.White;
                      axisInfo.MajorGrid.Enabled = true;
                      axisInfo.MajorGrid.LineColor = this.lblDiskGridColor.ForeColor;
                      axisInfo.MinorGrid.Enabled = false;
                      axisInfo.MinorGrid.LineColor = this.lblDiskGridColor.ForeColor;
            }
                );
            axisinittbl(cht.ChartAreas[0].AxisY);
            axisinittbl(cht.ChartAreas[0].AxisX);
            cht.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
            cht.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            cht.ChartAreas[0].AxisX.Maximum = MAX_HISTORY;
            cht.ChartAreas[0].AxisY.Maximum = 100;
            cht.ChartAreas[0].AxisX.LineColor = this.lblDiskAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.LineColor = this.lblDiskAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.Interval = 25;
            cht.AntiAliasing = AntiAliasingStyles.All;
            cht.Series.Clear();
            cht.Series.Add("");
            // FastLine is the fallback for an unknown type name.
            cht.Series[0].ChartType = GetChartType(cmbChartTypeDisk.SelectedItem.ToString(),SeriesChartType.FastLine);
            cht.Series[0].Color = this.lblDiskBarColor1.BackColor;
            cht.Series[0].IsVisibleInLegend = false;
            cht.Series[0].IsValueShownAsLabel = false;
            // annotation(文字列表示)を作成
            TextAnnotation taDiskInfo = new TextAnnotation();
            taDiskInfo.Alignment = ContentAlignment.MiddleLeft;
            taDiskInfo.ForeColor = this.lblDiskTextColor.ForeColor;
            taDiskInfo.X = CHART_ANNOTATION_LEFT;
            taDiskInfo.Y = 0;
            taDiskInfo.Font = new Font(this.Font.FontFamily, 8);
            taDiskInfo.Visible = true;
            cht.Annotations.Clear();
            cht.Annotations.Add(taDiskInfo);
            TextAnnotation taDiskInfo2 = new TextAnnotation();
            taDiskInfo2.Alignment = ContentAlignment.MiddleLeft;
            taDiskInfo2.ForeColor = this.lblDiskTextColor.ForeColor;
            taDiskInfo2.X = CHART_ANNOTATION_LEFT;
            taDiskInfo2.Y = 23;
            taDiskInfo2.Font = new Font(this.Font.FontFamily, 8);
            taDiskInfo2.Visible = true;
            cht.Annotations.Add(taDiskInfo2);
            TextAnnotation taDiskInfo3 = new TextAnnotation();
            taDiskInfo3.Alignment = ContentAlignment.MiddleLeft;
            taDiskInfo3.ForeColor = this.lblDiskTextColor.ForeColor;
            taDiskInfo3.X = CHART_ANNOTATION_LEFT;
            taDiskInfo3.Y = 46;
            taDiskInfo3.Font = new Font(this.Font.FontFamily, 8);
            taDiskInfo3.Visible = true;
            cht.Annotations.Add(taDiskInfo3);
            TextAnnotation taDiskInfo4 = new TextAnnotation();
            taDiskInfo4.Alignment = ContentAlignment.MiddleLeft;
            taDiskInfo4.ForeColor = this.lblDiskTextColor.ForeColor;
            taDiskInfo4.X = CHART_ANNOTATION_LEFT;
            taDiskInfo4.Y = 69;
            taDiskInfo4.Font = new Font(this.Font.FontFamily, 8);
            taDiskInfo4.Visible = true;
            cht.Annotations.Add(taDiskInfo4);
        }

        /// <summary>
        /// Builds a network chart with two series, send in the first bar color and receive in the
        /// second. It adds four text lines that DispNetworkChart reads by index: description,
        /// receive rate, send rate, and queue length with error counts. The plot and text start
        /// further right than on the CPU and disk charts, at 15 and 16 percent.
        /// </summary>
        private void initNetChart(Chart cht)
        {
            // チャート初期化
            cht.BackColor = this.lblNetworkBackColor.BackColor;
            cht.ChartAreas.Clear();
            cht.ChartAreas.Add("0");
            cht.ChartAreas[0].BackColor = Color.Transparent;
            cht.ChartAreas[0].InnerPlotPosition.Auto = false;
            cht.ChartAreas[0].InnerPlotPosition.Width = 100;
            cht.ChartAreas[0].InnerPlotPosition.Height = 100;
            cht.ChartAreas[0].InnerPlotPosition.X = 15;
            cht.ChartAreas[0].InnerPlotPosition.Y = 4;
            Action<Axis> axisinittbl = new Action<Axis>
                (
                  (Axis axisInfo) =>
                  {
                      axisInfo.LabelAutoFitMaxFontSize = 8;
                      axisInfo.LabelStyle.ForeColor = this.lblNetworkScaleColor.ForeColor;
                      axisInfo.TitleForeColor = Color.White;
                      axisInfo.MajorGrid.Enabled = true;
                      axisInfo.MajorGrid.LineColor = this.lblNetworkGridColor.ForeColor;
                      axisInfo.MinorGrid.Enabled = false;
                      axisInfo.MinorGrid.LineColor = this.lblNetworkGridColor.ForeColor;
                  }
                );
            axisinittbl(cht.ChartAreas[0].AxisY);
            axisinittbl(cht.ChartAreas[0].AxisX);
            cht.ChartAreas[0].AxisX.MinorGrid.Enabled = true;
            cht.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            cht.ChartAreas[0].AxisX.Maximum = MAX_HISTORY;
            // Starting Y maximum only; the two-queue showChartQueue overload replaces it on each
            // tick from the peak KB/s value.
            cht.ChartAreas[0].AxisY.Maximum = 100;
            cht.ChartAreas[0].AxisX.LineColor = this.lblNetworkAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.LineColor = this.lblNetworkAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.Interval = 25;
            cht.AntiAliasing = AntiAliasingStyles.All;
            cht.Series.Clear();
            cht.Series.Add("");
            cht.Series[0].ChartType = GetChartType(cmbChartTypeNetwork.SelectedItem.ToString(), SeriesChartType.FastLine);
            cht.Series[0].Color = this.lblNetworkBarColor1.BackColor;
            cht.Series[0].IsVisibleInLegend = false;
            cht.Series[0].IsValueShownAsLabel = false;
            cht.Series.Add("");
            cht.Series[1].ChartType = GetChartType(cmbChartTypeNetwork.SelectedItem.ToString(), SeriesChartType.FastLine);
            cht.Series[1].Color = this.lblNetworkBarColor2.BackColor;
            cht.Series[1].IsVisibleInLegend = false;
            cht.Series[1].IsValueShownAsLabel = false;
            // annotation(文字列表示)を作成
            TextAnnotation taNetInfo = new TextAnnotation();
            taNetInfo.Alignment = ContentAlignment.MiddleLeft;
            taNetInfo.ForeColor = this.lblNetworkTextColor.ForeColor;
            taNetInfo.X = CHART_NET_ANNOTATION_LEFT;
            taNetInfo.Y = 0;
            taNetInfo.Font = new Font(this.Font.FontFamily, 8);
            taNetInfo.Visible = true;
            cht.Annotations.Clear();
            cht.Annotations.Add(taNetInfo);
            TextAnnotation taNetInfo2 = new TextAnnotation();
            taNetInfo2.Alignment = ContentAlignment.MiddleLeft;
            taNetInfo2.ForeColor = this.lblNetworkTextColor.ForeColor;
            taNetInfo2.X = CHART_NET_ANNOTATION_LEFT;
            taNetInfo2.Y = 23;
            taNetInfo2.Font = new Font(this.Font.FontFamily, 8);
            taNetInfo2.Visible = true;
            cht.Annotations.Add(taNetInfo2);
            TextAnnotation taNetInfo3 = new TextAnnotation();
            taNetInfo3.Alignment = ContentAlignment.MiddleLeft;
            taNetInfo3.ForeColor = this.lblNetworkTextColor.ForeColor;
            taNetInfo3.X = CHART_NET_ANNOTATION_LEFT;
            taNetInfo3.Y = 46;
            taNetInfo3.Font = new Font(this.Font.FontFamily, 8);
            taNetInfo3.Visible = true;
            cht.Annotations.Add(taNetInfo3);
            TextAnnotation taNetInfo4 = new TextAnnotation();
            taNetInfo4.Alignment = ContentAlignment.MiddleLeft;
            taNetInfo4.ForeColor = this.lblNetworkTextColor.ForeColor;
            taNetInfo4.X = CHART_NET_ANNOTATION_LEFT;
            taNetInfo4.Y = 69;
            taNetInfo4.Font = new Font(this.Font.FontFamily, 8);
            taNetInfo4.Visible = true;
            cht.Annotations.Add(taNetInfo4);
        }

        /// <summary>
        /// Builds the memory chart: two series of a 100%-stacked type, the first for used amounts
        /// and the second for free amounts, plus two centered text annotations. The X axis runs to
        /// 3 to fit two bars, and the Y labels are hidden. DispMemoryChart writes the physical text
        /// to annotation 0 and the commit text to annotation 1, so the order of Add matters.
        /// </summary>
        private void initMemoryChart(Chart cht)
        {
            // チャート初期化
            cht.BackColor = this.lblMemoryBackColor.BackColor;
            cht.ChartAreas.Clear();
            cht.ChartAreas.Add("0");
            cht.ChartAreas[0].BackColor = Color.Transparent;
            cht.ChartAreas[0].InnerPlotPosition.Auto = false;
            cht.ChartAreas[0].InnerPlotPosition.Width = 100;
            cht.ChartAreas[0].InnerPlotPosition.Height = 100;
            cht.ChartAreas[0].InnerPlotPosition.X = 21;
            cht.ChartAreas[0].InnerPlotPosition.Y = 0;
            Action<Axis> axisinittbl = new Action<Axis>
                (
                  (Axis axisInfo) =>
                  {
                      axisInfo.LabelAutoFitMaxFontSize = 8;
                      axisInfo.MajorGrid.Enabled = true;
                      axisInfo.MajorGrid.LineColor = this.lblMemoryGridColor.ForeColor;
                      axisInfo.MinorGrid.Enabled = false;
                  }
                );
            axisinittbl(cht.ChartAreas[0].AxisY);
            axisinittbl(cht.ChartAreas[0].AxisX);
            cht.ChartAreas[0].AxisY.LabelStyle.Enabled = false;
            // Leaves room for the two categories, physical and commit, that DispMemoryChart adds
            // as points 0 and 1.
            cht.ChartAreas[0].AxisX.Maximum = 3;
            cht.ChartAreas[0].AxisY.Maximum = 100;
            cht.ChartAreas[0].AxisX.LabelStyle.Font = new Font(this.Font.FontFamily, 8);
            // The category labels "物理" and "ｺﾐｯﾄ" use the memory text color.
            cht.ChartAreas[0].AxisX.LabelStyle.ForeColor = this.lblMemoryTextColor.ForeColor;
            cht.ChartAreas[0].AxisX.LineColor = this.lblMemoryAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.LineColor = this.lblMemoryAxisColor.ForeColor;
            cht.ChartAreas[0].AxisY.Interval = 25;
            cht.AntiAliasing = AntiAliasingStyles.All;
            cht.Series.Clear();
            cht.Series.Add("");
            // StackedBar100 is the fallback type for a chart type GetChartType does not know.
            cht.Series[0].ChartType = GetChartType(cmbChartTypeMemory.SelectedItem.ToString(), SeriesChartType.StackedBar100);
            // The first bar color marks used memory; the second colors the free part stacked on
            // it.
            cht.Series[0].Color = this.lblMemoryBarColor1.BackColor;
            cht.Series[0].IsVisibleInLegend = false;
            cht.Series.Add("");
            cht.Series[1].ChartType = GetChartType(cmbChartTypeMemory.SelectedItem.ToString(), SeriesChartType.StackedBar100);
            cht.Series[1].Color = this.lblMemoryBarColor2.BackColor;
            cht.Series[1].IsVisibleInLegend = false;
            // annotation(文字列表示)を作成
            TextAnnotation taCommitBytes = new TextAnnotation();
            TextAnnotation taPhysical = new TextAnnotation();
            taCommitBytes.Alignment = ContentAlignment.MiddleCenter;
            taPhysical.Alignment = ContentAlignment.MiddleCenter;
            taCommitBytes.ForeColor = this.lblMemoryBarTextColor.ForeColor;
            taPhysical.ForeColor = this.lblMemoryBarTextColor.ForeColor;
            taCommitBytes.Font = new Font(this.Font.FontFamily, 8);
            taPhysical.Font = new Font(this.Font.FontFamily, 8);
            taCommitBytes.X = 18;
            taCommitBytes.Y = 45;
            taPhysical.X = 18;
            taPhysical.Y = 18;
            taCommitBytes.Visible = true;
            taPhysical.Visible = true;
            cht.Annotations.Clear();
            cht.Annotations.Add(taCommitBytes);
            cht.Annotations.Add(taPhysical);
        }

        // 横線引かない用　ディスク、CPU
        private void showChartQueue(Chart cht, Queue<float> que)
        {
            // Redraws series 0 from the queue, oldest value first. Values are truncated to whole
            // numbers, so 42.9 is drawn as 42. The Y axis stays as the chart was set up.
            cht.Series[0].Points.Clear();
            foreach (var value in que)
            {
                int nValue = (int)value;
                cht.Series[0].Points.Add(new DataPoint(0, nValue));
            }
        }

        // 横線引く用　ネットワーク、CPU(まとめ表示)
        private void showChartQueue(Chart cht, Queue<float> que1, Queue<float> que2)
        {
            // Redraws both series and rescales Y from the highest whole value in either queue. The
            // Y maximum stays 100 unless a value exceeds 100. In that case 100 is added and the
            // result cut down to a multiple of 100: a peak of 250 gives 300 with an interval of
            // 75, and a peak of 101 gives 200 with an interval of 50.
            int max = 100;
            cht.Series[0].Points.Clear();
            cht.Series[1].Points.Clear();
            foreach (var value in que1)
            {
                int nValue = (int)value;
                if (max < nValue) max = nValue;
                cht.Series[0].Points.Add(new DataPoint(0, nValue));
            }
            foreach (var value in que2)
            {
                int nValue = (int)value;
                if (max < nValue) max = nValue;
                cht.Series[1].Points.Add(new DataPoint(0, nValue));
            }
            if (max > 100) max += 100;
            // Rounding down after adding 100 keeps the peak below the top of the axis.
            cht.ChartAreas[0].AxisY.Maximum = max - (max % 100);
            // Integer division gives four equal grid steps; a maximum of 300 gives steps of 75.
            cht.ChartAreas[0].AxisY.Interval = max / 4;
        }
    }
}
