/*
 * A settings dialog that lists this machine's wired and wireless network adapters, shows details
 * of the chosen one, and lets the user pick chart colors and chart types. ComboAddNicList fills
 * cmbNIC from the system's adapters, using Description to preselect one. Selecting an entry fills
 * txtNicInfo. Colour labels open a shared ColorDialog when clicked and store the pick in either
 * ForeColor or BackColor, depending on which handler the label is wired to. The checkboxes, labels
 * and chart combos are public, so code outside the form can set them before the dialog is shown
 * and read them afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace BeMem2
{
    public partial class frmSetting : Form
    {
        private GroupBox grpDisp;
        private Button btnOK;
        private Button btnCancel;
        public CheckBox chkShowInTaskbar;
        public CheckBox chkTopMost;
        private GroupBox grpNetwork;
        private Label label1;
        private ComboBox cmbNIC;
        private TextBox txtNicInfo;
        private GroupBox grpDispInfo;
        public CheckBox chkDispDisk;
        public CheckBox chkDispMemory;
        public CheckBox chkDispCPU;
        public CheckBox chkDispNetwork;
        private ColorDialog colorDialog1;
        public CheckBox chkDispCPUALL;
        public Label lblWarningTextColor;
        public Label lblErrorTextColor;
        public Label lblCpuTextColor;
        public Label lblMemoryTextColor;
        public Label lblDiskTextColor;
        public Label lblNetworkTextColor;
        public Label lblMemoryBarColor1;
        public Label lblMemoryBarColor2;
        public Label lblMemoryBarTextColor;
        public Label lblCpuBarColor2;
        public Label lblCpuBarColor1;
        public Label lblNetworkBarColor1;
        public Label lblDiskBarColor1;
        public Label lblNetworkBarColor2;
        public Label lblCpuScaleColor;
        public Label lblNetworkScaleColor;
        public Label lblDiskScaleColor;
        public Label lblCpuGridColor;
        public Label lblNetworkGridColor;
        public Label lblDiskGridColor;
        public Label lblMemoryGridColor;
        public Label lblCpuAxisColor;
        public Label lblNetworkAxisColor;
        public Label lblDiskAxisColor;
        public Label lblMemoryAxisColor;
        public Label lblCpuBackColor;
        public Label lblNetworkBackColor;
        public Label lblDiskBackColor;
        public Label lblMemoryBackColor;
        private Button btnColorReset;
        public ComboBox cmbChartTypeMemory;
        public ComboBox cmbChartTypeCPU;
        public ComboBox cmbChartTypeNetwork;
        public ComboBox cmbChartTypeDisk;

        /// <summary>
        /// Adapter description that ComboAddNicList compares with exact, untrimmed equality to
        /// choose the preselected entry. It only has an effect if set before Load or NicCheck
        /// rebuilds the list.
        /// </summary>
        public string Description { get; set; }

        public frmSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the adapter list, then returns the adapter in the first entry, whichever entry
        /// Description preselected. It returns null when no Ethernet, FDDI or 802.11 adapter
        /// exists. Any exception is swallowed with a beep and also gives null.
        /// </summary>
        public NetworkInterface NicCheck()
        {
            try
            {
                ComboAddNicList();
                if (cmbNIC.Items.Count >= 1)
                {
                    cmbDisp sd = (cmbDisp)cmbNIC.Items[0];
                    if (sd != null)
                    {
                        return sd.Item;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                Console.Beep();
                return null;
            }
        }

        /// <summary>
        /// Searches every adapter, without the type filter used for the combo, and returns the
        /// first whose description equals dscrpt once both sides are trimmed. For example, " Intel
        /// NIC " matches "Intel NIC". A null dscrpt throws inside the try, so it ends in the beep
        /// and a null return.
        /// </summary>
        public NetworkInterface NicSearch(string dscrpt)
        {
            try
            {
                NetworkInterface[] ar = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface n in ar)
                {
                    if (n.Description.Trim() == dscrpt.Trim())
                    {
                        return n;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Console.Beep();
                return null;
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when the list is empty, so this returns null rather than throwing in
        /// that case.
        /// </summary>
        public NetworkInterface GetSelectedNic()
        {
            if (cmbNIC.SelectedIndex >= 0)
            {
                cmbDisp sd = (cmbDisp)cmbNIC.SelectedItem;
                if (sd == null)
                    return null;
                else
                    return sd.Item;
            }
            else
                return null;
        }

        /// <summary>
        /// Rebuilding here makes a Description assigned between construction and showing the form
        /// take effect.
        /// </summary>
        private void frmSetting_Load(object sender, EventArgs e)
        {
            ComboAddNicList();
        }

        /// <summary>
        /// Clears and refills cmbNIC with only the Ethernet-family, FDDI and Wireless80211
        /// adapters. If several adapters match Description, the last match stays selected, because
        /// each match overwrites SelectedIndex.
        /// </summary>
        private void ComboAddNicList()
        {
            NetworkInterface[] ar = NetworkInterface.GetAllNetworkInterfaces();
            // Clearing first keeps repeated calls, from Load and from NicCheck, from adding
            // duplicate entries.
            cmbNIC.Items.Clear();
            if (ar != null)
            {
                foreach (NetworkInterface n in ar)
                {
                    switch (n.NetworkInterfaceType)
                    {
                        case NetworkInterfaceType.Loopback:
                        case NetworkInterfaceType.Tunnel:
                        //--- ダイアルアップ回線
                        case NetworkInterfaceType.BasicIsdn:
                        case NetworkInterfaceType.PrimaryIsdn:
                        case NetworkInterfaceType.Ppp:
                        case NetworkInterfaceType.GenericModem:
                        case NetworkInterfaceType.Isdn:
                        //--- そのほか（採用されていない
                        case NetworkInterfaceType.TokenRing:
                        case NetworkInterfaceType.Slip:
                        //--- ADSLなど
                        case NetworkInterfaceType.Atm:
                        case NetworkInterfaceType.AsymmetricDsl:
                        case NetworkInterfaceType.RateAdaptDsl:
                        case NetworkInterfaceType.SymmetricDsl:
                        case NetworkInterfaceType.VeryHighSpeedDsl:
                        case NetworkInterfaceType.IPOverAtm:
                        case NetworkInterfaceType.MultiRateSymmetricDsl:
                        //--- 不明
                        case NetworkInterfaceType.HighPerformanceSerialBus:
                            // All the listed types, and any type not named here, fall through to
                            // break without being added.
                            break;

                        case NetworkInterfaceType.Ethernet:
                        case NetworkInterfaceType.Fddi:
                        case NetworkInterfaceType.Ethernet3Megabit:
                        case NetworkInterfaceType.FastEthernetT:
                        case NetworkInterfaceType.FastEthernetFx:
                        case NetworkInterfaceType.Wireless80211:
                        case NetworkInterfaceType.GigabitEthernet:
                            // The wrapper lets the combo show readable text while keeping the
                            // NetworkInterface reachable through Item.
                            cmbDisp sd = new cmbDisp(n);
                            cmbNIC.Items.Add(sd);
                            if (n.Description == Description)
                            {
                                // Setting SelectedIndex raises SelectedIndexChanged, so txtNicInfo
                                // is filled as soon as a match is found.
                                cmbNIC.SelectedIndex = cmbNIC.Items.Count - 1;
                            }
                            break;

                        default:
                            break;
                    }
                }
            }
            // If no entry matched Description, the first entry is selected. An empty list keeps
            // index -1, and GetSelectedNic then returns null.
            if (cmbNIC.Items.Count > 0 && cmbNIC.SelectedIndex < 0)
            {
                cmbNIC.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rewrites txtNicInfo for the selected adapter. A null selection, which happens after
        /// Items.Clear, leaves the text unchanged.
        /// </summary>
        private void cmbNIC_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDisp sd = (cmbDisp)cmbNIC.SelectedItem;
            if (sd != null)
            {
                NetworkInterface n = sd.Item;
                IPInterfaceProperties ip = n.GetIPProperties();
                // The text is emptied first because every later line is appended.
                txtNicInfo.Text = "";
                txtNicInfo.AppendText($"アダプタ名称: {n.Name}{Environment.NewLine}");
                txtNicInfo.AppendText($"I/F説明     : {n.Description}{Environment.NewLine}");
                txtNicInfo.AppendText($"I/F種類     : {n.NetworkInterfaceType.ToString()}{Environment.NewLine}");
                // Speed is in bits per second and is divided as an integer. For example,
                // 1,000,000,000 shows as 1000Mbps and 54,500,000 shows as 54Mbps.
                txtNicInfo.AppendText($"最大速度    : {n.Speed / 1000000}Mbps{Environment.NewLine}");
                txtNicInfo.AppendText($"MACアドレス : {n.GetPhysicalAddress().ToString()}{Environment.NewLine}");
                txtNicInfo.AppendText($"送信byte数  : {n.GetIPv4Statistics().BytesSent.ToString()}{Environment.NewLine}");
                txtNicInfo.AppendText($"受信byte数  : {n.GetIPv4Statistics().BytesReceived.ToString()}{Environment.NewLine}");
                // Only the first unicast address is shown, whichever address family comes first in
                // the collection.
                if (ip.UnicastAddresses.Count > 0)
                {
                    txtNicInfo.AppendText($"IPアドレス  : {ip.UnicastAddresses[0].Address.ToString()}{Environment.NewLine}");
                }
                else
                {
                    txtNicInfo.AppendText($"IPアドレス  : none");
                }
            }
        }
        /// <summary>
        /// Shared by every label whose foreground color is editable. The sender is cast to Label,
        /// so attach this only to Labels. The dialog starts at the current color, and Cancel leaves
        /// the label unchanged.
        /// </summary>
        private void TextColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = ((Label)sender).ForeColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ((Label)sender).ForeColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// The same flow as TextColor_Click, but it edits BackColor. The bar and background labels
        /// are wired here.
        /// </summary>
        private void BackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = ((Label)sender).BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ((Label)sender).BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Restores only the color labels and the four chart-type combos. The display checkboxes
        /// and the taskbar and top-most options keep their current state.
        /// </summary>
        private void btnColorReset_Click(object sender, EventArgs e)
        {
            //設定初期値をそのまま記述しておく。
            lblErrorTextColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF7070");
            lblWarningTextColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FFFF00");
            lblMemoryTextColor.ForeColor = System.Drawing.Color.Lime;
            lblMemoryBarColor1.BackColor = System.Drawing.Color.Lime;
            lblMemoryBarColor2.BackColor = System.Drawing.Color.Green;
            lblMemoryBarTextColor.ForeColor = System.Drawing.Color.White;
            lblMemoryGridColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#006232");
            lblMemoryAxisColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#008242");
            lblMemoryBackColor.BackColor = System.Drawing.Color.Black;
            // The combo's Items are plain strings from the designer, so assigning an equal string
            // selects that entry.
            cmbChartTypeMemory.SelectedItem = "StackedBar100";
            lblDiskTextColor.ForeColor = System.Drawing.Color.Lime;
            lblDiskBarColor1.BackColor = System.Drawing.Color.Lime;
            lblDiskScaleColor.ForeColor = System.Drawing.Color.White;
            lblDiskGridColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#006232");
            lblDiskAxisColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#008242");
            lblDiskBackColor.BackColor = System.Drawing.ColorTranslator.FromHtml("#004000");
            cmbChartTypeDisk.SelectedItem = "FastLine";
            lblNetworkTextColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#00DDFF");
            lblNetworkBarColor1.BackColor = System.Drawing.ColorTranslator.FromHtml("#FF2222");
            lblNetworkBarColor2.BackColor = System.Drawing.ColorTranslator.FromHtml("#00DDFF");
            lblNetworkScaleColor.ForeColor = System.Drawing.Color.White;
            lblNetworkGridColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#006232");
            lblNetworkAxisColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#008242");
            lblNetworkBackColor.BackColor = System.Drawing.Color.Navy;
            cmbChartTypeNetwork.SelectedItem = "FastLine";
            lblCpuTextColor.ForeColor = System.Drawing.Color.Lime;
            lblCpuBarColor1.BackColor = System.Drawing.Color.Lime;
            lblCpuBarColor2.BackColor = System.Drawing.Color.Red;
            lblCpuScaleColor.ForeColor = System.Drawing.Color.White;
            lblCpuGridColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#006232");
            lblCpuAxisColor.ForeColor = System.Drawing.ColorTranslator.FromHtml("#008242");
            lblCpuBackColor.BackColor = System.Drawing.Color.Black;
            cmbChartTypeCPU.SelectedItem = "Area";
        }

        /// <summary>
        /// Combo entry that wraps one adapter. Item exposes it read-only, and ToString supplies the
        /// text the ComboBox draws.
        /// </summary>
        private class cmbDisp
        {
            private NetworkInterface n;
            public cmbDisp(NetworkInterface nic)
            {
                n = nic;
            }

            public NetworkInterface Item
            {
                get { return n; }
            }

            /* コンボボックスへのデータライド用 */
            public override string ToString()
            {
                // The display is the adapter name and description joined by a full-width colon, or
                // "N/A" if no adapter was given.
                if (n != null)
                    return n.Name + "　：　" + n.Description;
                else
                    return "N/A";
            }
        }
    }
}
