using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace BeMem2
{
    partial class frmSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.grpDisp = new System.Windows.Forms.GroupBox();
            this.chkShowInTaskbar = new System.Windows.Forms.CheckBox();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpNetwork = new System.Windows.Forms.GroupBox();
            this.txtNicInfo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbNIC = new System.Windows.Forms.ComboBox();
            this.grpDispInfo = new System.Windows.Forms.GroupBox();
            this.btnColorReset = new System.Windows.Forms.Button();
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
            this.lblCpuScaleColor = new System.Windows.Forms.Label();
            this.lblNetworkScaleColor = new System.Windows.Forms.Label();
            this.lblDiskScaleColor = new System.Windows.Forms.Label();
            this.lblNetworkBarColor2 = new System.Windows.Forms.Label();
            this.lblCpuBarColor2 = new System.Windows.Forms.Label();
            this.lblCpuBarColor1 = new System.Windows.Forms.Label();
            this.lblNetworkBarColor1 = new System.Windows.Forms.Label();
            this.lblDiskBarColor1 = new System.Windows.Forms.Label();
            this.lblMemoryBarTextColor = new System.Windows.Forms.Label();
            this.lblMemoryBarColor1 = new System.Windows.Forms.Label();
            this.lblMemoryTextColor = new System.Windows.Forms.Label();
            this.lblDiskTextColor = new System.Windows.Forms.Label();
            this.lblNetworkTextColor = new System.Windows.Forms.Label();
            this.lblCpuTextColor = new System.Windows.Forms.Label();
            this.lblWarningTextColor = new System.Windows.Forms.Label();
            this.lblErrorTextColor = new System.Windows.Forms.Label();
            this.chkDispCPUALL = new System.Windows.Forms.CheckBox();
            this.chkDispCPU = new System.Windows.Forms.CheckBox();
            this.chkDispNetwork = new System.Windows.Forms.CheckBox();
            this.chkDispDisk = new System.Windows.Forms.CheckBox();
            this.chkDispMemory = new System.Windows.Forms.CheckBox();
            this.lblMemoryBarColor2 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.cmbChartTypeMemory = new System.Windows.Forms.ComboBox();
            this.cmbChartTypeDisk = new System.Windows.Forms.ComboBox();
            this.cmbChartTypeNetwork = new System.Windows.Forms.ComboBox();
            this.cmbChartTypeCPU = new System.Windows.Forms.ComboBox();
            this.grpDisp.SuspendLayout();
            this.grpNetwork.SuspendLayout();
            this.grpDispInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDisp
            // 
            this.grpDisp.Controls.Add(this.chkShowInTaskbar);
            this.grpDisp.Controls.Add(this.chkTopMost);
            this.grpDisp.Location = new System.Drawing.Point(616, 250);
            this.grpDisp.Name = "grpDisp";
            this.grpDisp.Size = new System.Drawing.Size(148, 80);
            this.grpDisp.TabIndex = 0;
            this.grpDisp.TabStop = false;
            this.grpDisp.Text = "画面設定";
            // 
            // chkShowInTaskbar
            // 
            this.chkShowInTaskbar.AutoSize = true;
            this.chkShowInTaskbar.Location = new System.Drawing.Point(6, 40);
            this.chkShowInTaskbar.Name = "chkShowInTaskbar";
            this.chkShowInTaskbar.Size = new System.Drawing.Size(121, 16);
            this.chkShowInTaskbar.TabIndex = 2;
            this.chkShowInTaskbar.Text = "タスクバーに表示する";
            this.chkShowInTaskbar.UseVisualStyleBackColor = true;
            // 
            // chkTopMost
            // 
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Location = new System.Drawing.Point(6, 18);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(102, 16);
            this.chkTopMost.TabIndex = 1;
            this.chkTopMost.Text = "常に全面に表示";
            this.chkTopMost.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(685, 407);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(68, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(759, 407);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpNetwork
            // 
            this.grpNetwork.Controls.Add(this.txtNicInfo);
            this.grpNetwork.Controls.Add(this.label1);
            this.grpNetwork.Controls.Add(this.cmbNIC);
            this.grpNetwork.Location = new System.Drawing.Point(3, 12);
            this.grpNetwork.Name = "grpNetwork";
            this.grpNetwork.Size = new System.Drawing.Size(609, 232);
            this.grpNetwork.TabIndex = 3;
            this.grpNetwork.TabStop = false;
            this.grpNetwork.Text = "ネットワーク設定";
            // 
            // txtNicInfo
            // 
            this.txtNicInfo.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtNicInfo.Location = new System.Drawing.Point(6, 61);
            this.txtNicInfo.Multiline = true;
            this.txtNicInfo.Name = "txtNicInfo";
            this.txtNicInfo.ReadOnly = true;
            this.txtNicInfo.Size = new System.Drawing.Size(594, 165);
            this.txtNicInfo.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "接続されているネットワークインターフェース";
            // 
            // cmbNIC
            // 
            this.cmbNIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNIC.FormattingEnabled = true;
            this.cmbNIC.Location = new System.Drawing.Point(6, 35);
            this.cmbNIC.Name = "cmbNIC";
            this.cmbNIC.Size = new System.Drawing.Size(594, 20);
            this.cmbNIC.TabIndex = 4;
            this.cmbNIC.SelectedIndexChanged += new System.EventHandler(this.cmbNIC_SelectedIndexChanged);
            // 
            // grpDispInfo
            // 
            this.grpDispInfo.Controls.Add(this.cmbChartTypeCPU);
            this.grpDispInfo.Controls.Add(this.cmbChartTypeNetwork);
            this.grpDispInfo.Controls.Add(this.cmbChartTypeDisk);
            this.grpDispInfo.Controls.Add(this.cmbChartTypeMemory);
            this.grpDispInfo.Controls.Add(this.btnColorReset);
            this.grpDispInfo.Controls.Add(this.lblCpuBackColor);
            this.grpDispInfo.Controls.Add(this.lblNetworkBackColor);
            this.grpDispInfo.Controls.Add(this.lblDiskBackColor);
            this.grpDispInfo.Controls.Add(this.lblMemoryBackColor);
            this.grpDispInfo.Controls.Add(this.lblCpuAxisColor);
            this.grpDispInfo.Controls.Add(this.lblNetworkAxisColor);
            this.grpDispInfo.Controls.Add(this.lblDiskAxisColor);
            this.grpDispInfo.Controls.Add(this.lblMemoryAxisColor);
            this.grpDispInfo.Controls.Add(this.lblCpuGridColor);
            this.grpDispInfo.Controls.Add(this.lblNetworkGridColor);
            this.grpDispInfo.Controls.Add(this.lblDiskGridColor);
            this.grpDispInfo.Controls.Add(this.lblMemoryGridColor);
            this.grpDispInfo.Controls.Add(this.lblCpuScaleColor);
            this.grpDispInfo.Controls.Add(this.lblNetworkScaleColor);
            this.grpDispInfo.Controls.Add(this.lblDiskScaleColor);
            this.grpDispInfo.Controls.Add(this.lblNetworkBarColor2);
            this.grpDispInfo.Controls.Add(this.lblCpuBarColor2);
            this.grpDispInfo.Controls.Add(this.lblCpuBarColor1);
            this.grpDispInfo.Controls.Add(this.lblNetworkBarColor1);
            this.grpDispInfo.Controls.Add(this.lblDiskBarColor1);
            this.grpDispInfo.Controls.Add(this.lblMemoryBarTextColor);
            this.grpDispInfo.Controls.Add(this.lblMemoryBarColor1);
            this.grpDispInfo.Controls.Add(this.lblMemoryTextColor);
            this.grpDispInfo.Controls.Add(this.lblDiskTextColor);
            this.grpDispInfo.Controls.Add(this.lblNetworkTextColor);
            this.grpDispInfo.Controls.Add(this.lblCpuTextColor);
            this.grpDispInfo.Controls.Add(this.lblWarningTextColor);
            this.grpDispInfo.Controls.Add(this.lblErrorTextColor);
            this.grpDispInfo.Controls.Add(this.chkDispCPUALL);
            this.grpDispInfo.Controls.Add(this.chkDispCPU);
            this.grpDispInfo.Controls.Add(this.chkDispNetwork);
            this.grpDispInfo.Controls.Add(this.chkDispDisk);
            this.grpDispInfo.Controls.Add(this.chkDispMemory);
            this.grpDispInfo.Controls.Add(this.lblMemoryBarColor2);
            this.grpDispInfo.Location = new System.Drawing.Point(3, 250);
            this.grpDispInfo.Name = "grpDispInfo";
            this.grpDispInfo.Size = new System.Drawing.Size(609, 192);
            this.grpDispInfo.TabIndex = 4;
            this.grpDispInfo.TabStop = false;
            this.grpDispInfo.Text = "表示項目設定";
            // 
            // btnColorReset
            // 
            this.btnColorReset.Location = new System.Drawing.Point(346, 157);
            this.btnColorReset.Name = "btnColorReset";
            this.btnColorReset.Size = new System.Drawing.Size(103, 24);
            this.btnColorReset.TabIndex = 53;
            this.btnColorReset.Text = "初期値に戻す";
            this.btnColorReset.UseVisualStyleBackColor = true;
            this.btnColorReset.Click += new System.EventHandler(this.btnColorReset_Click);
            // 
            // lblCpuBackColor
            // 
            this.lblCpuBackColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuBackColor.ForeColor = System.Drawing.Color.White;
            this.lblCpuBackColor.Location = new System.Drawing.Point(416, 86);
            this.lblCpuBackColor.Name = "lblCpuBackColor";
            this.lblCpuBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblCpuBackColor.TabIndex = 52;
            this.lblCpuBackColor.Text = "背景";
            this.lblCpuBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCpuBackColor.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblNetworkBackColor
            // 
            this.lblNetworkBackColor.BackColor = System.Drawing.Color.Navy;
            this.lblNetworkBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkBackColor.ForeColor = System.Drawing.Color.White;
            this.lblNetworkBackColor.Location = new System.Drawing.Point(416, 62);
            this.lblNetworkBackColor.Name = "lblNetworkBackColor";
            this.lblNetworkBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblNetworkBackColor.TabIndex = 51;
            this.lblNetworkBackColor.Text = "背景";
            this.lblNetworkBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNetworkBackColor.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblDiskBackColor
            // 
            this.lblDiskBackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblDiskBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskBackColor.ForeColor = System.Drawing.Color.White;
            this.lblDiskBackColor.Location = new System.Drawing.Point(416, 38);
            this.lblDiskBackColor.Name = "lblDiskBackColor";
            this.lblDiskBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblDiskBackColor.TabIndex = 50;
            this.lblDiskBackColor.Text = "背景";
            this.lblDiskBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiskBackColor.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblMemoryBackColor
            // 
            this.lblMemoryBackColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryBackColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBackColor.ForeColor = System.Drawing.Color.White;
            this.lblMemoryBackColor.Location = new System.Drawing.Point(416, 16);
            this.lblMemoryBackColor.Name = "lblMemoryBackColor";
            this.lblMemoryBackColor.Size = new System.Drawing.Size(33, 18);
            this.lblMemoryBackColor.TabIndex = 49;
            this.lblMemoryBackColor.Text = "背景";
            this.lblMemoryBackColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMemoryBackColor.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblCpuAxisColor
            // 
            this.lblCpuAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuAxisColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(66)))));
            this.lblCpuAxisColor.Location = new System.Drawing.Point(381, 86);
            this.lblCpuAxisColor.Name = "lblCpuAxisColor";
            this.lblCpuAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblCpuAxisColor.TabIndex = 48;
            this.lblCpuAxisColor.Text = "軸";
            this.lblCpuAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCpuAxisColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblNetworkAxisColor
            // 
            this.lblNetworkAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkAxisColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(66)))));
            this.lblNetworkAxisColor.Location = new System.Drawing.Point(381, 62);
            this.lblNetworkAxisColor.Name = "lblNetworkAxisColor";
            this.lblNetworkAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblNetworkAxisColor.TabIndex = 47;
            this.lblNetworkAxisColor.Text = "軸";
            this.lblNetworkAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNetworkAxisColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblDiskAxisColor
            // 
            this.lblDiskAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskAxisColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(66)))));
            this.lblDiskAxisColor.Location = new System.Drawing.Point(381, 38);
            this.lblDiskAxisColor.Name = "lblDiskAxisColor";
            this.lblDiskAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblDiskAxisColor.TabIndex = 46;
            this.lblDiskAxisColor.Text = "軸";
            this.lblDiskAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiskAxisColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblMemoryAxisColor
            // 
            this.lblMemoryAxisColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryAxisColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(66)))));
            this.lblMemoryAxisColor.Location = new System.Drawing.Point(381, 16);
            this.lblMemoryAxisColor.Name = "lblMemoryAxisColor";
            this.lblMemoryAxisColor.Size = new System.Drawing.Size(29, 18);
            this.lblMemoryAxisColor.TabIndex = 45;
            this.lblMemoryAxisColor.Text = "軸";
            this.lblMemoryAxisColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMemoryAxisColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblCpuGridColor
            // 
            this.lblCpuGridColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuGridColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(50)))));
            this.lblCpuGridColor.Location = new System.Drawing.Point(346, 86);
            this.lblCpuGridColor.Name = "lblCpuGridColor";
            this.lblCpuGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblCpuGridColor.TabIndex = 44;
            this.lblCpuGridColor.Text = "Grid";
            this.lblCpuGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCpuGridColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblNetworkGridColor
            // 
            this.lblNetworkGridColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkGridColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(50)))));
            this.lblNetworkGridColor.Location = new System.Drawing.Point(346, 62);
            this.lblNetworkGridColor.Name = "lblNetworkGridColor";
            this.lblNetworkGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblNetworkGridColor.TabIndex = 43;
            this.lblNetworkGridColor.Text = "Grid";
            this.lblNetworkGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNetworkGridColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblDiskGridColor
            // 
            this.lblDiskGridColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskGridColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(50)))));
            this.lblDiskGridColor.Location = new System.Drawing.Point(346, 38);
            this.lblDiskGridColor.Name = "lblDiskGridColor";
            this.lblDiskGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblDiskGridColor.TabIndex = 42;
            this.lblDiskGridColor.Text = "Grid";
            this.lblDiskGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiskGridColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblMemoryGridColor
            // 
            this.lblMemoryGridColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryGridColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryGridColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(98)))), ((int)(((byte)(50)))));
            this.lblMemoryGridColor.Location = new System.Drawing.Point(346, 16);
            this.lblMemoryGridColor.Name = "lblMemoryGridColor";
            this.lblMemoryGridColor.Size = new System.Drawing.Size(29, 18);
            this.lblMemoryGridColor.TabIndex = 41;
            this.lblMemoryGridColor.Text = "Grid";
            this.lblMemoryGridColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMemoryGridColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblCpuScaleColor
            // 
            this.lblCpuScaleColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuScaleColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuScaleColor.ForeColor = System.Drawing.Color.White;
            this.lblCpuScaleColor.Location = new System.Drawing.Point(296, 86);
            this.lblCpuScaleColor.Name = "lblCpuScaleColor";
            this.lblCpuScaleColor.Size = new System.Drawing.Size(44, 18);
            this.lblCpuScaleColor.TabIndex = 40;
            this.lblCpuScaleColor.Text = "目盛り";
            this.lblCpuScaleColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCpuScaleColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblNetworkScaleColor
            // 
            this.lblNetworkScaleColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkScaleColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkScaleColor.ForeColor = System.Drawing.Color.White;
            this.lblNetworkScaleColor.Location = new System.Drawing.Point(296, 62);
            this.lblNetworkScaleColor.Name = "lblNetworkScaleColor";
            this.lblNetworkScaleColor.Size = new System.Drawing.Size(44, 18);
            this.lblNetworkScaleColor.TabIndex = 39;
            this.lblNetworkScaleColor.Text = "目盛り";
            this.lblNetworkScaleColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNetworkScaleColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblDiskScaleColor
            // 
            this.lblDiskScaleColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskScaleColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskScaleColor.ForeColor = System.Drawing.Color.White;
            this.lblDiskScaleColor.Location = new System.Drawing.Point(296, 38);
            this.lblDiskScaleColor.Name = "lblDiskScaleColor";
            this.lblDiskScaleColor.Size = new System.Drawing.Size(44, 18);
            this.lblDiskScaleColor.TabIndex = 38;
            this.lblDiskScaleColor.Text = "目盛り";
            this.lblDiskScaleColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiskScaleColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblNetworkBarColor2
            // 
            this.lblNetworkBarColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.lblNetworkBarColor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkBarColor2.ForeColor = System.Drawing.Color.Black;
            this.lblNetworkBarColor2.Location = new System.Drawing.Point(255, 62);
            this.lblNetworkBarColor2.Name = "lblNetworkBarColor2";
            this.lblNetworkBarColor2.Size = new System.Drawing.Size(35, 18);
            this.lblNetworkBarColor2.TabIndex = 37;
            this.lblNetworkBarColor2.Text = "受信";
            this.lblNetworkBarColor2.Click += new System.EventHandler(this.BackColor_Click);
            this.lblNetworkBarColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCpuBarColor2
            // 
            this.lblCpuBarColor2.BackColor = System.Drawing.Color.Red;
            this.lblCpuBarColor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuBarColor2.ForeColor = System.Drawing.Color.White;
            this.lblCpuBarColor2.Location = new System.Drawing.Point(218, 106);
            this.lblCpuBarColor2.Name = "lblCpuBarColor2";
            this.lblCpuBarColor2.Size = new System.Drawing.Size(72, 18);
            this.lblCpuBarColor2.TabIndex = 36;
            this.lblCpuBarColor2.Text = "平均CPU";
            this.lblCpuBarColor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCpuBarColor2.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblCpuBarColor1
            // 
            this.lblCpuBarColor1.BackColor = System.Drawing.Color.Lime;
            this.lblCpuBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuBarColor1.ForeColor = System.Drawing.Color.Black;
            this.lblCpuBarColor1.Location = new System.Drawing.Point(218, 86);
            this.lblCpuBarColor1.Name = "lblCpuBarColor1";
            this.lblCpuBarColor1.Size = new System.Drawing.Size(72, 18);
            this.lblCpuBarColor1.TabIndex = 35;
            this.lblCpuBarColor1.Text = "各/最大";
            this.lblCpuBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCpuBarColor1.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblNetworkBarColor1
            // 
            this.lblNetworkBarColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lblNetworkBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkBarColor1.ForeColor = System.Drawing.Color.White;
            this.lblNetworkBarColor1.Location = new System.Drawing.Point(218, 62);
            this.lblNetworkBarColor1.Name = "lblNetworkBarColor1";
            this.lblNetworkBarColor1.Size = new System.Drawing.Size(31, 18);
            this.lblNetworkBarColor1.TabIndex = 34;
            this.lblNetworkBarColor1.Text = "送信";
            this.lblNetworkBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNetworkBarColor1.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblDiskBarColor1
            // 
            this.lblDiskBarColor1.BackColor = System.Drawing.Color.Lime;
            this.lblDiskBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskBarColor1.ForeColor = System.Drawing.Color.Lime;
            this.lblDiskBarColor1.Location = new System.Drawing.Point(218, 38);
            this.lblDiskBarColor1.Name = "lblDiskBarColor1";
            this.lblDiskBarColor1.Size = new System.Drawing.Size(72, 18);
            this.lblDiskBarColor1.TabIndex = 33;
            this.lblDiskBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiskBarColor1.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblMemoryBarTextColor
            // 
            this.lblMemoryBarTextColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryBarTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBarTextColor.ForeColor = System.Drawing.Color.White;
            this.lblMemoryBarTextColor.Location = new System.Drawing.Point(296, 16);
            this.lblMemoryBarTextColor.Name = "lblMemoryBarTextColor";
            this.lblMemoryBarTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblMemoryBarTextColor.TabIndex = 32;
            this.lblMemoryBarTextColor.Text = "数値";
            this.lblMemoryBarTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMemoryBarTextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblMemoryBarColor1
            // 
            this.lblMemoryBarColor1.BackColor = System.Drawing.Color.Lime;
            this.lblMemoryBarColor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBarColor1.ForeColor = System.Drawing.Color.Black;
            this.lblMemoryBarColor1.Location = new System.Drawing.Point(218, 16);
            this.lblMemoryBarColor1.Name = "lblMemoryBarColor1";
            this.lblMemoryBarColor1.Size = new System.Drawing.Size(43, 18);
            this.lblMemoryBarColor1.TabIndex = 30;
            this.lblMemoryBarColor1.Text = "使用";
            this.lblMemoryBarColor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMemoryBarColor1.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // lblMemoryTextColor
            // 
            this.lblMemoryTextColor.BackColor = System.Drawing.Color.Black;
            this.lblMemoryTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryTextColor.ForeColor = System.Drawing.Color.Lime;
            this.lblMemoryTextColor.Location = new System.Drawing.Point(168, 16);
            this.lblMemoryTextColor.Name = "lblMemoryTextColor";
            this.lblMemoryTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblMemoryTextColor.TabIndex = 29;
            this.lblMemoryTextColor.Text = "メモリ";
            this.lblMemoryTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMemoryTextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblDiskTextColor
            // 
            this.lblDiskTextColor.BackColor = System.Drawing.Color.Black;
            this.lblDiskTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDiskTextColor.ForeColor = System.Drawing.Color.Lime;
            this.lblDiskTextColor.Location = new System.Drawing.Point(168, 38);
            this.lblDiskTextColor.Name = "lblDiskTextColor";
            this.lblDiskTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblDiskTextColor.TabIndex = 28;
            this.lblDiskTextColor.Text = "Disk";
            this.lblDiskTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDiskTextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblNetworkTextColor
            // 
            this.lblNetworkTextColor.BackColor = System.Drawing.Color.Black;
            this.lblNetworkTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNetworkTextColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.lblNetworkTextColor.Location = new System.Drawing.Point(168, 62);
            this.lblNetworkTextColor.Name = "lblNetworkTextColor";
            this.lblNetworkTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblNetworkTextColor.TabIndex = 27;
            this.lblNetworkTextColor.Text = "通信";
            this.lblNetworkTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNetworkTextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblCpuTextColor
            // 
            this.lblCpuTextColor.BackColor = System.Drawing.Color.Black;
            this.lblCpuTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCpuTextColor.ForeColor = System.Drawing.Color.Lime;
            this.lblCpuTextColor.Location = new System.Drawing.Point(168, 86);
            this.lblCpuTextColor.Name = "lblCpuTextColor";
            this.lblCpuTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblCpuTextColor.TabIndex = 22;
            this.lblCpuTextColor.Text = "CPU";
            this.lblCpuTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCpuTextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblWarningTextColor
            // 
            this.lblWarningTextColor.BackColor = System.Drawing.Color.Black;
            this.lblWarningTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblWarningTextColor.ForeColor = System.Drawing.Color.Yellow;
            this.lblWarningTextColor.Location = new System.Drawing.Point(168, 149);
            this.lblWarningTextColor.Name = "lblWarningTextColor";
            this.lblWarningTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblWarningTextColor.TabIndex = 21;
            this.lblWarningTextColor.Text = "警告時";
            this.lblWarningTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWarningTextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // lblErrorTextColor
            // 
            this.lblErrorTextColor.BackColor = System.Drawing.Color.Black;
            this.lblErrorTextColor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblErrorTextColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.lblErrorTextColor.Location = new System.Drawing.Point(168, 131);
            this.lblErrorTextColor.Name = "lblErrorTextColor";
            this.lblErrorTextColor.Size = new System.Drawing.Size(44, 18);
            this.lblErrorTextColor.TabIndex = 20;
            this.lblErrorTextColor.Text = "異常時";
            this.lblErrorTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblErrorTextColor.Click += new System.EventHandler(this.TextColor_Click);
            // 
            // chkDispCPUALL
            // 
            this.chkDispCPUALL.AutoSize = true;
            this.chkDispCPUALL.Location = new System.Drawing.Point(24, 108);
            this.chkDispCPUALL.Name = "chkDispCPUALL";
            this.chkDispCPUALL.Size = new System.Drawing.Size(136, 16);
            this.chkDispCPUALL.TabIndex = 18;
            this.chkDispCPUALL.TabStop = false;
            this.chkDispCPUALL.Text = "CPUのグラフを１つにする";
            this.chkDispCPUALL.UseVisualStyleBackColor = true;
            // 
            // chkDispCPU
            // 
            this.chkDispCPU.AutoSize = true;
            this.chkDispCPU.Location = new System.Drawing.Point(11, 86);
            this.chkDispCPU.Name = "chkDispCPU";
            this.chkDispCPU.Size = new System.Drawing.Size(134, 16);
            this.chkDispCPU.TabIndex = 3;
            this.chkDispCPU.Text = "CPUのグラフを表示する";
            this.chkDispCPU.UseVisualStyleBackColor = true;
            // 
            // chkDispNetwork
            // 
            this.chkDispNetwork.AutoSize = true;
            this.chkDispNetwork.Location = new System.Drawing.Point(11, 64);
            this.chkDispNetwork.Name = "chkDispNetwork";
            this.chkDispNetwork.Size = new System.Drawing.Size(147, 16);
            this.chkDispNetwork.TabIndex = 2;
            this.chkDispNetwork.Text = "通信量のグラフを表示する";
            this.chkDispNetwork.UseVisualStyleBackColor = true;
            // 
            // chkDispDisk
            // 
            this.chkDispDisk.AutoSize = true;
            this.chkDispDisk.Location = new System.Drawing.Point(11, 40);
            this.chkDispDisk.Name = "chkDispDisk";
            this.chkDispDisk.Size = new System.Drawing.Size(145, 16);
            this.chkDispDisk.TabIndex = 1;
            this.chkDispDisk.Text = "ディスクのグラフを表示する";
            this.chkDispDisk.UseVisualStyleBackColor = true;
            // 
            // chkDispMemory
            // 
            this.chkDispMemory.AutoSize = true;
            this.chkDispMemory.Location = new System.Drawing.Point(11, 18);
            this.chkDispMemory.Name = "chkDispMemory";
            this.chkDispMemory.Size = new System.Drawing.Size(135, 16);
            this.chkDispMemory.TabIndex = 0;
            this.chkDispMemory.Text = "メモリのグラフを表示する";
            this.chkDispMemory.UseVisualStyleBackColor = true;
            // 
            // lblMemoryBarColor2
            // 
            this.lblMemoryBarColor2.BackColor = System.Drawing.Color.Green;
            this.lblMemoryBarColor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMemoryBarColor2.ForeColor = System.Drawing.Color.White;
            this.lblMemoryBarColor2.Location = new System.Drawing.Point(244, 16);
            this.lblMemoryBarColor2.Name = "lblMemoryBarColor2";
            this.lblMemoryBarColor2.Size = new System.Drawing.Size(46, 18);
            this.lblMemoryBarColor2.TabIndex = 31;
            this.lblMemoryBarColor2.Text = "最大";
            this.lblMemoryBarColor2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMemoryBarColor2.Click += new System.EventHandler(this.BackColor_Click);
            // 
            // cmbChartTypeMemory
            // 
            this.cmbChartTypeMemory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartTypeMemory.FormattingEnabled = true;
            this.cmbChartTypeMemory.Items.AddRange(new object[] {
            "StackedBar100",
            "StackedColumn100"});
            this.cmbChartTypeMemory.Location = new System.Drawing.Point(467, 16);
            this.cmbChartTypeMemory.Name = "cmbChartTypeMemory";
            this.cmbChartTypeMemory.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeMemory.TabIndex = 54;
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
            this.cmbChartTypeDisk.Location = new System.Drawing.Point(467, 38);
            this.cmbChartTypeDisk.Name = "cmbChartTypeDisk";
            this.cmbChartTypeDisk.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeDisk.TabIndex = 55;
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
            this.cmbChartTypeNetwork.Location = new System.Drawing.Point(467, 62);
            this.cmbChartTypeNetwork.Name = "cmbChartTypeNetwork";
            this.cmbChartTypeNetwork.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeNetwork.TabIndex = 56;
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
            this.cmbChartTypeCPU.Location = new System.Drawing.Point(467, 86);
            this.cmbChartTypeCPU.Name = "cmbChartTypeCPU";
            this.cmbChartTypeCPU.Size = new System.Drawing.Size(121, 20);
            this.cmbChartTypeCPU.TabIndex = 57;
            // 
            // frmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 442);
            this.Controls.Add(this.grpDispInfo);
            this.Controls.Add(this.grpNetwork);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpDisp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "設定画面";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            this.grpDisp.ResumeLayout(false);
            this.grpDisp.PerformLayout();
            this.grpNetwork.ResumeLayout(false);
            this.grpNetwork.PerformLayout();
            this.grpDispInfo.ResumeLayout(false);
            this.grpDispInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
