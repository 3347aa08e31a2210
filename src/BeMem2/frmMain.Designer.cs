namespace BeMem2
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnTest1;
        private System.Windows.Forms.Timer timerDisp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnMinimize;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip cmnu;
        private System.Windows.Forms.ToolStripMenuItem toolStrpMnuStateNomal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStrpMnuSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStrpMnuExit;
        private System.Windows.Forms.Label lblNicDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkDispCPU;
        private System.Windows.Forms.CheckBox chkDispNetwork;
        private System.Windows.Forms.CheckBox chkDispDisk;
        private System.Windows.Forms.CheckBox chkDispMemory;
        private System.Windows.Forms.CheckBox chkDispCPUALL;
        public System.Windows.Forms.Label lblCpuTextColor;
        public System.Windows.Forms.Label lblWarningTextColor;
        public System.Windows.Forms.Label lblErrorTextColor;
        public System.Windows.Forms.Label lblNetworkTextColor;
        public System.Windows.Forms.Label lblMemoryTextColor;
        public System.Windows.Forms.Label lblDiskTextColor;
        public System.Windows.Forms.Label lblMemoryBarTextColor;
        public System.Windows.Forms.Label lblMemoryBarColor1;
        public System.Windows.Forms.Label lblMemoryBarColor2;
        public System.Windows.Forms.Label lblCpuBarColor2;
        public System.Windows.Forms.Label lblCpuBarColor1;
        public System.Windows.Forms.Label lblNetworkBarColor1;
        public System.Windows.Forms.Label lblDiskBarColor1;
        public System.Windows.Forms.Label lblNetworkBarColor2;
        public System.Windows.Forms.Label lblCpuScaleColor;
        public System.Windows.Forms.Label lblNetworkScaleColor;
        public System.Windows.Forms.Label lblDiskScaleColor;
        public System.Windows.Forms.Label lblCpuBackColor;
        public System.Windows.Forms.Label lblNetworkBackColor;
        public System.Windows.Forms.Label lblDiskBackColor;
        public System.Windows.Forms.Label lblMemoryBackColor;
        public System.Windows.Forms.Label lblCpuAxisColor;
        public System.Windows.Forms.Label lblNetworkAxisColor;
        public System.Windows.Forms.Label lblDiskAxisColor;
        public System.Windows.Forms.Label lblMemoryAxisColor;
        public System.Windows.Forms.Label lblCpuGridColor;
        public System.Windows.Forms.Label lblNetworkGridColor;
        public System.Windows.Forms.Label lblDiskGridColor;
        public System.Windows.Forms.Label lblMemoryGridColor;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox cmbChartTypeCPU;
        private System.Windows.Forms.ComboBox cmbChartTypeNetwork;
        private System.Windows.Forms.ComboBox cmbChartTypeDisk;
        private System.Windows.Forms.ComboBox cmbChartTypeMemory;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.Label lblChartTypeMemory;
        private System.Windows.Forms.Label lblChartTypeDisk;
        private System.Windows.Forms.Label lblChartTypeNetwork;
        private System.Windows.Forms.Label lblChartTypeCPU;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn1 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn2 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn3 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 10D);
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 20D);
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 70D);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.btnTest1 = new System.Windows.Forms.Button();
            this.timerDisp = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnMinimize = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmnu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStrpMnuStateNomal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrpMnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrpMnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNicDescription = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkDispCPU = new System.Windows.Forms.CheckBox();
            this.chkDispNetwork = new System.Windows.Forms.CheckBox();
            this.chkDispDisk = new System.Windows.Forms.CheckBox();
            this.chkDispMemory = new System.Windows.Forms.CheckBox();
            this.chkDispCPUALL = new System.Windows.Forms.CheckBox();
            this.lblCpuTextColor = new System.Windows.Forms.Label();
            this.lblWarningTextColor = new System.Windows.Forms.Label();
            this.lblErrorTextColor = new System.Windows.Forms.Label();
            this.lblNetworkTextColor = new System.Windows.Forms.Label();
            this.lblMemoryTextColor = new System.Windows.Forms.Label();
            this.lblDiskTextColor = new System.Windows.Forms.Label();
            this.lblMemoryBarTextColor = new System.Windows.Forms.Label();
            this.lblMemoryBarColor1 = new System.Windows.Forms.Label();
            this.lblMemoryBarColor2 = new System.Windows.Forms.Label();
            this.lblCpuBarColor2 = new System.Windows.Forms.Label();
            this.lblCpuBarColor1 = new System.Windows.Forms.Label();
            this.lblNetworkBarColor1 = new System.Windows.Forms.Label();
            this.lblDiskBarColor1 = new System.Windows.Forms.Label();
            this.lblNetworkBarColor2 = new System.Windows.Forms.Label();
            this.lblCpuScaleColor = new System.Windows.Forms.Label();
            this.lblNetworkScaleColor = new System.Windows.Forms.Label();
            this.lblDiskScaleColor = new System.Windows.Forms.Label();
            this.lblCpuBackColor = new System.Windows.Forms.Label();
            this.lblNetworkBackColor = new System.Windows.Forms.Label();
            this.lblDiskBackColor = new System.Windows.Forms.Label();
            this.lblMemoryBackColor = new System.Windows.Forms.Label();
            this.lblCpuAxisColor = new System.Windows.Forms.Label();
            this.lblNetworkAxisColor = new System.Windows.Forms.Label();
            this.lblDiskAxisColor = new System.Windows.Forms.Label();
            this.lblMemoryAxisColor = new System.Windows.Forms.Label();
            this.lblCpuGridColor = new System.Windows.Forms.Label();
            this.lblNetworkGridColor = new System.Windows.Forms.Label();
            this.lblDiskGridColor = new System.Windows.Forms.Label();
            this.lblMemoryGridColor = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbChartTypeCPU = new System.Windows.Forms.ComboBox();
            this.cmbChartTypeNetwork = new System.Windows.Forms.ComboBox();
            this.cmbChartTypeDisk = new System.Windows.Forms.ComboBox();
            this.cmbChartTypeMemory = new System.Windows.Forms.ComboBox();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblChartTypeMemory = new System.Windows.Forms.Label();
            this.lblChartTypeDisk = new System.Windows.Forms.Label();
            this.lblChartTypeNetwork = new System.Windows.Forms.Label();
            this.lblChartTypeCPU = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.cmnu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTest1
            // 
            this.btnTest1.Location = new System.Drawing.Point(490, 221);
            this.btnTest1.Name = "btnTest1";
            this.btnTest1.Size = new System.Drawing.Size(75, 23);
            this.btnTest1.TabIndex = 0;
            this.btnTest1.TabStop = false;
            this.btnTest1.Text = "test1";
            this.btnTest1.UseVisualStyleBackColor = true;
            this.btnTest1.Click += new System.EventHandler(this.btnTest1_Click);
            // 
            // timerDisp
            // 
            this.timerDisp.Interval = 1000;
            this.timerDisp.Tick += new System.EventHandler(this.timerDisp_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // chart1
            // 
            chartArea1.BorderColor = System.Drawing.Color.Maroon;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legendCellColumn1.Name = "Column1";
            legendCellColumn2.Name = "Column2";
            legendCellColumn3.Name = "Column3";
            legend1.CellColumns.Add(legendCellColumn1);
            legend1.CellColumns.Add(legendCellColumn2);
            legend1.CellColumns.Add(legendCellColumn3);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(159, 98);
            this.chart1.Name = "chart1";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar100;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            dataPoint1.AxisLabel = "aaa";
            series4.Points.Add(dataPoint1);
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar100;
            series1.IsVisibleInLegend = false;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            dataPoint2.AxisLabel = "";
            dataPoint2.BackSecondaryColor = System.Drawing.Color.Empty;
            dataPoint2.LegendText = "";
            dataPoint2.MarkerColor = System.Drawing.Color.Empty;
            series1.Points.Add(dataPoint2);
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StackedBar100;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series3.Points.Add(dataPoint3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series3);
            this.chart1.Size = new System.Drawing.Size(312, 116);
            this.chart1.TabIndex = 3;
            this.chart1.Text = "chart1";
            this.chart1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 270);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 282);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "label3";
            // 
            // btnMinimize
            // 
            this.btnMinimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnMinimize.FlatAppearance.BorderSize = 0;
            this.btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMinimize.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnMinimize.Location = new System.Drawing.Point(85, 0);
            this.btnMinimize.Margin = new System.Windows.Forms.Padding(0);
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(18, 18);
            this.btnMinimize.TabIndex = 6;
            this.btnMinimize.Text = "▼";
            this.btnMinimize.UseVisualStyleBackColor = false;
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(103, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(18, 18);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "×";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnSetting.Location = new System.Drawing.Point(0, 0);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(46, 18);
            this.btnSetting.TabIndex = 8;
            this.btnSetting.Text = "[設定]";
            this.btnSetting.UseVisualStyleBackColor = false;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(159, 294);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(261, 90);
            this.label4.TabIndex = 9;
            this.label4.Text = "label4";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.cmnu;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "BeMem2";
            this.notifyIcon1.Visible = true;
            // 
            // cmnu
            // 
            this.cmnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStrpMnuStateNomal,
            this.toolStripSeparator1,
            this.toolStrpMnuSetting,
            this.toolStripSeparator2,
            this.toolStrpMnuExit});
            this.cmnu.Name = "cmnu";
            this.cmnu.Size = new System.Drawing.Size(157, 82);
            // 
            // toolStrpMnuStateNomal
            // 
            this.toolStrpMnuStateNomal.Name = "toolStrpMnuStateNomal";
            this.toolStrpMnuStateNomal.Size = new System.Drawing.Size(156, 22);
            this.toolStrpMnuStateNomal.Text = "元の大きさに戻す";
            this.toolStrpMnuStateNomal.Click += new System.EventHandler(this.toolStrpMnuStateNomal_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(153, 6);
            // 
            // toolStrpMnuSetting
            // 
            this.toolStrpMnuSetting.Name = "toolStrpMnuSetting";
            this.toolStrpMnuSetting.Size = new System.Drawing.Size(156, 22);
            this.toolStrpMnuSetting.Text = "設定";
            this.toolStrpMnuSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(153, 6);
            // 
            // toolStrpMnuExit
            // 
            this.toolStrpMnuExit.Name = "toolStrpMnuExit";
            this.toolStrpMnuExit.Size = new System.Drawing.Size(156, 22);
            this.toolStrpMnuExit.Text = "終了";
            this.toolStrpMnuExit.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblNicDescription
            // 
            this.lblNicDescription.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNicDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BeMem2.Properties.Settings.Default, "NetworkInterFaceDescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNicDescription.Location = new System.Drawing.Point(159, 27);
            this.lblNicDescription.Name = "lblNicDescription";
            this.lblNicDescription.Size = new System.Drawing.Size(389, 23);
            this.lblNicDescription.TabIndex = 11;
            this.lblNicDescription.Text = global::BeMem2.Properties.Settings.Default.NetworkInterFaceDescription;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(159, 384);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(261, 90);
            this.label5.TabIndex = 12;
            this.label5.Text = "label5";
            // 
            // chkDispCPU
            // 
            this.chkDispCPU.AutoSize = true;
            this.chkDispCPU.Checked = global::BeMem2.Properties.Settings.Default.DispCPU;
            this.chkDispCPU.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDispCPU.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BeMem2.Properties.Settings.Default, "DispCPU", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDispCPU.Location = new System.Drawing.Point(477, 167);
            this.chkDispCPU.Name = "chkDispCPU";
            this.chkDispCPU.Size = new System.Drawing.Size(134, 16);
            this.chkDispCPU.TabIndex = 16;
            this.chkDispCPU.TabStop = false;
            this.chkDispCPU.Text = "CPUのグラフを表示する";
            this.chkDispCPU.UseVisualStyleBackColor = true;
            // 
            // chkDispNetwork
            // 
            this.chkDispNetwork.AutoSize = true;
            this.chkDispNetwork.Checked = global::BeMem2.Properties.Settings.Default.DispNetwork;
            this.chkDispNetwork.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDispNetwork.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BeMem2.Properties.Settings.Default, "DispNetwork", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDispNetwork.Location = new System.Drawing.Point(477, 145);
            this.chkDispNetwork.Name = "chkDispNetwork";
            this.chkDispNetwork.Size = new System.Drawing.Size(147, 16);
            this.chkDispNetwork.TabIndex = 15;
            this.chkDispNetwork.TabStop = false;
            this.chkDispNetwork.Text = "通信量のグラフを表示する";
            this.chkDispNetwork.UseVisualStyleBackColor = true;
            // 
            // chkDispDisk
            // 
            this.chkDispDisk.AutoSize = true;
            this.chkDispDisk.Checked = global::BeMem2.Properties.Settings.Default.DispDisk;
            this.chkDispDisk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDispDisk.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BeMem2.Properties.Settings.Default, "DispDisk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDispDisk.Location = new System.Drawing.Point(477, 121);
            this.chkDispDisk.Name = "chkDispDisk";
            this.chkDispDisk.Size = new System.Drawing.Size(145, 16);
            this.chkDispDisk.TabIndex = 14;
            this.chkDispDisk.TabStop = false;
            this.chkDispDisk.Text = "ディスクのグラフを表示する";
            this.chkDispDisk.UseVisualStyleBackColor = true;
            // 
            // chkDispMemory
            // 
            this.chkDispMemory.AutoSize = true;
            this.chkDispMemory.Checked = global::BeMem2.Properties.Settings.Default.DispMemory;
            this.chkDispMemory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDispMemory.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BeMem2.Properties.Settings.Default, "DispMemory", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDispMemory.Location = new System.Drawing.Point(477, 99);
            this.chkDispMemory.Name = "chkDispMemory";
            this.chkDispMemory.Size = new System.Drawing.Size(135, 16);
            this.chkDispMemory.TabIndex = 13;
            this.chkDispMemory.TabStop = false;
            this.chkDispMemory.Text = "メモリのグラフを表示する";
            this.chkDispMemory.UseVisualStyleBackColor = true;
            // 
            // chkDispCPUALL
            // 
            this.chkDispCPUALL.AutoSize = true;
            this.chkDispCPUALL.Checked = global::BeMem2.Properties.Settings.Default.DispCPUALL;
            this.chkDispCPUALL.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BeMem2.Properties.Settings.Default, "DispCPUALL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDispCPUALL.Location = new System.Drawing.Point(490, 189);
            this.chkDispCPUALL.Name = "chkDispCPUALL";
            this.chkDispCPUALL.Size = new System.Drawing.Size(136, 16);
            this.chkDispCPUALL.TabIndex = 17;
            this.chkDispCPUALL.TabStop = false;
            this.chkDispCPUALL.Text = "CPUのグラフを１つにする";
            this.chkDispCPUALL.UseVisualStyleBackColor = true;
            // 
            // lblCpuTextColor
            // 
            this.lblCpuTextColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuTextColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "CpuTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCpuTextColor.ForeColor = global::BeMem2.Properties.Settings.Default.CpuTextColor;
            this.lblCpuTextColor.Location = new System.Drawing.Point(627, 167);
            this.lblCpuTextColor.Name = "lblCpuTextColor";
            this.lblCpuTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblCpuTextColor.TabIndex = 25;
            this.lblCpuTextColor.Text = "CPU";
            this.lblCpuTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWarningTextColor
            // 
            this.lblWarningTextColor.BackColor = System.Drawing.Color.Black;
            this.lblWarningTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWarningTextColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "WarningTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblWarningTextColor.ForeColor = global::BeMem2.Properties.Settings.Default.WarningTextColor;
            this.lblWarningTextColor.Location = new System.Drawing.Point(627, 226);
            this.lblWarningTextColor.Name = "lblWarningTextColor";
            this.lblWarningTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblWarningTextColor.TabIndex = 24;
            this.lblWarningTextColor.Text = "警告時";
            this.lblWarningTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblErrorTextColor
            // 
            this.lblErrorTextColor.BackColor = System.Drawing.Color.Black;
            this.lblErrorTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblErrorTextColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "ErrorTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblErrorTextColor.ForeColor = global::BeMem2.Properties.Settings.Default.ErrorTextColor;
            this.lblErrorTextColor.Location = new System.Drawing.Point(627, 208);
            this.lblErrorTextColor.Name = "lblErrorTextColor";
            this.lblErrorTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblErrorTextColor.TabIndex = 23;
            this.lblErrorTextColor.Text = "異常時";
            this.lblErrorTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkTextColor
            // 
            this.lblNetworkTextColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkTextColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "NetworkTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNetworkTextColor.ForeColor = global::BeMem2.Properties.Settings.Default.NetworkTextColor;
            this.lblNetworkTextColor.Location = new System.Drawing.Point(627, 143);
            this.lblNetworkTextColor.Name = "lblNetworkTextColor";
            this.lblNetworkTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblNetworkTextColor.TabIndex = 26;
            this.lblNetworkTextColor.Text = "通信";
            this.lblNetworkTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMemoryTextColor
            // 
            this.lblMemoryTextColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryTextColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "MemoryTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMemoryTextColor.ForeColor = global::BeMem2.Properties.Settings.Default.MemoryTextColor;
            this.lblMemoryTextColor.Location = new System.Drawing.Point(627, 97);
            this.lblMemoryTextColor.Name = "lblMemoryTextColor";
            this.lblMemoryTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblMemoryTextColor.TabIndex = 31;
            this.lblMemoryTextColor.Text = "メモリ";
            this.lblMemoryTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiskTextColor
            // 
            this.lblDiskTextColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskTextColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "DiskTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDiskTextColor.ForeColor = global::BeMem2.Properties.Settings.Default.DiskTextColor;
            this.lblDiskTextColor.Location = new System.Drawing.Point(627, 119);
            this.lblDiskTextColor.Name = "lblDiskTextColor";
            this.lblDiskTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblDiskTextColor.TabIndex = 30;
            this.lblDiskTextColor.Text = "Disk";
            this.lblDiskTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMemoryBarTextColor
            // 
            this.lblMemoryBarTextColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryBarTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBarTextColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "MemoryBarTextColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMemoryBarTextColor.ForeColor = global::BeMem2.Properties.Settings.Default.MemoryBarTextColor;
            this.lblMemoryBarTextColor.Location = new System.Drawing.Point(750, 97);
            this.lblMemoryBarTextColor.Name = "lblMemoryBarTextColor";
            this.lblMemoryBarTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblMemoryBarTextColor.TabIndex = 35;
            this.lblMemoryBarTextColor.Text = "数値";
            this.lblMemoryBarTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMemoryBarColor1
            // 
            this.lblMemoryBarColor1.BackColor = global::BeMem2.Properties.Settings.Default.MemoryBarColor1;
            this.lblMemoryBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBarColor1.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "MemoryBarColor1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMemoryBarColor1.ForeColor = System.Drawing.Color.Lime;
            this.lblMemoryBarColor1.Location = new System.Drawing.Point(672, 97);
            this.lblMemoryBarColor1.Name = "lblMemoryBarColor1";
            this.lblMemoryBarColor1.Size = new System.Drawing.Size(45, 18);
            this.lblMemoryBarColor1.TabIndex = 33;
            this.lblMemoryBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMemoryBarColor2
            // 
            this.lblMemoryBarColor2.BackColor = global::BeMem2.Properties.Settings.Default.MemoryBarColor2;
            this.lblMemoryBarColor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBarColor2.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "MemoryBarColor2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMemoryBarColor2.ForeColor = System.Drawing.Color.Green;
            this.lblMemoryBarColor2.Location = new System.Drawing.Point(714, 97);
            this.lblMemoryBarColor2.Name = "lblMemoryBarColor2";
            this.lblMemoryBarColor2.Size = new System.Drawing.Size(30, 18);
            this.lblMemoryBarColor2.TabIndex = 34;
            this.lblMemoryBarColor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCpuBarColor2
            // 
            this.lblCpuBarColor2.BackColor = global::BeMem2.Properties.Settings.Default.CpuBarColor2;
            this.lblCpuBarColor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuBarColor2.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "CpuBarColor2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCpuBarColor2.ForeColor = System.Drawing.Color.White;
            this.lblCpuBarColor2.Location = new System.Drawing.Point(672, 187);
            this.lblCpuBarColor2.Name = "lblCpuBarColor2";
            this.lblCpuBarColor2.Size = new System.Drawing.Size(72, 18);
            this.lblCpuBarColor2.TabIndex = 40;
            this.lblCpuBarColor2.Text = "平均CPU";
            this.lblCpuBarColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCpuBarColor1
            // 
            this.lblCpuBarColor1.BackColor = global::BeMem2.Properties.Settings.Default.CpuBarColor1;
            this.lblCpuBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuBarColor1.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "CpuBarColor1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCpuBarColor1.ForeColor = System.Drawing.Color.Black;
            this.lblCpuBarColor1.Location = new System.Drawing.Point(672, 167);
            this.lblCpuBarColor1.Name = "lblCpuBarColor1";
            this.lblCpuBarColor1.Size = new System.Drawing.Size(72, 18);
            this.lblCpuBarColor1.TabIndex = 39;
            this.lblCpuBarColor1.Text = "各/最大";
            this.lblCpuBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkBarColor1
            // 
            this.lblNetworkBarColor1.BackColor = global::BeMem2.Properties.Settings.Default.NetworkBarColor1;
            this.lblNetworkBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkBarColor1.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "NetworkBarColor1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNetworkBarColor1.ForeColor = System.Drawing.Color.White;
            this.lblNetworkBarColor1.Location = new System.Drawing.Point(672, 143);
            this.lblNetworkBarColor1.Name = "lblNetworkBarColor1";
            this.lblNetworkBarColor1.Size = new System.Drawing.Size(31, 18);
            this.lblNetworkBarColor1.TabIndex = 38;
            this.lblNetworkBarColor1.Text = "送信";
            this.lblNetworkBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiskBarColor1
            // 
            this.lblDiskBarColor1.BackColor = global::BeMem2.Properties.Settings.Default.DiskBarColor1;
            this.lblDiskBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskBarColor1.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "DiskBarColor1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDiskBarColor1.ForeColor = System.Drawing.Color.Lime;
            this.lblDiskBarColor1.Location = new System.Drawing.Point(672, 119);
            this.lblDiskBarColor1.Name = "lblDiskBarColor1";
            this.lblDiskBarColor1.Size = new System.Drawing.Size(72, 18);
            this.lblDiskBarColor1.TabIndex = 37;
            this.lblDiskBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkBarColor2
            // 
            this.lblNetworkBarColor2.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "NetworkBarColor2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNetworkBarColor2.BackColor = global::BeMem2.Properties.Settings.Default.NetworkBarColor2;
            this.lblNetworkBarColor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkBarColor2.ForeColor = System.Drawing.Color.Black;
            this.lblNetworkBarColor2.Location = new System.Drawing.Point(709, 143);
            this.lblNetworkBarColor2.Name = "lblNetworkBarColor2";
            this.lblNetworkBarColor2.Size = new System.Drawing.Size(35, 18);
            this.lblNetworkBarColor2.TabIndex = 41;
            this.lblNetworkBarColor2.Text = "受信";
            this.lblNetworkBarColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCpuScaleColor
            // 
            this.lblCpuScaleColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuScaleColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuScaleColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "CpuScale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCpuScaleColor.ForeColor = global::BeMem2.Properties.Settings.Default.CpuScale;
            this.lblCpuScaleColor.Location = new System.Drawing.Point(750, 167);
            this.lblCpuScaleColor.Name = "lblCpuScaleColor";
            this.lblCpuScaleColor.Size = new System.Drawing.Size(44, 18);
            this.lblCpuScaleColor.TabIndex = 44;
            this.lblCpuScaleColor.Text = "目盛り";
            this.lblCpuScaleColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkScaleColor
            // 
            this.lblNetworkScaleColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkScaleColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkScaleColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "NetworkScale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNetworkScaleColor.ForeColor = global::BeMem2.Properties.Settings.Default.NetworkScale;
            this.lblNetworkScaleColor.Location = new System.Drawing.Point(750, 143);
            this.lblNetworkScaleColor.Name = "lblNetworkScaleColor";
            this.lblNetworkScaleColor.Size = new System.Drawing.Size(44, 18);
            this.lblNetworkScaleColor.TabIndex = 43;
            this.lblNetworkScaleColor.Text = "目盛り";
            this.lblNetworkScaleColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiskScaleColor
            // 
            this.lblDiskScaleColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskScaleColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskScaleColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "DiskScale", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDiskScaleColor.ForeColor = global::BeMem2.Properties.Settings.Default.DiskScale;
            this.lblDiskScaleColor.Location = new System.Drawing.Point(750, 119);
            this.lblDiskScaleColor.Name = "lblDiskScaleColor";
            this.lblDiskScaleColor.Size = new System.Drawing.Size(44, 18);
            this.lblDiskScaleColor.TabIndex = 42;
            this.lblDiskScaleColor.Text = "目盛り";
            this.lblDiskScaleColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCpuBackColor
            // 
            this.lblCpuBackColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "CpuBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCpuBackColor.BackColor = global::BeMem2.Properties.Settings.Default.CpuBackColor;
            this.lblCpuBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuBackColor.ForeColor = System.Drawing.Color.White;
            this.lblCpuBackColor.Location = new System.Drawing.Point(870, 167);
            this.lblCpuBackColor.Name = "lblCpuBackColor";
            this.lblCpuBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblCpuBackColor.TabIndex = 64;
            this.lblCpuBackColor.Text = "背景";
            this.lblCpuBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkBackColor
            // 
            this.lblNetworkBackColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "NetworkBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNetworkBackColor.BackColor = global::BeMem2.Properties.Settings.Default.NetworkBackColor;
            this.lblNetworkBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkBackColor.ForeColor = System.Drawing.Color.White;
            this.lblNetworkBackColor.Location = new System.Drawing.Point(870, 143);
            this.lblNetworkBackColor.Name = "lblNetworkBackColor";
            this.lblNetworkBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblNetworkBackColor.TabIndex = 63;
            this.lblNetworkBackColor.Text = "背景";
            this.lblNetworkBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiskBackColor
            // 
            this.lblDiskBackColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "DiskBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDiskBackColor.BackColor = global::BeMem2.Properties.Settings.Default.DiskBackColor;
            this.lblDiskBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskBackColor.ForeColor = System.Drawing.Color.White;
            this.lblDiskBackColor.Location = new System.Drawing.Point(870, 119);
            this.lblDiskBackColor.Name = "lblDiskBackColor";
            this.lblDiskBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblDiskBackColor.TabIndex = 62;
            this.lblDiskBackColor.Text = "背景";
            this.lblDiskBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMemoryBackColor
            // 
            this.lblMemoryBackColor.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::BeMem2.Properties.Settings.Default, "MemoryBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMemoryBackColor.BackColor = global::BeMem2.Properties.Settings.Default.MemoryBackColor;
            this.lblMemoryBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBackColor.ForeColor = System.Drawing.Color.White;
            this.lblMemoryBackColor.Location = new System.Drawing.Point(870, 97);
            this.lblMemoryBackColor.Name = "lblMemoryBackColor";
            this.lblMemoryBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblMemoryBackColor.TabIndex = 61;
            this.lblMemoryBackColor.Text = "背景";
            this.lblMemoryBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCpuAxisColor
            // 
            this.lblCpuAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuAxisColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "CpuAxisColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCpuAxisColor.ForeColor = global::BeMem2.Properties.Settings.Default.CpuAxisColor;
            this.lblCpuAxisColor.Location = new System.Drawing.Point(835, 167);
            this.lblCpuAxisColor.Name = "lblCpuAxisColor";
            this.lblCpuAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblCpuAxisColor.TabIndex = 60;
            this.lblCpuAxisColor.Text = "軸";
            this.lblCpuAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkAxisColor
            // 
            this.lblNetworkAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkAxisColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "NetworkAxisColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNetworkAxisColor.ForeColor = global::BeMem2.Properties.Settings.Default.NetworkAxisColor;
            this.lblNetworkAxisColor.Location = new System.Drawing.Point(835, 143);
            this.lblNetworkAxisColor.Name = "lblNetworkAxisColor";
            this.lblNetworkAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblNetworkAxisColor.TabIndex = 59;
            this.lblNetworkAxisColor.Text = "軸";
            this.lblNetworkAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiskAxisColor
            // 
            this.lblDiskAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskAxisColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "DiskAxisColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDiskAxisColor.ForeColor = global::BeMem2.Properties.Settings.Default.DiskAxisColor;
            this.lblDiskAxisColor.Location = new System.Drawing.Point(835, 119);
            this.lblDiskAxisColor.Name = "lblDiskAxisColor";
            this.lblDiskAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblDiskAxisColor.TabIndex = 58;
            this.lblDiskAxisColor.Text = "軸";
            this.lblDiskAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMemoryAxisColor
            // 
            this.lblMemoryAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryAxisColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "MemoryAxisColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMemoryAxisColor.ForeColor = global::BeMem2.Properties.Settings.Default.MemoryAxisColor;
            this.lblMemoryAxisColor.Location = new System.Drawing.Point(835, 97);
            this.lblMemoryAxisColor.Name = "lblMemoryAxisColor";
            this.lblMemoryAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblMemoryAxisColor.TabIndex = 57;
            this.lblMemoryAxisColor.Text = "軸";
            this.lblMemoryAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCpuGridColor
            // 
            this.lblCpuGridColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuGridColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "CpuGridColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblCpuGridColor.ForeColor = global::BeMem2.Properties.Settings.Default.CpuGridColor;
            this.lblCpuGridColor.Location = new System.Drawing.Point(800, 167);
            this.lblCpuGridColor.Name = "lblCpuGridColor";
            this.lblCpuGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblCpuGridColor.TabIndex = 56;
            this.lblCpuGridColor.Text = "Grid";
            this.lblCpuGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNetworkGridColor
            // 
            this.lblNetworkGridColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkGridColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "NetworkGridColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblNetworkGridColor.ForeColor = global::BeMem2.Properties.Settings.Default.NetworkGridColor;
            this.lblNetworkGridColor.Location = new System.Drawing.Point(800, 143);
            this.lblNetworkGridColor.Name = "lblNetworkGridColor";
            this.lblNetworkGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblNetworkGridColor.TabIndex = 55;
            this.lblNetworkGridColor.Text = "Grid";
            this.lblNetworkGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiskGridColor
            // 
            this.lblDiskGridColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskGridColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "DiskGridColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDiskGridColor.ForeColor = global::BeMem2.Properties.Settings.Default.DiskGridColor;
            this.lblDiskGridColor.Location = new System.Drawing.Point(800, 119);
            this.lblDiskGridColor.Name = "lblDiskGridColor";
            this.lblDiskGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblDiskGridColor.TabIndex = 54;
            this.lblDiskGridColor.Text = "Grid";
            this.lblDiskGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMemoryGridColor
            // 
            this.lblMemoryGridColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryGridColor.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", global::BeMem2.Properties.Settings.Default, "MemoryGridColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMemoryGridColor.ForeColor = global::BeMem2.Properties.Settings.Default.MemoryGridColor;
            this.lblMemoryGridColor.Location = new System.Drawing.Point(800, 97);
            this.lblMemoryGridColor.Name = "lblMemoryGridColor";
            this.lblMemoryGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblMemoryGridColor.TabIndex = 53;
            this.lblMemoryGridColor.Text = "Grid";
            this.lblMemoryGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(503, 276);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(428, 196);
            this.listBox1.TabIndex = 66;
            // 
            // cmbChartTypeCPU
            // 
            this.cmbChartTypeCPU.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartTypeCPU.FormattingEnabled = true;
            this.cmbChartTypeCPU.Items.AddRange(new object[] {
            "FastLine",
            "Spline",
            "StepLine",
            "Line",
            "Area",
            "SplineArea",
            "StackedArea"});
            this.cmbChartTypeCPU.Location = new System.Drawing.Point(1050, 165);
            this.cmbChartTypeCPU.Name = "cmbChartTypeCPU";
            this.cmbChartTypeCPU.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeCPU.TabIndex = 70;
            // 
            // cmbChartTypeNetwork
            // 
            this.cmbChartTypeNetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartTypeNetwork.FormattingEnabled = true;
            this.cmbChartTypeNetwork.Items.AddRange(new object[] {
            "FastLine",
            "Spline",
            "StepLine",
            "Line",
            "Area",
            "SplineArea",
            "StackedArea"});
            this.cmbChartTypeNetwork.Location = new System.Drawing.Point(1050, 141);
            this.cmbChartTypeNetwork.Name = "cmbChartTypeNetwork";
            this.cmbChartTypeNetwork.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeNetwork.TabIndex = 69;
            // 
            // cmbChartTypeDisk
            // 
            this.cmbChartTypeDisk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartTypeDisk.FormattingEnabled = true;
            this.cmbChartTypeDisk.Items.AddRange(new object[] {
            "FastLine",
            "Spline",
            "StepLine",
            "Line",
            "Area",
            "SplineArea",
            "StackedArea"});
            this.cmbChartTypeDisk.Location = new System.Drawing.Point(1050, 117);
            this.cmbChartTypeDisk.Name = "cmbChartTypeDisk";
            this.cmbChartTypeDisk.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeDisk.TabIndex = 68;
            // 
            // cmbChartTypeMemory
            // 
            this.cmbChartTypeMemory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartTypeMemory.FormattingEnabled = true;
            this.cmbChartTypeMemory.Items.AddRange(new object[] {
            "StackedBar100",
            "StackedColumn100"});
            this.cmbChartTypeMemory.Location = new System.Drawing.Point(1050, 95);
            this.cmbChartTypeMemory.Name = "cmbChartTypeMemory";
            this.cmbChartTypeMemory.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeMemory.TabIndex = 67;
            // 
            // chart2
            // 
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart2.Legends.Add(legend2);
            this.chart2.Location = new System.Drawing.Point(937, 282);
            this.chart2.Name = "chart2";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Series1";
            series6.ChartArea = "ChartArea1";
            series6.Legend = "Legend1";
            series6.Name = "Series2";
            series7.ChartArea = "ChartArea1";
            series7.Legend = "Legend1";
            series7.Name = "Series3";
            series8.ChartArea = "ChartArea1";
            series8.Legend = "Legend1";
            series8.Name = "Series4";
            this.chart2.Series.Add(series5);
            this.chart2.Series.Add(series6);
            this.chart2.Series.Add(series7);
            this.chart2.Series.Add(series8);
            this.chart2.Size = new System.Drawing.Size(279, 145);
            this.chart2.TabIndex = 71;
            this.chart2.Text = "chart2";
            // 
            // lblChartTypeMemory
            // 
            this.lblChartTypeMemory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChartTypeMemory.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BeMem2.Properties.Settings.Default, "ChartTypeMemory", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblChartTypeMemory.Location = new System.Drawing.Point(918, 95);
            this.lblChartTypeMemory.Name = "lblChartTypeMemory";
            this.lblChartTypeMemory.Size = new System.Drawing.Size(126, 20);
            this.lblChartTypeMemory.TabIndex = 72;
            this.lblChartTypeMemory.Text = global::BeMem2.Properties.Settings.Default.ChartTypeMemory;
            this.lblChartTypeMemory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChartTypeDisk
            // 
            this.lblChartTypeDisk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChartTypeDisk.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BeMem2.Properties.Settings.Default, "ChartTypeDisk", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblChartTypeDisk.Location = new System.Drawing.Point(918, 118);
            this.lblChartTypeDisk.Name = "lblChartTypeDisk";
            this.lblChartTypeDisk.Size = new System.Drawing.Size(126, 20);
            this.lblChartTypeDisk.TabIndex = 73;
            this.lblChartTypeDisk.Text = global::BeMem2.Properties.Settings.Default.ChartTypeDisk;
            this.lblChartTypeDisk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChartTypeNetwork
            // 
            this.lblChartTypeNetwork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChartTypeNetwork.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BeMem2.Properties.Settings.Default, "ChartTypeNetwork", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblChartTypeNetwork.Location = new System.Drawing.Point(918, 142);
            this.lblChartTypeNetwork.Name = "lblChartTypeNetwork";
            this.lblChartTypeNetwork.Size = new System.Drawing.Size(126, 20);
            this.lblChartTypeNetwork.TabIndex = 74;
            this.lblChartTypeNetwork.Text = global::BeMem2.Properties.Settings.Default.ChartTypeNetwork;
            this.lblChartTypeNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChartTypeCPU
            // 
            this.lblChartTypeCPU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChartTypeCPU.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BeMem2.Properties.Settings.Default, "ChartTypeCPU", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblChartTypeCPU.Location = new System.Drawing.Point(918, 166);
            this.lblChartTypeCPU.Name = "lblChartTypeCPU";
            this.lblChartTypeCPU.Size = new System.Drawing.Size(126, 20);
            this.lblChartTypeCPU.TabIndex = 75;
            this.lblChartTypeCPU.Text = global::BeMem2.Properties.Settings.Default.ChartTypeCPU;
            this.lblChartTypeCPU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1268, 544);
            this.Controls.Add(this.lblChartTypeCPU);
            this.Controls.Add(this.lblChartTypeNetwork);
            this.Controls.Add(this.lblChartTypeDisk);
            this.Controls.Add(this.lblChartTypeMemory);
            this.Controls.Add(this.chart2);
            this.Controls.Add(this.cmbChartTypeCPU);
            this.Controls.Add(this.cmbChartTypeNetwork);
            this.Controls.Add(this.cmbChartTypeDisk);
            this.Controls.Add(this.cmbChartTypeMemory);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.lblCpuBackColor);
            this.Controls.Add(this.lblNetworkBackColor);
            this.Controls.Add(this.lblDiskBackColor);
            this.Controls.Add(this.lblMemoryBackColor);
            this.Controls.Add(this.lblCpuAxisColor);
            this.Controls.Add(this.lblNetworkAxisColor);
            this.Controls.Add(this.lblDiskAxisColor);
            this.Controls.Add(this.lblMemoryAxisColor);
            this.Controls.Add(this.lblCpuGridColor);
            this.Controls.Add(this.lblNetworkGridColor);
            this.Controls.Add(this.lblDiskGridColor);
            this.Controls.Add(this.lblMemoryGridColor);
            this.Controls.Add(this.lblCpuScaleColor);
            this.Controls.Add(this.lblNetworkScaleColor);
            this.Controls.Add(this.lblDiskScaleColor);
            this.Controls.Add(this.lblNetworkBarColor2);
            this.Controls.Add(this.lblCpuBarColor2);
            this.Controls.Add(this.lblCpuBarColor1);
            this.Controls.Add(this.lblNetworkBarColor1);
            this.Controls.Add(this.lblDiskBarColor1);
            this.Controls.Add(this.lblMemoryBarTextColor);
            this.Controls.Add(this.lblMemoryBarColor1);
            this.Controls.Add(this.lblMemoryBarColor2);
            this.Controls.Add(this.lblMemoryTextColor);
            this.Controls.Add(this.lblDiskTextColor);
            this.Controls.Add(this.lblNetworkTextColor);
            this.Controls.Add(this.lblCpuTextColor);
            this.Controls.Add(this.lblWarningTextColor);
            this.Controls.Add(this.lblErrorTextColor);
            this.Controls.Add(this.chkDispCPUALL);
            this.Controls.Add(this.chkDispCPU);
            this.Controls.Add(this.chkDispNetwork);
            this.Controls.Add(this.chkDispDisk);
            this.Controls.Add(this.chkDispMemory);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblNicDescription);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnMinimize);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnTest1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::BeMem2.Properties.Settings.Default, "Location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("ShowInTaskbar", global::BeMem2.Properties.Settings.Default, "ShowInTaskbar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("TopMost", global::BeMem2.Properties.Settings.Default, "TopMost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::BeMem2.Properties.Settings.Default.Location;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.ShowInTaskbar = global::BeMem2.Properties.Settings.Default.ShowInTaskbar;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BeMem２";
            this.TopMost = global::BeMem2.Properties.Settings.Default.TopMost;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmMain_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.cmnu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
