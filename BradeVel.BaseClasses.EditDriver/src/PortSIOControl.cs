/*
 * A settings page for a serial port: interface type, speed, data length, parity, stop bits, flow
 * control, timeout, retry, transmit wait and station, each tied by DoDataExchange to a key of the
 * form "[sio],name" through the base DriverControl exchange helpers. Capability flags read from
 * the driver API object with GetBool disable interface and flow choices the driver does not allow
 * and move the check off a disabled choice. When the driver allows it, an extra VCC panel is
 * placed under the other controls, and the page then resizes itself, moves the default button and
 * widens its group boxes to match the panel. Setting the driver API, loading data, switching to or
 * from RS-232C and pressing the default button all run these checks again. The chain is
 * ControlInitialize, then InitializePortSetting, then InitializeVccSetting, ChangeSioType and
 * AdjustGroupWidth in that order, so the panel exists before its Enabled state and width are set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// PortSIOControl の概要の説明です。
	/// </summary>
    public class PortSIOControl : DriverControl
    {
        private System.Windows.Forms.Button bnDefault;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox cbSpeed;
        private System.Windows.Forms.RadioButton rdRS232c;
        private System.Windows.Forms.RadioButton rdRS422_4;
        private System.Windows.Forms.RadioButton rdRS422_2;
        private System.Windows.Forms.RadioButton rdLength7;
        private System.Windows.Forms.RadioButton rdLength8;
        private System.Windows.Forms.RadioButton rdParityNone;
        private System.Windows.Forms.RadioButton rdParityEven;
        private System.Windows.Forms.RadioButton rdParityOdd;
        private System.Windows.Forms.RadioButton rdStop1;
        private System.Windows.Forms.RadioButton rdStop2;
        private System.Windows.Forms.RadioButton rdFlowXONXOFF;
        private System.Windows.Forms.RadioButton rdFlowEr;
        private System.Windows.Forms.RadioButton rdFlowNone;
        private System.Windows.Forms.NumericUpDown udTimeout;
        private System.Windows.Forms.NumericUpDown udRetry;
        private System.Windows.Forms.NumericUpDown udTxWait;
        private System.Windows.Forms.NumericUpDown udStation;
        /// <summary>
        /// Label texts loaded from resources are copied into the title table in the constructor, so
        /// these labels must be created before that step runs.
        /// </summary>
        private System.Windows.Forms.Label lbSIOType;
        private System.Windows.Forms.Label lbSpeed;
        private System.Windows.Forms.Label lbLength;
        private System.Windows.Forms.Label lbParity;
        private System.Windows.Forms.Label lbStop;
        private System.Windows.Forms.Label lbFlow;
        private System.Windows.Forms.Label lbTxWait;
        private System.Windows.Forms.Label lbStation;
        private System.Windows.Forms.Label lbTimeout;
        private System.Windows.Forms.Label lbRetry;
        /// <summary>
        /// This label and lbTxWait1 are the trailing texts stored in the footer table for the
        /// timeout and transmit wait rows.
        /// </summary>
        private System.Windows.Forms.Label lbTimeout1;
        private System.Windows.Forms.Label lbTxWait1;
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// VCC制御用のコントローラ
		/// </summary>
		private VccControl ctrlVcc = null;
		/// <summary>
		/// VCC領域の幅。
		/// </summary>
		public int iVccWidth = 0;
		/// <summary>
		/// VCC領域を有効にするか。
		/// </summary>
		public bool bDispVcc = true;
		/// <summary>
		/// グループボックスの幅の調整を行なうか。
		/// </summary>
		public bool bAdjustGroup = true;

		/// <summary>
		/// フローの設定ができるか。
		/// </summary>
		public bool bNone = true;
		/// <summary>
		/// ＥＲ制御に対応しているか。
		/// </summary>
		public bool bEr = true;
		/// <summary>
		/// XON/XOFF制御に対応しているか。
		/// </summary>
		public bool bXOnOff = true;

		// ControlInitialize の初回呼び出しか
		private bool bFirstCallOfControlInitialize = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PortSIOControl()
        {
            // この呼び出しはデザイナで必要です。
            InitializeComponent();

            Group = "guiportsio";
            // The ranges are set after InitializeComponent so they replace the designer values;
            // udStation gets no range here and keeps whatever range it already has.
            udTimeout.Minimum = 1;
            udTimeout.Maximum = 127;
            udTxWait.Minimum = 0;
            udTxWait.Maximum = 255;
            udRetry.Minimum = 0;
            udRetry.Maximum = 255;

            // データテーブルの初期化
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "speed")] = lbSpeed.Text;
            // These keys use the same "[sio],name" text as the matching DDX calls in
            // DoDataExchange, so a key renamed in one place must be renamed in the other.
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "siotype")] = lbSIOType.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "length")] = lbLength.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "parity")] = lbParity.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "stop")] = lbStop.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "flow")] = lbFlow.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "timeout")] = lbTimeout.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "retry")] = lbRetry.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "txwait")] = lbTxWait.Text;
            m_TitleTbl[string.Format("[{0}],{1}", "sio", "station")] = lbStation.Text;
            // Only timeout and txwait have a footer entry, because they are the only rows with a
            // trailing label.
            m_FooterTbl[string.Format("[{0}],{1}", "sio", "timeout")] = lbTimeout1.Text;
            m_FooterTbl[string.Format("[{0}],{1}", "sio", "txwait")] = lbTxWait1.Text;
        }

        /// <summary>
        /// 後始末
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class is
            // disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortSIOControl));
            this.lbSIOType = new System.Windows.Forms.Label();
            this.lbSpeed = new System.Windows.Forms.Label();
            this.lbLength = new System.Windows.Forms.Label();
            this.lbParity = new System.Windows.Forms.Label();
            this.lbStop = new System.Windows.Forms.Label();
            this.lbFlow = new System.Windows.Forms.Label();
            this.lbTxWait = new System.Windows.Forms.Label();
            this.lbStation = new System.Windows.Forms.Label();
            this.cbSpeed = new System.Windows.Forms.ComboBox();
            this.lbTimeout = new System.Windows.Forms.Label();
            this.lbRetry = new System.Windows.Forms.Label();
            this.rdRS232c = new System.Windows.Forms.RadioButton();
            this.rdRS422_4 = new System.Windows.Forms.RadioButton();
            this.rdRS422_2 = new System.Windows.Forms.RadioButton();
            this.rdLength7 = new System.Windows.Forms.RadioButton();
            this.rdLength8 = new System.Windows.Forms.RadioButton();
            this.rdParityNone = new System.Windows.Forms.RadioButton();
            this.rdParityEven = new System.Windows.Forms.RadioButton();
            this.rdParityOdd = new System.Windows.Forms.RadioButton();
            this.rdStop1 = new System.Windows.Forms.RadioButton();
            this.rdStop2 = new System.Windows.Forms.RadioButton();
            this.rdFlowXONXOFF = new System.Windows.Forms.RadioButton();
            this.rdFlowEr = new System.Windows.Forms.RadioButton();
            this.rdFlowNone = new System.Windows.Forms.RadioButton();
            this.bnDefault = new System.Windows.Forms.Button();
            this.lbTimeout1 = new System.Windows.Forms.Label();
            this.lbTxWait1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.udTimeout = new System.Windows.Forms.NumericUpDown();
            this.udRetry = new System.Windows.Forms.NumericUpDown();
            this.udTxWait = new System.Windows.Forms.NumericUpDown();
            this.udStation = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRetry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTxWait)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udStation)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSIOType
            // 
            this.lbSIOType.AccessibleDescription = resources.GetString("lbSIOType.AccessibleDescription");
            this.lbSIOType.AccessibleName = resources.GetString("lbSIOType.AccessibleName");
            this.lbSIOType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSIOType.Anchor")));
            this.lbSIOType.AutoSize = ((bool)(resources.GetObject("lbSIOType.AutoSize")));
            this.lbSIOType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSIOType.Dock")));
            this.lbSIOType.Enabled = ((bool)(resources.GetObject("lbSIOType.Enabled")));
            this.lbSIOType.Font = ((System.Drawing.Font)(resources.GetObject("lbSIOType.Font")));
            this.lbSIOType.Image = ((System.Drawing.Image)(resources.GetObject("lbSIOType.Image")));
            this.lbSIOType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSIOType.ImageAlign")));
            this.lbSIOType.ImageIndex = ((int)(resources.GetObject("lbSIOType.ImageIndex")));
            this.lbSIOType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSIOType.ImeMode")));
            this.lbSIOType.Location = ((System.Drawing.Point)(resources.GetObject("lbSIOType.Location")));
            this.lbSIOType.Name = "lbSIOType";
            this.lbSIOType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSIOType.RightToLeft")));
            this.lbSIOType.Size = ((System.Drawing.Size)(resources.GetObject("lbSIOType.Size")));
            this.lbSIOType.TabIndex = ((int)(resources.GetObject("lbSIOType.TabIndex")));
            this.lbSIOType.Text = resources.GetString("lbSIOType.Text");
            this.lbSIOType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSIOType.TextAlign")));
            this.lbSIOType.Visible = ((bool)(resources.GetObject("lbSIOType.Visible")));
            // 
            // lbSpeed
            // 
            this.lbSpeed.AccessibleDescription = resources.GetString("lbSpeed.AccessibleDescription");
            this.lbSpeed.AccessibleName = resources.GetString("lbSpeed.AccessibleName");
            this.lbSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbSpeed.Anchor")));
            this.lbSpeed.AutoSize = ((bool)(resources.GetObject("lbSpeed.AutoSize")));
            this.lbSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbSpeed.Dock")));
            this.lbSpeed.Enabled = ((bool)(resources.GetObject("lbSpeed.Enabled")));
            this.lbSpeed.Font = ((System.Drawing.Font)(resources.GetObject("lbSpeed.Font")));
            this.lbSpeed.Image = ((System.Drawing.Image)(resources.GetObject("lbSpeed.Image")));
            this.lbSpeed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSpeed.ImageAlign")));
            this.lbSpeed.ImageIndex = ((int)(resources.GetObject("lbSpeed.ImageIndex")));
            this.lbSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbSpeed.ImeMode")));
            this.lbSpeed.Location = ((System.Drawing.Point)(resources.GetObject("lbSpeed.Location")));
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbSpeed.RightToLeft")));
            this.lbSpeed.Size = ((System.Drawing.Size)(resources.GetObject("lbSpeed.Size")));
            this.lbSpeed.TabIndex = ((int)(resources.GetObject("lbSpeed.TabIndex")));
            this.lbSpeed.Text = resources.GetString("lbSpeed.Text");
            this.lbSpeed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbSpeed.TextAlign")));
            this.lbSpeed.Visible = ((bool)(resources.GetObject("lbSpeed.Visible")));
            // 
            // lbLength
            // 
            this.lbLength.AccessibleDescription = resources.GetString("lbLength.AccessibleDescription");
            this.lbLength.AccessibleName = resources.GetString("lbLength.AccessibleName");
            this.lbLength.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbLength.Anchor")));
            this.lbLength.AutoSize = ((bool)(resources.GetObject("lbLength.AutoSize")));
            this.lbLength.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbLength.Dock")));
            this.lbLength.Enabled = ((bool)(resources.GetObject("lbLength.Enabled")));
            this.lbLength.Font = ((System.Drawing.Font)(resources.GetObject("lbLength.Font")));
            this.lbLength.Image = ((System.Drawing.Image)(resources.GetObject("lbLength.Image")));
            this.lbLength.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLength.ImageAlign")));
            this.lbLength.ImageIndex = ((int)(resources.GetObject("lbLength.ImageIndex")));
            this.lbLength.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbLength.ImeMode")));
            this.lbLength.Location = ((System.Drawing.Point)(resources.GetObject("lbLength.Location")));
            this.lbLength.Name = "lbLength";
            this.lbLength.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbLength.RightToLeft")));
            this.lbLength.Size = ((System.Drawing.Size)(resources.GetObject("lbLength.Size")));
            this.lbLength.TabIndex = ((int)(resources.GetObject("lbLength.TabIndex")));
            this.lbLength.Text = resources.GetString("lbLength.Text");
            this.lbLength.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbLength.TextAlign")));
            this.lbLength.Visible = ((bool)(resources.GetObject("lbLength.Visible")));
            // 
            // lbParity
            // 
            this.lbParity.AccessibleDescription = resources.GetString("lbParity.AccessibleDescription");
            this.lbParity.AccessibleName = resources.GetString("lbParity.AccessibleName");
            this.lbParity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbParity.Anchor")));
            this.lbParity.AutoSize = ((bool)(resources.GetObject("lbParity.AutoSize")));
            this.lbParity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbParity.Dock")));
            this.lbParity.Enabled = ((bool)(resources.GetObject("lbParity.Enabled")));
            this.lbParity.Font = ((System.Drawing.Font)(resources.GetObject("lbParity.Font")));
            this.lbParity.Image = ((System.Drawing.Image)(resources.GetObject("lbParity.Image")));
            this.lbParity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbParity.ImageAlign")));
            this.lbParity.ImageIndex = ((int)(resources.GetObject("lbParity.ImageIndex")));
            this.lbParity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbParity.ImeMode")));
            this.lbParity.Location = ((System.Drawing.Point)(resources.GetObject("lbParity.Location")));
            this.lbParity.Name = "lbParity";
            this.lbParity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbParity.RightToLeft")));
            this.lbParity.Size = ((System.Drawing.Size)(resources.GetObject("lbParity.Size")));
            this.lbParity.TabIndex = ((int)(resources.GetObject("lbParity.TabIndex")));
            this.lbParity.Text = resources.GetString("lbParity.Text");
            this.lbParity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbParity.TextAlign")));
            this.lbParity.Visible = ((bool)(resources.GetObject("lbParity.Visible")));
            // 
            // lbStop
            // 
            this.lbStop.AccessibleDescription = resources.GetString("lbStop.AccessibleDescription");
            this.lbStop.AccessibleName = resources.GetString("lbStop.AccessibleName");
            this.lbStop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbStop.Anchor")));
            this.lbStop.AutoSize = ((bool)(resources.GetObject("lbStop.AutoSize")));
            this.lbStop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbStop.Dock")));
            this.lbStop.Enabled = ((bool)(resources.GetObject("lbStop.Enabled")));
            this.lbStop.Font = ((System.Drawing.Font)(resources.GetObject("lbStop.Font")));
            this.lbStop.Image = ((System.Drawing.Image)(resources.GetObject("lbStop.Image")));
            this.lbStop.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStop.ImageAlign")));
            this.lbStop.ImageIndex = ((int)(resources.GetObject("lbStop.ImageIndex")));
            this.lbStop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbStop.ImeMode")));
            this.lbStop.Location = ((System.Drawing.Point)(resources.GetObject("lbStop.Location")));
            this.lbStop.Name = "lbStop";
            this.lbStop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbStop.RightToLeft")));
            this.lbStop.Size = ((System.Drawing.Size)(resources.GetObject("lbStop.Size")));
            this.lbStop.TabIndex = ((int)(resources.GetObject("lbStop.TabIndex")));
            this.lbStop.Text = resources.GetString("lbStop.Text");
            this.lbStop.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStop.TextAlign")));
            this.lbStop.Visible = ((bool)(resources.GetObject("lbStop.Visible")));
            // 
            // lbFlow
            // 
            this.lbFlow.AccessibleDescription = resources.GetString("lbFlow.AccessibleDescription");
            this.lbFlow.AccessibleName = resources.GetString("lbFlow.AccessibleName");
            this.lbFlow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbFlow.Anchor")));
            this.lbFlow.AutoSize = ((bool)(resources.GetObject("lbFlow.AutoSize")));
            this.lbFlow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbFlow.Dock")));
            this.lbFlow.Enabled = ((bool)(resources.GetObject("lbFlow.Enabled")));
            this.lbFlow.Font = ((System.Drawing.Font)(resources.GetObject("lbFlow.Font")));
            this.lbFlow.Image = ((System.Drawing.Image)(resources.GetObject("lbFlow.Image")));
            this.lbFlow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbFlow.ImageAlign")));
            this.lbFlow.ImageIndex = ((int)(resources.GetObject("lbFlow.ImageIndex")));
            this.lbFlow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbFlow.ImeMode")));
            this.lbFlow.Location = ((System.Drawing.Point)(resources.GetObject("lbFlow.Location")));
            this.lbFlow.Name = "lbFlow";
            this.lbFlow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbFlow.RightToLeft")));
            this.lbFlow.Size = ((System.Drawing.Size)(resources.GetObject("lbFlow.Size")));
            this.lbFlow.TabIndex = ((int)(resources.GetObject("lbFlow.TabIndex")));
            this.lbFlow.Text = resources.GetString("lbFlow.Text");
            this.lbFlow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbFlow.TextAlign")));
            this.lbFlow.Visible = ((bool)(resources.GetObject("lbFlow.Visible")));
            // 
            // lbTxWait
            // 
            this.lbTxWait.AccessibleDescription = resources.GetString("lbTxWait.AccessibleDescription");
            this.lbTxWait.AccessibleName = resources.GetString("lbTxWait.AccessibleName");
            this.lbTxWait.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTxWait.Anchor")));
            this.lbTxWait.AutoSize = ((bool)(resources.GetObject("lbTxWait.AutoSize")));
            this.lbTxWait.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTxWait.Dock")));
            this.lbTxWait.Enabled = ((bool)(resources.GetObject("lbTxWait.Enabled")));
            this.lbTxWait.Font = ((System.Drawing.Font)(resources.GetObject("lbTxWait.Font")));
            this.lbTxWait.Image = ((System.Drawing.Image)(resources.GetObject("lbTxWait.Image")));
            this.lbTxWait.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTxWait.ImageAlign")));
            this.lbTxWait.ImageIndex = ((int)(resources.GetObject("lbTxWait.ImageIndex")));
            this.lbTxWait.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTxWait.ImeMode")));
            this.lbTxWait.Location = ((System.Drawing.Point)(resources.GetObject("lbTxWait.Location")));
            this.lbTxWait.Name = "lbTxWait";
            this.lbTxWait.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTxWait.RightToLeft")));
            this.lbTxWait.Size = ((System.Drawing.Size)(resources.GetObject("lbTxWait.Size")));
            this.lbTxWait.TabIndex = ((int)(resources.GetObject("lbTxWait.TabIndex")));
            this.lbTxWait.Text = resources.GetString("lbTxWait.Text");
            this.lbTxWait.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTxWait.TextAlign")));
            this.lbTxWait.Visible = ((bool)(resources.GetObject("lbTxWait.Visible")));
            // 
            // lbStation
            // 
            this.lbStation.AccessibleDescription = resources.GetString("lbStation.AccessibleDescription");
            this.lbStation.AccessibleName = resources.GetString("lbStation.AccessibleName");
            this.lbStation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbStation.Anchor")));
            this.lbStation.AutoSize = ((bool)(resources.GetObject("lbStation.AutoSize")));
            this.lbStation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbStation.Dock")));
            this.lbStation.Enabled = ((bool)(resources.GetObject("lbStation.Enabled")));
            this.lbStation.Font = ((System.Drawing.Font)(resources.GetObject("lbStation.Font")));
            this.lbStation.Image = ((System.Drawing.Image)(resources.GetObject("lbStation.Image")));
            this.lbStation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStation.ImageAlign")));
            this.lbStation.ImageIndex = ((int)(resources.GetObject("lbStation.ImageIndex")));
            this.lbStation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbStation.ImeMode")));
            this.lbStation.Location = ((System.Drawing.Point)(resources.GetObject("lbStation.Location")));
            this.lbStation.Name = "lbStation";
            this.lbStation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbStation.RightToLeft")));
            this.lbStation.Size = ((System.Drawing.Size)(resources.GetObject("lbStation.Size")));
            this.lbStation.TabIndex = ((int)(resources.GetObject("lbStation.TabIndex")));
            this.lbStation.Text = resources.GetString("lbStation.Text");
            this.lbStation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbStation.TextAlign")));
            this.lbStation.Visible = ((bool)(resources.GetObject("lbStation.Visible")));
            // 
            // cbSpeed
            // 
            this.cbSpeed.AccessibleDescription = resources.GetString("cbSpeed.AccessibleDescription");
            this.cbSpeed.AccessibleName = resources.GetString("cbSpeed.AccessibleName");
            this.cbSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbSpeed.Anchor")));
            this.cbSpeed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbSpeed.BackgroundImage")));
            this.cbSpeed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbSpeed.Dock")));
            this.cbSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpeed.Enabled = ((bool)(resources.GetObject("cbSpeed.Enabled")));
            this.cbSpeed.Font = ((System.Drawing.Font)(resources.GetObject("cbSpeed.Font")));
            this.cbSpeed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbSpeed.ImeMode")));
            this.cbSpeed.IntegralHeight = ((bool)(resources.GetObject("cbSpeed.IntegralHeight")));
            this.cbSpeed.ItemHeight = ((int)(resources.GetObject("cbSpeed.ItemHeight")));
            this.cbSpeed.Items.AddRange(new object[] {
                                                         resources.GetString("cbSpeed.Items"),
                                                         resources.GetString("cbSpeed.Items1"),
                                                         resources.GetString("cbSpeed.Items2"),
                                                         resources.GetString("cbSpeed.Items3"),
                                                         resources.GetString("cbSpeed.Items4"),
                                                         resources.GetString("cbSpeed.Items5"),
                                                         resources.GetString("cbSpeed.Items6")});
            this.cbSpeed.Location = ((System.Drawing.Point)(resources.GetObject("cbSpeed.Location")));
            this.cbSpeed.MaxDropDownItems = ((int)(resources.GetObject("cbSpeed.MaxDropDownItems")));
            this.cbSpeed.MaxLength = ((int)(resources.GetObject("cbSpeed.MaxLength")));
            this.cbSpeed.Name = "cbSpeed";
            this.cbSpeed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbSpeed.RightToLeft")));
            this.cbSpeed.Size = ((System.Drawing.Size)(resources.GetObject("cbSpeed.Size")));
            this.cbSpeed.TabIndex = ((int)(resources.GetObject("cbSpeed.TabIndex")));
            this.cbSpeed.Text = resources.GetString("cbSpeed.Text");
            this.cbSpeed.Visible = ((bool)(resources.GetObject("cbSpeed.Visible")));
            // 
            // lbTimeout
            // 
            this.lbTimeout.AccessibleDescription = resources.GetString("lbTimeout.AccessibleDescription");
            this.lbTimeout.AccessibleName = resources.GetString("lbTimeout.AccessibleName");
            this.lbTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTimeout.Anchor")));
            this.lbTimeout.AutoSize = ((bool)(resources.GetObject("lbTimeout.AutoSize")));
            this.lbTimeout.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTimeout.Dock")));
            this.lbTimeout.Enabled = ((bool)(resources.GetObject("lbTimeout.Enabled")));
            this.lbTimeout.Font = ((System.Drawing.Font)(resources.GetObject("lbTimeout.Font")));
            this.lbTimeout.Image = ((System.Drawing.Image)(resources.GetObject("lbTimeout.Image")));
            this.lbTimeout.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTimeout.ImageAlign")));
            this.lbTimeout.ImageIndex = ((int)(resources.GetObject("lbTimeout.ImageIndex")));
            this.lbTimeout.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTimeout.ImeMode")));
            this.lbTimeout.Location = ((System.Drawing.Point)(resources.GetObject("lbTimeout.Location")));
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTimeout.RightToLeft")));
            this.lbTimeout.Size = ((System.Drawing.Size)(resources.GetObject("lbTimeout.Size")));
            this.lbTimeout.TabIndex = ((int)(resources.GetObject("lbTimeout.TabIndex")));
            this.lbTimeout.Text = resources.GetString("lbTimeout.Text");
            this.lbTimeout.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTimeout.TextAlign")));
            this.lbTimeout.Visible = ((bool)(resources.GetObject("lbTimeout.Visible")));
            // 
            // lbRetry
            // 
            this.lbRetry.AccessibleDescription = resources.GetString("lbRetry.AccessibleDescription");
            this.lbRetry.AccessibleName = resources.GetString("lbRetry.AccessibleName");
            this.lbRetry.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbRetry.Anchor")));
            this.lbRetry.AutoSize = ((bool)(resources.GetObject("lbRetry.AutoSize")));
            this.lbRetry.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbRetry.Dock")));
            this.lbRetry.Enabled = ((bool)(resources.GetObject("lbRetry.Enabled")));
            this.lbRetry.Font = ((System.Drawing.Font)(resources.GetObject("lbRetry.Font")));
            this.lbRetry.Image = ((System.Drawing.Image)(resources.GetObject("lbRetry.Image")));
            this.lbRetry.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRetry.ImageAlign")));
            this.lbRetry.ImageIndex = ((int)(resources.GetObject("lbRetry.ImageIndex")));
            this.lbRetry.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbRetry.ImeMode")));
            this.lbRetry.Location = ((System.Drawing.Point)(resources.GetObject("lbRetry.Location")));
            this.lbRetry.Name = "lbRetry";
            this.lbRetry.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbRetry.RightToLeft")));
            this.lbRetry.Size = ((System.Drawing.Size)(resources.GetObject("lbRetry.Size")));
            this.lbRetry.TabIndex = ((int)(resources.GetObject("lbRetry.TabIndex")));
            this.lbRetry.Text = resources.GetString("lbRetry.Text");
            this.lbRetry.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbRetry.TextAlign")));
            this.lbRetry.Visible = ((bool)(resources.GetObject("lbRetry.Visible")));
            // 
            // rdRS232c
            // 
            this.rdRS232c.AccessibleDescription = resources.GetString("rdRS232c.AccessibleDescription");
            this.rdRS232c.AccessibleName = resources.GetString("rdRS232c.AccessibleName");
            this.rdRS232c.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdRS232c.Anchor")));
            this.rdRS232c.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdRS232c.Appearance")));
            this.rdRS232c.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdRS232c.BackgroundImage")));
            this.rdRS232c.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS232c.CheckAlign")));
            this.rdRS232c.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdRS232c.Dock")));
            this.rdRS232c.Enabled = ((bool)(resources.GetObject("rdRS232c.Enabled")));
            this.rdRS232c.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdRS232c.FlatStyle")));
            this.rdRS232c.Font = ((System.Drawing.Font)(resources.GetObject("rdRS232c.Font")));
            this.rdRS232c.Image = ((System.Drawing.Image)(resources.GetObject("rdRS232c.Image")));
            this.rdRS232c.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS232c.ImageAlign")));
            this.rdRS232c.ImageIndex = ((int)(resources.GetObject("rdRS232c.ImageIndex")));
            this.rdRS232c.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdRS232c.ImeMode")));
            this.rdRS232c.Location = ((System.Drawing.Point)(resources.GetObject("rdRS232c.Location")));
            this.rdRS232c.Name = "rdRS232c";
            this.rdRS232c.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdRS232c.RightToLeft")));
            this.rdRS232c.Size = ((System.Drawing.Size)(resources.GetObject("rdRS232c.Size")));
            this.rdRS232c.TabIndex = ((int)(resources.GetObject("rdRS232c.TabIndex")));
            this.rdRS232c.Text = resources.GetString("rdRS232c.Text");
            this.rdRS232c.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS232c.TextAlign")));
            this.rdRS232c.Visible = ((bool)(resources.GetObject("rdRS232c.Visible")));
            this.rdRS232c.CheckedChanged += new System.EventHandler(this.rdRS232c_CheckedChanged);
            // 
            // rdRS422_4
            // 
            this.rdRS422_4.AccessibleDescription = resources.GetString("rdRS422_4.AccessibleDescription");
            this.rdRS422_4.AccessibleName = resources.GetString("rdRS422_4.AccessibleName");
            this.rdRS422_4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdRS422_4.Anchor")));
            this.rdRS422_4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdRS422_4.Appearance")));
            this.rdRS422_4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdRS422_4.BackgroundImage")));
            this.rdRS422_4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS422_4.CheckAlign")));
            this.rdRS422_4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdRS422_4.Dock")));
            this.rdRS422_4.Enabled = ((bool)(resources.GetObject("rdRS422_4.Enabled")));
            this.rdRS422_4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdRS422_4.FlatStyle")));
            this.rdRS422_4.Font = ((System.Drawing.Font)(resources.GetObject("rdRS422_4.Font")));
            this.rdRS422_4.Image = ((System.Drawing.Image)(resources.GetObject("rdRS422_4.Image")));
            this.rdRS422_4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS422_4.ImageAlign")));
            this.rdRS422_4.ImageIndex = ((int)(resources.GetObject("rdRS422_4.ImageIndex")));
            this.rdRS422_4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdRS422_4.ImeMode")));
            this.rdRS422_4.Location = ((System.Drawing.Point)(resources.GetObject("rdRS422_4.Location")));
            this.rdRS422_4.Name = "rdRS422_4";
            this.rdRS422_4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdRS422_4.RightToLeft")));
            this.rdRS422_4.Size = ((System.Drawing.Size)(resources.GetObject("rdRS422_4.Size")));
            this.rdRS422_4.TabIndex = ((int)(resources.GetObject("rdRS422_4.TabIndex")));
            this.rdRS422_4.Text = resources.GetString("rdRS422_4.Text");
            this.rdRS422_4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS422_4.TextAlign")));
            this.rdRS422_4.Visible = ((bool)(resources.GetObject("rdRS422_4.Visible")));
            // 
            // rdRS422_2
            // 
            this.rdRS422_2.AccessibleDescription = resources.GetString("rdRS422_2.AccessibleDescription");
            this.rdRS422_2.AccessibleName = resources.GetString("rdRS422_2.AccessibleName");
            this.rdRS422_2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdRS422_2.Anchor")));
            this.rdRS422_2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdRS422_2.Appearance")));
            this.rdRS422_2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdRS422_2.BackgroundImage")));
            this.rdRS422_2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS422_2.CheckAlign")));
            this.rdRS422_2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdRS422_2.Dock")));
            this.rdRS422_2.Enabled = ((bool)(resources.GetObject("rdRS422_2.Enabled")));
            this.rdRS422_2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdRS422_2.FlatStyle")));
            this.rdRS422_2.Font = ((System.Drawing.Font)(resources.GetObject("rdRS422_2.Font")));
            this.rdRS422_2.Image = ((System.Drawing.Image)(resources.GetObject("rdRS422_2.Image")));
            this.rdRS422_2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS422_2.ImageAlign")));
            this.rdRS422_2.ImageIndex = ((int)(resources.GetObject("rdRS422_2.ImageIndex")));
            this.rdRS422_2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdRS422_2.ImeMode")));
            this.rdRS422_2.Location = ((System.Drawing.Point)(resources.GetObject("rdRS422_2.Location")));
            this.rdRS422_2.Name = "rdRS422_2";
            this.rdRS422_2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdRS422_2.RightToLeft")));
            this.rdRS422_2.Size = ((System.Drawing.Size)(resources.GetObject("rdRS422_2.Size")));
            this.rdRS422_2.TabIndex = ((int)(resources.GetObject("rdRS422_2.TabIndex")));
            this.rdRS422_2.Text = resources.GetString("rdRS422_2.Text");
            this.rdRS422_2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdRS422_2.TextAlign")));
            this.rdRS422_2.Visible = ((bool)(resources.GetObject("rdRS422_2.Visible")));
            // 
            // rdLength7
            // 
            this.rdLength7.AccessibleDescription = resources.GetString("rdLength7.AccessibleDescription");
            this.rdLength7.AccessibleName = resources.GetString("rdLength7.AccessibleName");
            this.rdLength7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdLength7.Anchor")));
            this.rdLength7.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdLength7.Appearance")));
            this.rdLength7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdLength7.BackgroundImage")));
            this.rdLength7.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdLength7.CheckAlign")));
            this.rdLength7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdLength7.Dock")));
            this.rdLength7.Enabled = ((bool)(resources.GetObject("rdLength7.Enabled")));
            this.rdLength7.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdLength7.FlatStyle")));
            this.rdLength7.Font = ((System.Drawing.Font)(resources.GetObject("rdLength7.Font")));
            this.rdLength7.Image = ((System.Drawing.Image)(resources.GetObject("rdLength7.Image")));
            this.rdLength7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdLength7.ImageAlign")));
            this.rdLength7.ImageIndex = ((int)(resources.GetObject("rdLength7.ImageIndex")));
            this.rdLength7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdLength7.ImeMode")));
            this.rdLength7.Location = ((System.Drawing.Point)(resources.GetObject("rdLength7.Location")));
            this.rdLength7.Name = "rdLength7";
            this.rdLength7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdLength7.RightToLeft")));
            this.rdLength7.Size = ((System.Drawing.Size)(resources.GetObject("rdLength7.Size")));
            this.rdLength7.TabIndex = ((int)(resources.GetObject("rdLength7.TabIndex")));
            this.rdLength7.Text = resources.GetString("rdLength7.Text");
            this.rdLength7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdLength7.TextAlign")));
            this.rdLength7.Visible = ((bool)(resources.GetObject("rdLength7.Visible")));
            // 
            // rdLength8
            // 
            this.rdLength8.AccessibleDescription = resources.GetString("rdLength8.AccessibleDescription");
            this.rdLength8.AccessibleName = resources.GetString("rdLength8.AccessibleName");
            this.rdLength8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdLength8.Anchor")));
            this.rdLength8.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdLength8.Appearance")));
            this.rdLength8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdLength8.BackgroundImage")));
            this.rdLength8.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdLength8.CheckAlign")));
            this.rdLength8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdLength8.Dock")));
            this.rdLength8.Enabled = ((bool)(resources.GetObject("rdLength8.Enabled")));
            this.rdLength8.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdLength8.FlatStyle")));
            this.rdLength8.Font = ((System.Drawing.Font)(resources.GetObject("rdLength8.Font")));
            this.rdLength8.Image = ((System.Drawing.Image)(resources.GetObject("rdLength8.Image")));
            this.rdLength8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdLength8.ImageAlign")));
            this.rdLength8.ImageIndex = ((int)(resources.GetObject("rdLength8.ImageIndex")));
            this.rdLength8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdLength8.ImeMode")));
            this.rdLength8.Location = ((System.Drawing.Point)(resources.GetObject("rdLength8.Location")));
            this.rdLength8.Name = "rdLength8";
            this.rdLength8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdLength8.RightToLeft")));
            this.rdLength8.Size = ((System.Drawing.Size)(resources.GetObject("rdLength8.Size")));
            this.rdLength8.TabIndex = ((int)(resources.GetObject("rdLength8.TabIndex")));
            this.rdLength8.Text = resources.GetString("rdLength8.Text");
            this.rdLength8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdLength8.TextAlign")));
            this.rdLength8.Visible = ((bool)(resources.GetObject("rdLength8.Visible")));
            // 
            // rdParityNone
            // 
            this.rdParityNone.AccessibleDescription = resources.GetString("rdParityNone.AccessibleDescription");
            this.rdParityNone.AccessibleName = resources.GetString("rdParityNone.AccessibleName");
            this.rdParityNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdParityNone.Anchor")));
            this.rdParityNone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdParityNone.Appearance")));
            this.rdParityNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdParityNone.BackgroundImage")));
            this.rdParityNone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityNone.CheckAlign")));
            this.rdParityNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdParityNone.Dock")));
            this.rdParityNone.Enabled = ((bool)(resources.GetObject("rdParityNone.Enabled")));
            this.rdParityNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdParityNone.FlatStyle")));
            this.rdParityNone.Font = ((System.Drawing.Font)(resources.GetObject("rdParityNone.Font")));
            this.rdParityNone.Image = ((System.Drawing.Image)(resources.GetObject("rdParityNone.Image")));
            this.rdParityNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityNone.ImageAlign")));
            this.rdParityNone.ImageIndex = ((int)(resources.GetObject("rdParityNone.ImageIndex")));
            this.rdParityNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdParityNone.ImeMode")));
            this.rdParityNone.Location = ((System.Drawing.Point)(resources.GetObject("rdParityNone.Location")));
            this.rdParityNone.Name = "rdParityNone";
            this.rdParityNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdParityNone.RightToLeft")));
            this.rdParityNone.Size = ((System.Drawing.Size)(resources.GetObject("rdParityNone.Size")));
            this.rdParityNone.TabIndex = ((int)(resources.GetObject("rdParityNone.TabIndex")));
            this.rdParityNone.TabStop = true;
            this.rdParityNone.Text = resources.GetString("rdParityNone.Text");
            this.rdParityNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityNone.TextAlign")));
            this.rdParityNone.Visible = ((bool)(resources.GetObject("rdParityNone.Visible")));
            // 
            // rdParityEven
            // 
            this.rdParityEven.AccessibleDescription = resources.GetString("rdParityEven.AccessibleDescription");
            this.rdParityEven.AccessibleName = resources.GetString("rdParityEven.AccessibleName");
            this.rdParityEven.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdParityEven.Anchor")));
            this.rdParityEven.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdParityEven.Appearance")));
            this.rdParityEven.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdParityEven.BackgroundImage")));
            this.rdParityEven.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityEven.CheckAlign")));
            this.rdParityEven.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdParityEven.Dock")));
            this.rdParityEven.Enabled = ((bool)(resources.GetObject("rdParityEven.Enabled")));
            this.rdParityEven.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdParityEven.FlatStyle")));
            this.rdParityEven.Font = ((System.Drawing.Font)(resources.GetObject("rdParityEven.Font")));
            this.rdParityEven.Image = ((System.Drawing.Image)(resources.GetObject("rdParityEven.Image")));
            this.rdParityEven.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityEven.ImageAlign")));
            this.rdParityEven.ImageIndex = ((int)(resources.GetObject("rdParityEven.ImageIndex")));
            this.rdParityEven.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdParityEven.ImeMode")));
            this.rdParityEven.Location = ((System.Drawing.Point)(resources.GetObject("rdParityEven.Location")));
            this.rdParityEven.Name = "rdParityEven";
            this.rdParityEven.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdParityEven.RightToLeft")));
            this.rdParityEven.Size = ((System.Drawing.Size)(resources.GetObject("rdParityEven.Size")));
            this.rdParityEven.TabIndex = ((int)(resources.GetObject("rdParityEven.TabIndex")));
            this.rdParityEven.TabStop = true;
            this.rdParityEven.Text = resources.GetString("rdParityEven.Text");
            this.rdParityEven.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityEven.TextAlign")));
            this.rdParityEven.Visible = ((bool)(resources.GetObject("rdParityEven.Visible")));
            // 
            // rdParityOdd
            // 
            this.rdParityOdd.AccessibleDescription = resources.GetString("rdParityOdd.AccessibleDescription");
            this.rdParityOdd.AccessibleName = resources.GetString("rdParityOdd.AccessibleName");
            this.rdParityOdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdParityOdd.Anchor")));
            this.rdParityOdd.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdParityOdd.Appearance")));
            this.rdParityOdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdParityOdd.BackgroundImage")));
            this.rdParityOdd.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityOdd.CheckAlign")));
            this.rdParityOdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdParityOdd.Dock")));
            this.rdParityOdd.Enabled = ((bool)(resources.GetObject("rdParityOdd.Enabled")));
            this.rdParityOdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdParityOdd.FlatStyle")));
            this.rdParityOdd.Font = ((System.Drawing.Font)(resources.GetObject("rdParityOdd.Font")));
            this.rdParityOdd.Image = ((System.Drawing.Image)(resources.GetObject("rdParityOdd.Image")));
            this.rdParityOdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityOdd.ImageAlign")));
            this.rdParityOdd.ImageIndex = ((int)(resources.GetObject("rdParityOdd.ImageIndex")));
            this.rdParityOdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdParityOdd.ImeMode")));
            this.rdParityOdd.Location = ((System.Drawing.Point)(resources.GetObject("rdParityOdd.Location")));
            this.rdParityOdd.Name = "rdParityOdd";
            this.rdParityOdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdParityOdd.RightToLeft")));
            this.rdParityOdd.Size = ((System.Drawing.Size)(resources.GetObject("rdParityOdd.Size")));
            this.rdParityOdd.TabIndex = ((int)(resources.GetObject("rdParityOdd.TabIndex")));
            this.rdParityOdd.TabStop = true;
            this.rdParityOdd.Text = resources.GetString("rdParityOdd.Text");
            this.rdParityOdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdParityOdd.TextAlign")));
            this.rdParityOdd.Visible = ((bool)(resources.GetObject("rdParityOdd.Visible")));
            // 
            // rdStop1
            // 
            this.rdStop1.AccessibleDescription = resources.GetString("rdStop1.AccessibleDescription");
            this.rdStop1.AccessibleName = resources.GetString("rdStop1.AccessibleName");
            this.rdStop1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdStop1.Anchor")));
            this.rdStop1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdStop1.Appearance")));
            this.rdStop1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdStop1.BackgroundImage")));
            this.rdStop1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdStop1.CheckAlign")));
            this.rdStop1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdStop1.Dock")));
            this.rdStop1.Enabled = ((bool)(resources.GetObject("rdStop1.Enabled")));
            this.rdStop1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdStop1.FlatStyle")));
            this.rdStop1.Font = ((System.Drawing.Font)(resources.GetObject("rdStop1.Font")));
            this.rdStop1.Image = ((System.Drawing.Image)(resources.GetObject("rdStop1.Image")));
            this.rdStop1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdStop1.ImageAlign")));
            this.rdStop1.ImageIndex = ((int)(resources.GetObject("rdStop1.ImageIndex")));
            this.rdStop1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdStop1.ImeMode")));
            this.rdStop1.Location = ((System.Drawing.Point)(resources.GetObject("rdStop1.Location")));
            this.rdStop1.Name = "rdStop1";
            this.rdStop1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdStop1.RightToLeft")));
            this.rdStop1.Size = ((System.Drawing.Size)(resources.GetObject("rdStop1.Size")));
            this.rdStop1.TabIndex = ((int)(resources.GetObject("rdStop1.TabIndex")));
            this.rdStop1.Text = resources.GetString("rdStop1.Text");
            this.rdStop1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdStop1.TextAlign")));
            this.rdStop1.Visible = ((bool)(resources.GetObject("rdStop1.Visible")));
            // 
            // rdStop2
            // 
            this.rdStop2.AccessibleDescription = resources.GetString("rdStop2.AccessibleDescription");
            this.rdStop2.AccessibleName = resources.GetString("rdStop2.AccessibleName");
            this.rdStop2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdStop2.Anchor")));
            this.rdStop2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdStop2.Appearance")));
            this.rdStop2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdStop2.BackgroundImage")));
            this.rdStop2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdStop2.CheckAlign")));
            this.rdStop2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdStop2.Dock")));
            this.rdStop2.Enabled = ((bool)(resources.GetObject("rdStop2.Enabled")));
            this.rdStop2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdStop2.FlatStyle")));
            this.rdStop2.Font = ((System.Drawing.Font)(resources.GetObject("rdStop2.Font")));
            this.rdStop2.Image = ((System.Drawing.Image)(resources.GetObject("rdStop2.Image")));
            this.rdStop2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdStop2.ImageAlign")));
            this.rdStop2.ImageIndex = ((int)(resources.GetObject("rdStop2.ImageIndex")));
            this.rdStop2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdStop2.ImeMode")));
            this.rdStop2.Location = ((System.Drawing.Point)(resources.GetObject("rdStop2.Location")));
            this.rdStop2.Name = "rdStop2";
            this.rdStop2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdStop2.RightToLeft")));
            this.rdStop2.Size = ((System.Drawing.Size)(resources.GetObject("rdStop2.Size")));
            this.rdStop2.TabIndex = ((int)(resources.GetObject("rdStop2.TabIndex")));
            this.rdStop2.Text = resources.GetString("rdStop2.Text");
            this.rdStop2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdStop2.TextAlign")));
            this.rdStop2.Visible = ((bool)(resources.GetObject("rdStop2.Visible")));
            // 
            // rdFlowXONXOFF
            // 
            this.rdFlowXONXOFF.AccessibleDescription = resources.GetString("rdFlowXONXOFF.AccessibleDescription");
            this.rdFlowXONXOFF.AccessibleName = resources.GetString("rdFlowXONXOFF.AccessibleName");
            this.rdFlowXONXOFF.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdFlowXONXOFF.Anchor")));
            this.rdFlowXONXOFF.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdFlowXONXOFF.Appearance")));
            this.rdFlowXONXOFF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdFlowXONXOFF.BackgroundImage")));
            this.rdFlowXONXOFF.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowXONXOFF.CheckAlign")));
            this.rdFlowXONXOFF.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdFlowXONXOFF.Dock")));
            this.rdFlowXONXOFF.Enabled = ((bool)(resources.GetObject("rdFlowXONXOFF.Enabled")));
            this.rdFlowXONXOFF.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdFlowXONXOFF.FlatStyle")));
            this.rdFlowXONXOFF.Font = ((System.Drawing.Font)(resources.GetObject("rdFlowXONXOFF.Font")));
            this.rdFlowXONXOFF.Image = ((System.Drawing.Image)(resources.GetObject("rdFlowXONXOFF.Image")));
            this.rdFlowXONXOFF.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowXONXOFF.ImageAlign")));
            this.rdFlowXONXOFF.ImageIndex = ((int)(resources.GetObject("rdFlowXONXOFF.ImageIndex")));
            this.rdFlowXONXOFF.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdFlowXONXOFF.ImeMode")));
            this.rdFlowXONXOFF.Location = ((System.Drawing.Point)(resources.GetObject("rdFlowXONXOFF.Location")));
            this.rdFlowXONXOFF.Name = "rdFlowXONXOFF";
            this.rdFlowXONXOFF.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdFlowXONXOFF.RightToLeft")));
            this.rdFlowXONXOFF.Size = ((System.Drawing.Size)(resources.GetObject("rdFlowXONXOFF.Size")));
            this.rdFlowXONXOFF.TabIndex = ((int)(resources.GetObject("rdFlowXONXOFF.TabIndex")));
            this.rdFlowXONXOFF.Text = resources.GetString("rdFlowXONXOFF.Text");
            this.rdFlowXONXOFF.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowXONXOFF.TextAlign")));
            this.rdFlowXONXOFF.Visible = ((bool)(resources.GetObject("rdFlowXONXOFF.Visible")));
            // 
            // rdFlowEr
            // 
            this.rdFlowEr.AccessibleDescription = resources.GetString("rdFlowEr.AccessibleDescription");
            this.rdFlowEr.AccessibleName = resources.GetString("rdFlowEr.AccessibleName");
            this.rdFlowEr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdFlowEr.Anchor")));
            this.rdFlowEr.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdFlowEr.Appearance")));
            this.rdFlowEr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdFlowEr.BackgroundImage")));
            this.rdFlowEr.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowEr.CheckAlign")));
            this.rdFlowEr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdFlowEr.Dock")));
            this.rdFlowEr.Enabled = ((bool)(resources.GetObject("rdFlowEr.Enabled")));
            this.rdFlowEr.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdFlowEr.FlatStyle")));
            this.rdFlowEr.Font = ((System.Drawing.Font)(resources.GetObject("rdFlowEr.Font")));
            this.rdFlowEr.Image = ((System.Drawing.Image)(resources.GetObject("rdFlowEr.Image")));
            this.rdFlowEr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowEr.ImageAlign")));
            this.rdFlowEr.ImageIndex = ((int)(resources.GetObject("rdFlowEr.ImageIndex")));
            this.rdFlowEr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdFlowEr.ImeMode")));
            this.rdFlowEr.Location = ((System.Drawing.Point)(resources.GetObject("rdFlowEr.Location")));
            this.rdFlowEr.Name = "rdFlowEr";
            this.rdFlowEr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdFlowEr.RightToLeft")));
            this.rdFlowEr.Size = ((System.Drawing.Size)(resources.GetObject("rdFlowEr.Size")));
            this.rdFlowEr.TabIndex = ((int)(resources.GetObject("rdFlowEr.TabIndex")));
            this.rdFlowEr.Text = resources.GetString("rdFlowEr.Text");
            this.rdFlowEr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowEr.TextAlign")));
            this.rdFlowEr.Visible = ((bool)(resources.GetObject("rdFlowEr.Visible")));
            // 
            // rdFlowNone
            // 
            this.rdFlowNone.AccessibleDescription = resources.GetString("rdFlowNone.AccessibleDescription");
            this.rdFlowNone.AccessibleName = resources.GetString("rdFlowNone.AccessibleName");
            this.rdFlowNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdFlowNone.Anchor")));
            this.rdFlowNone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdFlowNone.Appearance")));
            this.rdFlowNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdFlowNone.BackgroundImage")));
            this.rdFlowNone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowNone.CheckAlign")));
            this.rdFlowNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdFlowNone.Dock")));
            this.rdFlowNone.Enabled = ((bool)(resources.GetObject("rdFlowNone.Enabled")));
            this.rdFlowNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdFlowNone.FlatStyle")));
            this.rdFlowNone.Font = ((System.Drawing.Font)(resources.GetObject("rdFlowNone.Font")));
            this.rdFlowNone.Image = ((System.Drawing.Image)(resources.GetObject("rdFlowNone.Image")));
            this.rdFlowNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowNone.ImageAlign")));
            this.rdFlowNone.ImageIndex = ((int)(resources.GetObject("rdFlowNone.ImageIndex")));
            this.rdFlowNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdFlowNone.ImeMode")));
            this.rdFlowNone.Location = ((System.Drawing.Point)(resources.GetObject("rdFlowNone.Location")));
            this.rdFlowNone.Name = "rdFlowNone";
            this.rdFlowNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdFlowNone.RightToLeft")));
            this.rdFlowNone.Size = ((System.Drawing.Size)(resources.GetObject("rdFlowNone.Size")));
            this.rdFlowNone.TabIndex = ((int)(resources.GetObject("rdFlowNone.TabIndex")));
            this.rdFlowNone.Text = resources.GetString("rdFlowNone.Text");
            this.rdFlowNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdFlowNone.TextAlign")));
            this.rdFlowNone.Visible = ((bool)(resources.GetObject("rdFlowNone.Visible")));
            // 
            // bnDefault
            // 
            this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
            this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
            this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
            this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
            this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
            this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
            this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
            this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
            this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
            this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
            this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
            this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
            this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
            this.bnDefault.Name = "bnDefault";
            this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
            this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
            this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
            this.bnDefault.Text = resources.GetString("bnDefault.Text");
            this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
            this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
            this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
            // 
            // lbTimeout1
            // 
            this.lbTimeout1.AccessibleDescription = resources.GetString("lbTimeout1.AccessibleDescription");
            this.lbTimeout1.AccessibleName = resources.GetString("lbTimeout1.AccessibleName");
            this.lbTimeout1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTimeout1.Anchor")));
            this.lbTimeout1.AutoSize = ((bool)(resources.GetObject("lbTimeout1.AutoSize")));
            this.lbTimeout1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTimeout1.Dock")));
            this.lbTimeout1.Enabled = ((bool)(resources.GetObject("lbTimeout1.Enabled")));
            this.lbTimeout1.Font = ((System.Drawing.Font)(resources.GetObject("lbTimeout1.Font")));
            this.lbTimeout1.Image = ((System.Drawing.Image)(resources.GetObject("lbTimeout1.Image")));
            this.lbTimeout1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTimeout1.ImageAlign")));
            this.lbTimeout1.ImageIndex = ((int)(resources.GetObject("lbTimeout1.ImageIndex")));
            this.lbTimeout1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTimeout1.ImeMode")));
            this.lbTimeout1.Location = ((System.Drawing.Point)(resources.GetObject("lbTimeout1.Location")));
            this.lbTimeout1.Name = "lbTimeout1";
            this.lbTimeout1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTimeout1.RightToLeft")));
            this.lbTimeout1.Size = ((System.Drawing.Size)(resources.GetObject("lbTimeout1.Size")));
            this.lbTimeout1.TabIndex = ((int)(resources.GetObject("lbTimeout1.TabIndex")));
            this.lbTimeout1.Text = resources.GetString("lbTimeout1.Text");
            this.lbTimeout1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTimeout1.TextAlign")));
            this.lbTimeout1.Visible = ((bool)(resources.GetObject("lbTimeout1.Visible")));
            // 
            // lbTxWait1
            // 
            this.lbTxWait1.AccessibleDescription = resources.GetString("lbTxWait1.AccessibleDescription");
            this.lbTxWait1.AccessibleName = resources.GetString("lbTxWait1.AccessibleName");
            this.lbTxWait1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbTxWait1.Anchor")));
            this.lbTxWait1.AutoSize = ((bool)(resources.GetObject("lbTxWait1.AutoSize")));
            this.lbTxWait1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbTxWait1.Dock")));
            this.lbTxWait1.Enabled = ((bool)(resources.GetObject("lbTxWait1.Enabled")));
            this.lbTxWait1.Font = ((System.Drawing.Font)(resources.GetObject("lbTxWait1.Font")));
            this.lbTxWait1.Image = ((System.Drawing.Image)(resources.GetObject("lbTxWait1.Image")));
            this.lbTxWait1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTxWait1.ImageAlign")));
            this.lbTxWait1.ImageIndex = ((int)(resources.GetObject("lbTxWait1.ImageIndex")));
            this.lbTxWait1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbTxWait1.ImeMode")));
            this.lbTxWait1.Location = ((System.Drawing.Point)(resources.GetObject("lbTxWait1.Location")));
            this.lbTxWait1.Name = "lbTxWait1";
            this.lbTxWait1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbTxWait1.RightToLeft")));
            this.lbTxWait1.Size = ((System.Drawing.Size)(resources.GetObject("lbTxWait1.Size")));
            this.lbTxWait1.TabIndex = ((int)(resources.GetObject("lbTxWait1.TabIndex")));
            this.lbTxWait1.Text = resources.GetString("lbTxWait1.Text");
            this.lbTxWait1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbTxWait1.TextAlign")));
            this.lbTxWait1.Visible = ((bool)(resources.GetObject("lbTxWait1.Visible")));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = resources.GetString("panel1.AccessibleDescription");
            this.panel1.AccessibleName = resources.GetString("panel1.AccessibleName");
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.rdRS232c);
            this.panel1.Controls.Add(this.rdRS422_2);
            this.panel1.Controls.Add(this.rdRS422_4);
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
            this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
            this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
            this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
            this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.rdLength8);
            this.panel2.Controls.Add(this.rdLength7);
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
            this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
            this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
            this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
            this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
            this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
            this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
            this.panel2.Text = resources.GetString("panel2.Text");
            this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
            // 
            // panel3
            // 
            this.panel3.AccessibleDescription = resources.GetString("panel3.AccessibleDescription");
            this.panel3.AccessibleName = resources.GetString("panel3.AccessibleName");
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel3.Anchor")));
            this.panel3.AutoScroll = ((bool)(resources.GetObject("panel3.AutoScroll")));
            this.panel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMargin")));
            this.panel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel3.AutoScrollMinSize")));
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.rdParityNone);
            this.panel3.Controls.Add(this.rdParityEven);
            this.panel3.Controls.Add(this.rdParityOdd);
            this.panel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel3.Dock")));
            this.panel3.Enabled = ((bool)(resources.GetObject("panel3.Enabled")));
            this.panel3.Font = ((System.Drawing.Font)(resources.GetObject("panel3.Font")));
            this.panel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel3.ImeMode")));
            this.panel3.Location = ((System.Drawing.Point)(resources.GetObject("panel3.Location")));
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel3.RightToLeft")));
            this.panel3.Size = ((System.Drawing.Size)(resources.GetObject("panel3.Size")));
            this.panel3.TabIndex = ((int)(resources.GetObject("panel3.TabIndex")));
            this.panel3.Text = resources.GetString("panel3.Text");
            this.panel3.Visible = ((bool)(resources.GetObject("panel3.Visible")));
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = resources.GetString("panel4.AccessibleDescription");
            this.panel4.AccessibleName = resources.GetString("panel4.AccessibleName");
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel4.Anchor")));
            this.panel4.AutoScroll = ((bool)(resources.GetObject("panel4.AutoScroll")));
            this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMargin")));
            this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMinSize")));
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Controls.Add(this.rdStop1);
            this.panel4.Controls.Add(this.rdStop2);
            this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel4.Dock")));
            this.panel4.Enabled = ((bool)(resources.GetObject("panel4.Enabled")));
            this.panel4.Font = ((System.Drawing.Font)(resources.GetObject("panel4.Font")));
            this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel4.ImeMode")));
            this.panel4.Location = ((System.Drawing.Point)(resources.GetObject("panel4.Location")));
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel4.RightToLeft")));
            this.panel4.Size = ((System.Drawing.Size)(resources.GetObject("panel4.Size")));
            this.panel4.TabIndex = ((int)(resources.GetObject("panel4.TabIndex")));
            this.panel4.Text = resources.GetString("panel4.Text");
            this.panel4.Visible = ((bool)(resources.GetObject("panel4.Visible")));
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = resources.GetString("panel5.AccessibleDescription");
            this.panel5.AccessibleName = resources.GetString("panel5.AccessibleName");
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel5.Anchor")));
            this.panel5.AutoScroll = ((bool)(resources.GetObject("panel5.AutoScroll")));
            this.panel5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMargin")));
            this.panel5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel5.AutoScrollMinSize")));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Controls.Add(this.rdFlowNone);
            this.panel5.Controls.Add(this.rdFlowEr);
            this.panel5.Controls.Add(this.rdFlowXONXOFF);
            this.panel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel5.Dock")));
            this.panel5.Enabled = ((bool)(resources.GetObject("panel5.Enabled")));
            this.panel5.Font = ((System.Drawing.Font)(resources.GetObject("panel5.Font")));
            this.panel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel5.ImeMode")));
            this.panel5.Location = ((System.Drawing.Point)(resources.GetObject("panel5.Location")));
            this.panel5.Name = "panel5";
            this.panel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel5.RightToLeft")));
            this.panel5.Size = ((System.Drawing.Size)(resources.GetObject("panel5.Size")));
            this.panel5.TabIndex = ((int)(resources.GetObject("panel5.TabIndex")));
            this.panel5.Text = resources.GetString("panel5.Text");
            this.panel5.Visible = ((bool)(resources.GetObject("panel5.Visible")));
            // 
            // udTimeout
            // 
            this.udTimeout.AccessibleDescription = resources.GetString("udTimeout.AccessibleDescription");
            this.udTimeout.AccessibleName = resources.GetString("udTimeout.AccessibleName");
            this.udTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udTimeout.Anchor")));
            this.udTimeout.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udTimeout.Dock")));
            this.udTimeout.Enabled = ((bool)(resources.GetObject("udTimeout.Enabled")));
            this.udTimeout.Font = ((System.Drawing.Font)(resources.GetObject("udTimeout.Font")));
            this.udTimeout.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udTimeout.ImeMode")));
            this.udTimeout.Location = ((System.Drawing.Point)(resources.GetObject("udTimeout.Location")));
            this.udTimeout.Name = "udTimeout";
            this.udTimeout.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udTimeout.RightToLeft")));
            this.udTimeout.Size = ((System.Drawing.Size)(resources.GetObject("udTimeout.Size")));
            this.udTimeout.TabIndex = ((int)(resources.GetObject("udTimeout.TabIndex")));
            this.udTimeout.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udTimeout.TextAlign")));
            this.udTimeout.ThousandsSeparator = ((bool)(resources.GetObject("udTimeout.ThousandsSeparator")));
            this.udTimeout.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udTimeout.UpDownAlign")));
            this.udTimeout.Visible = ((bool)(resources.GetObject("udTimeout.Visible")));
            // 
            // udRetry
            // 
            this.udRetry.AccessibleDescription = resources.GetString("udRetry.AccessibleDescription");
            this.udRetry.AccessibleName = resources.GetString("udRetry.AccessibleName");
            this.udRetry.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udRetry.Anchor")));
            this.udRetry.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udRetry.Dock")));
            this.udRetry.Enabled = ((bool)(resources.GetObject("udRetry.Enabled")));
            this.udRetry.Font = ((System.Drawing.Font)(resources.GetObject("udRetry.Font")));
            this.udRetry.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udRetry.ImeMode")));
            this.udRetry.Location = ((System.Drawing.Point)(resources.GetObject("udRetry.Location")));
            this.udRetry.Name = "udRetry";
            this.udRetry.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udRetry.RightToLeft")));
            this.udRetry.Size = ((System.Drawing.Size)(resources.GetObject("udRetry.Size")));
            this.udRetry.TabIndex = ((int)(resources.GetObject("udRetry.TabIndex")));
            this.udRetry.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udRetry.TextAlign")));
            this.udRetry.ThousandsSeparator = ((bool)(resources.GetObject("udRetry.ThousandsSeparator")));
            this.udRetry.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udRetry.UpDownAlign")));
            this.udRetry.Visible = ((bool)(resources.GetObject("udRetry.Visible")));
            // 
            // udTxWait
            // 
            this.udTxWait.AccessibleDescription = resources.GetString("udTxWait.AccessibleDescription");
            this.udTxWait.AccessibleName = resources.GetString("udTxWait.AccessibleName");
            this.udTxWait.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udTxWait.Anchor")));
            this.udTxWait.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udTxWait.Dock")));
            this.udTxWait.Enabled = ((bool)(resources.GetObject("udTxWait.Enabled")));
            this.udTxWait.Font = ((System.Drawing.Font)(resources.GetObject("udTxWait.Font")));
            this.udTxWait.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udTxWait.ImeMode")));
            this.udTxWait.Location = ((System.Drawing.Point)(resources.GetObject("udTxWait.Location")));
            this.udTxWait.Name = "udTxWait";
            this.udTxWait.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udTxWait.RightToLeft")));
            this.udTxWait.Size = ((System.Drawing.Size)(resources.GetObject("udTxWait.Size")));
            this.udTxWait.TabIndex = ((int)(resources.GetObject("udTxWait.TabIndex")));
            this.udTxWait.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udTxWait.TextAlign")));
            this.udTxWait.ThousandsSeparator = ((bool)(resources.GetObject("udTxWait.ThousandsSeparator")));
            this.udTxWait.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udTxWait.UpDownAlign")));
            this.udTxWait.Visible = ((bool)(resources.GetObject("udTxWait.Visible")));
            // 
            // udStation
            // 
            this.udStation.AccessibleDescription = resources.GetString("udStation.AccessibleDescription");
            this.udStation.AccessibleName = resources.GetString("udStation.AccessibleName");
            this.udStation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udStation.Anchor")));
            this.udStation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udStation.Dock")));
            this.udStation.Enabled = ((bool)(resources.GetObject("udStation.Enabled")));
            this.udStation.Font = ((System.Drawing.Font)(resources.GetObject("udStation.Font")));
            this.udStation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udStation.ImeMode")));
            this.udStation.Location = ((System.Drawing.Point)(resources.GetObject("udStation.Location")));
            this.udStation.Name = "udStation";
            this.udStation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udStation.RightToLeft")));
            this.udStation.Size = ((System.Drawing.Size)(resources.GetObject("udStation.Size")));
            this.udStation.TabIndex = ((int)(resources.GetObject("udStation.TabIndex")));
            this.udStation.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udStation.TextAlign")));
            this.udStation.ThousandsSeparator = ((bool)(resources.GetObject("udStation.ThousandsSeparator")));
            this.udStation.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udStation.UpDownAlign")));
            this.udStation.Visible = ((bool)(resources.GetObject("udStation.Visible")));
            // 
            // $this
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.udStation);
            this.Controls.Add(this.udTxWait);
            this.Controls.Add(this.udRetry);
            this.Controls.Add(this.udTimeout);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbTxWait1);
            this.Controls.Add(this.lbTimeout1);
            this.Controls.Add(this.bnDefault);
            this.Controls.Add(this.lbRetry);
            this.Controls.Add(this.lbTimeout);
            this.Controls.Add(this.cbSpeed);
            this.Controls.Add(this.lbStation);
            this.Controls.Add(this.lbTxWait);
            this.Controls.Add(this.lbFlow);
            this.Controls.Add(this.lbStop);
            this.Controls.Add(this.lbParity);
            this.Controls.Add(this.lbLength);
            this.Controls.Add(this.lbSpeed);
            this.Controls.Add(this.lbSIOType);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "PortSIOControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRetry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTxWait)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udStation)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 既定値にするボタンを押下します。
        /// </summary>
        private void bnDefault_Click(object sender, System.EventArgs e)
        {
            // Runs the override below, which applies the base defaults and then checks the flow
            // choice against the selected interface.
            EventDefault();
        }

        /// <summary>
        /// ＳＩＯタイプを変更します。
        /// </summary>
        private void rdRS232c_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only RS-232C has this handler. Because the three interface buttons share panel1,
            // moving between RS-232C and either RS-422 button fires it, but moving between the two
            // RS-422 buttons does not. Changes made by code, such as a data load, also fire it.
            ControlInitialize();
        }

		/// <summary>
		/// ＳＩＯタイプを切替えます。
		/// </summary>
		public virtual void ChangeSioType()
		{
			// Without a driver API no button state is changed.
			if (m_api == null)	return;
			// Set when the flow choice had to be corrected, so the corrected value can be saved at
			// the end.
			Boolean			bReUp = false;			// 更新したか

			// RS-232C and RS-422 follow the same rule with different keys: ER flow needs both the
			// DTR and the CTS key for the selected type, and a missing key counts as true.
			if (rdRS232c.Checked)
			{
				if (!GetBool("@bool@enablers232cdtr") || !GetBool("@bool@enablers232ccts"))
				{
					rdFlowEr.Enabled = false;
				}
				else
				{
					// Even when both keys allow ER, bEr can still keep it disabled, because
					// ControlInitialize captured bEr from the first enabled state.
					rdFlowEr.Enabled = bEr;
				}

				// When ER was checked but is now disabled, the choice moves to None, or else to
				// XON/XOFF; if both are disabled ER stays checked while disabled, yet bReUp still
				// forces a reload.
				if (rdFlowEr.Enabled == false && rdFlowEr.Checked == true)
				{
					if (rdFlowNone.Enabled == true)
					{
						rdFlowNone.Checked = true;
					}
					else if (rdFlowXONXOFF.Enabled == true)
					{
						rdFlowXONXOFF.Checked = true;
					}
					bReUp = true;
				}

				if (ctrlVcc != null)
				{
					// The VCC key defaults to false here, unlike the DTR and CTS keys, so the
					// panel stays disabled unless the driver sets it.
					ctrlVcc.Enabled = GetBool("@bool@enablers232cvcc", false);
				}
			}
			else
			{
				// Both the two-wire and the four-wire RS-422 buttons use the same RS-422 keys.
				if (!GetBool("@bool@enablers422dtr") || !GetBool("@bool@enablers422cts"))
				{
					rdFlowEr.Enabled = false;
				}
				else
				{
					rdFlowEr.Enabled = bEr;
				}

				if (rdFlowEr.Enabled == false && rdFlowEr.Checked == true)
				{
					if (rdFlowNone.Enabled == true)
					{
						rdFlowNone.Checked = true;
					}
					else if (rdFlowXONXOFF.Enabled == true)
					{
						rdFlowXONXOFF.Checked = true;
					}
					bReUp = true;
				}

				if (ctrlVcc != null)
				{
					// Any interface other than RS-232C always disables the VCC panel.
					ctrlVcc.Enabled = false;
				}
			}

			if (bReUp)
			{ // 変更した時
				// UpdateData(true) saves the corrected selection and returns without reading back,
				// so ControlInitialize does not run again from here.
				UpdateData(true);
			}
		}

		/// <summary>
		/// だったらtrueを返す
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public bool GetBool(string key)
		{
			// A missing key counts as allowed, so the driver has to store a false value to turn a
			// capability off.
			return GetBool(key, true);
		}
		/// <summary>
		/// だったらtrueを返す
		/// </summary>
		/// <param name="key">@bool@なのでtrueならtrue</param>
		/// <param name="bDefault">なかったら</param>
		/// <returns></returns>
		public bool GetBool(string key, bool bDefault)
		{
			// A missing API object is handled like a missing key and returns the caller's default.
			if (m_api == null || m_api[key] == null)
			{
				return bDefault;
			}

			// Only "TRUE" in any letter case gives true; any other stored text, including "1" or
			// "yes", gives false.
			string	str = m_api[key].ToString().ToUpper();
			if (str == "TRUE")
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// データを交換します。
		/// </summary>
		public override uint UpdateData(bool bSave)
		{
			// The base exchange runs first, so after a load the controls already hold the stored
			// values when the checks below run.
			uint	ret = base.UpdateData(bSave);

			// After a load the radio buttons may hold a combination the driver forbids, so
			// ControlInitialize re-runs the port and flow checks.
			if (!bSave)
			{ // 読み込んだとき
				// コントロールの整合性をとります
				ControlInitialize();
			}
			return ret;
		}

		/// <summary>
		/// コントロールの初期化
		/// </summary>
		public override void ControlInitialize()
		{
			// The first call, made when the driver API is set and before its flags are applied,
			// snapshots which flow buttons the designer or a derived page's constructor left
			// enabled, so bNone, bEr and bXOnOff set before this call are overwritten;
			// ChangeSioType later restores rdFlowEr.Enabled from bEr, never past that first state.
			if (bFirstCallOfControlInitialize)
			{ // 初回のコールのとき
				bNone = rdFlowNone.Enabled;
				bEr = rdFlowEr.Enabled;
				bXOnOff = rdFlowXONXOFF.Enabled;

				bFirstCallOfControlInitialize = false;
			}

			// Runs on every call, not only the first one, so the interface and flow checks are
			// repeated after each load.
			InitializePortSetting();
		}

        /// <summary>
        /// データを交換します。
        /// </summary>
        public override uint DoDataExchange(bool bSave)
        {
			// The order of the seven codes must match the order of the resource items in cbSpeed,
			// because the combo index pairs with the code in the same position.
			DDX_Combo(bSave, cbSpeed, string.Format("[{0}],{1}", "sio", "speed"), "0024", "0048", "0096", "0192", "0384", "0576", "1152");
			// The three interface buttons write the same siotype key; each call pairs one button
			// with its code: RS-232C 1, two-wire RS-422 2, four-wire RS-422 4.
			DDX_Radio(bSave, rdRS232c, string.Format("[{0}],{1}", "sio", "siotype"), "1");
			DDX_Radio(bSave, rdRS422_2, string.Format("[{0}],{1}", "sio", "siotype"), "2");
			// siotype, parity and flow use the codes 1, 2 and 4; flow maps ER to 4 and XON/XOFF to
			// 2, which is not the order of the buttons on screen.
			DDX_Radio(bSave, rdRS422_4, string.Format("[{0}],{1}", "sio", "siotype"), "4");
			// Length codes are 1 for the 7-bit button and 2 for the 8-bit button, and stop codes
			// follow the same pattern.
			DDX_Radio(bSave, rdLength7, string.Format("[{0}],{1}", "sio", "length"), "1");
			DDX_Radio(bSave, rdLength8, string.Format("[{0}],{1}", "sio", "length"), "2");
			DDX_Radio(bSave, rdParityNone, string.Format("[{0}],{1}", "sio", "parity"), "1");
			DDX_Radio(bSave, rdParityEven, string.Format("[{0}],{1}", "sio", "parity"), "2");
			DDX_Radio(bSave, rdParityOdd, string.Format("[{0}],{1}", "sio", "parity"), "4");
			DDX_Radio(bSave, rdStop1, string.Format("[{0}],{1}", "sio", "stop"), "1");
			DDX_Radio(bSave, rdStop2, string.Format("[{0}],{1}", "sio", "stop"), "2");
			DDX_Radio(bSave, rdFlowNone, string.Format("[{0}],{1}", "sio", "flow"), "1");
			DDX_Radio(bSave, rdFlowEr, string.Format("[{0}],{1}", "sio", "flow"), "4");
			DDX_Radio(bSave, rdFlowXONXOFF, string.Format("[{0}],{1}", "sio", "flow"), "2");
			// The four numeric boxes are exchanged as text under their own keys, and on load they
			// are limited by the ranges set in the constructor.
			DDX_Text(bSave, udTimeout, string.Format("[{0}],{1}", "sio", "timeout"));
			DDX_Text(bSave, udRetry, string.Format("[{0}],{1}", "sio", "retry"));
			DDX_Text(bSave, udTxWait, string.Format("[{0}],{1}", "sio", "txwait"));
			DDX_Text(bSave, udStation, string.Format("[{0}],{1}", "sio", "station"));

			// Returns 0 whatever the helper calls did, so this method never reports a failure to
			// its caller.
			return 0;
        }

        /// <summary>
        /// データを交換します。
        /// </summary>
        public override uint DoDataBaseExchange(bool bSave)
        {
            // Without a VCC panel there is nothing extra to exchange, and 0 is returned.
            if (ctrlVcc == null)  return 0;

            // When a panel exists, its own exchange result is returned as this method's result.
            return ctrlVcc.DoDataExchange(bSave);
        }

        /// <summary>
        /// ドライバインターフェイスをセットしたときのイベントです。
        /// </summary>
        public override void EventSetDriverAPI() 
        {
			// ポート設定の整合性をとります
			ControlInitialize();	
		}

		/// <summary>
		/// 既定値のボタンをを押下されたときの動作
		/// </summary>
		/// <returns></returns>
		public override uint EventDefault()
		{
			uint	ret = base.EventDefault();
			// The SIO type is checked again only when the base default succeeds, so the defaults
			// cannot leave ER checked on an interface that forbids it.
			if (ret == 0)
			{
				ChangeSioType();
			}

			// A nonzero result from the base default is passed back without running ChangeSioType.
			return ret;
		}

		/// <summary>
		/// コントロールの収納されている情報をつくります
		/// </summary>
		public override string GetSummaryInControl()
		{
			string str = base.GetSummaryInControl();

			// ChangeSioType enables the panel only for RS-232C with the VCC key set, so the VCC
			// summary is left out for RS-422.
			if (ctrlVcc != null && ctrlVcc.Enabled)
			{
				string str2 = ctrlVcc.GetSummaryInControl();

				// Summaries are joined with a comma, and an empty part adds no comma; for example
				// "A" and "" give "A", and "" and "B" give "B".
				if (str.Length == 0)
				{
					str = str2;
				}
				else
				{
					if (str2.Length != 0)
					{
						str = str + ",";
						str = str + str2;
					}
				}
			}

			return str;
		}

		/// <summary>
		/// VCCコントロールをつくる
		/// </summary>
		/// <returns></returns>
		public virtual VccControl NewVccControl()
		{
			VccControl	ctrl = new VccControl();

			// The VCC panel only grows to iVccWidth and never shrinks below its own width, so 0
			// keeps its natural size.
			if (iVccWidth > ctrl.Size.Width)
			{
				ctrl.ChangeSize(new Size(iVccWidth, ctrl.Height));
			}

			// Only the width can change here; the height is the panel's own.
			return ctrl;
		}

		/// <summary>
		/// 選択できるポートを取得する
		/// </summary>
		/// <returns></returns>
		public virtual void InitializePortSetting()
		{
			// ポートの整合性をとります
			if (!GetBool("@bool@enablers232c"))
			{ // RS232Cが選択できない
				// Buttons are only ever disabled here and never re-enabled, so a key turned off
				// once keeps the button disabled for the life of this control.
				rdRS232c.Enabled = false;
			}
			// The RS-422 key controls both RS-422 buttons together; no key disables only one of
			// them.
			if (!GetBool("@bool@enablers422"))
			{ // RS422が選択できない
				rdRS422_2.Enabled = false;
				rdRS422_4.Enabled = false;
			}

			// When the checked interface has just been disabled, the first one still enabled is
			// checked; if none is enabled the checked one stays as it is.
			if ((!rdRS232c.Enabled && rdRS232c.Checked)
			||  (!rdRS422_2.Enabled && rdRS422_2.Checked)
			||  (!rdRS422_4.Enabled && rdRS422_4.Checked)
				)
			{
				// Checking a button here can change rdRS232c.Checked, which fires its handler and
				// runs ControlInitialize again before this method reaches the VCC, SIO and group
				// steps.
				if (rdRS232c.Enabled)
				{
					rdRS232c.Checked = true;
				}
				else if (rdRS422_2.Enabled)
				{
					rdRS422_2.Checked = true;
				}
				else if (rdRS422_4.Enabled)
				{
					rdRS422_4.Checked = true;
				}
			}

			// VCC設定
			InitializeVccSetting();
			// SIOの整合性をとります
			ChangeSioType();
			// グループの調整を行います
			AdjustGroupWidth();
		}

		/// <summary>
		/// VCC設定
		/// </summary>
		public virtual void InitializeVccSetting()
		{
			// Without a driver API no panel is created, and a later call can create it once the
			// API is set.
			if (m_api == null) return;
			// The panel is made at most once; later calls return because ctrlVcc is already set.
			if (!bDispVcc || ctrlVcc != null)
			{
				return;
			}
			// The VCC key defaults to false here, and RS-232C must pass CanUse232C, so a driver
			// that does not mention VCC never gets the panel.
			if (!GetBool("@bool@enablers232cvcc", false) || !CanUse232C())
			{
				return;
			}

			// Made through the overridable NewVccControl, so a derived page can supply another
			// panel that keeps the width rule.
			ctrlVcc = NewVccControl();
			// bnDefault is left out of the bottom measure, so the panel sits below every other
			// control and the button can be moved afterwards.
			ctrlVcc.Location = new System.Drawing.Point(0, GetBottomLine(bnDefault));
			Controls.Add(ctrlVcc);
			// Puts the panel just before the default button in tab order.
			ctrlVcc.TabIndex = bnDefault.TabIndex - 1;
			// The panel gets the same driver API so that it can exchange its own values in
			// DoDataBaseExchange.
			ctrlVcc.DriverAPIs = m_api;

			// The size is worked out twice: first to include the new panel, then again after the
			// button is moved, because its new place can extend the bounds.
			Size = new Size(GetRightLine(), GetBottomLine());
			// Lines the button's bottom up with the panel's bottom; for example, a panel at Y 200
			// that is 60 high and a button 24 high give TempY 236.
			int			TempY = ctrlVcc.Location.Y + ctrlVcc.Size.Height - bnDefault.Size.Height;
			// If the button would overlap the panel horizontally, it drops 8 pixels below the
			// whole control; otherwise its bottom lines up with the panel's bottom.
			if (bnDefault.Location.X <= ctrlVcc.Location.X + ctrlVcc.Size.Width)
			{
				TempY = Size.Height + 8;
			}
			// The button is moved to the right edge of the page as it is sized now.
			bnDefault.Location = new Point(Size.Width - bnDefault.Size.Width, TempY);
			Size = new Size(GetRightLine(), GetBottomLine());
		}

		/// <summary>
		/// RS232Cにしてよいか
		/// </summary>
		/// <returns></returns>
		public virtual bool CanUse232C()
		{
			// RS-232C also counts as usable when it is disabled but no RS-422 button is enabled
			// and it is still checked, since it is the only choice left.
			if (rdRS232c.Enabled || (!rdRS422_2.Enabled && !rdRS422_4.Enabled && rdRS232c.Checked))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// RS422にしてよいか
		/// </summary>
		/// <returns></returns>
		public virtual bool CanUse422()
		{
			// This is the mirror of CanUse232C: RS-422 also counts as usable when RS-232C is
			// disabled but an RS-422 button is still checked.
			if (rdRS422_2.Enabled || rdRS422_4.Enabled || (!rdRS232c.Enabled && (rdRS422_2.Checked || rdRS422_4.Checked)))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 一番下の線を知る
		/// </summary>
		/// <returns></returns>
		public virtual int GetBottomLine()
		{
			// Passing null means that no control is left out of the measure.
			return GetBottomLine(null);
		}
		/// <summary>
		/// 一番下の線を知る
		/// </summary>
		/// <param name="ctrls">これをたどらないもの</param>
		/// <returns>一番下の線</returns>
		public virtual int GetBottomLine(params Control[] ctrls)
		{
			// Only visible controls count, and an empty or all-hidden control gives 0.
			int e, iMax = 0;
			bool bCalc;

			for (int i = 0; i < Controls.Count; i++)
			{
				if (Controls[i].Visible)
				{
					bCalc = true;
					// Controls to leave out are matched by reference against the page's direct
					// children only.
					for (int j = 0; ctrls != null && j < ctrls.Length; j++)
					{
						if (Controls[i] == ctrls[j])
						{
							bCalc = false;
							break;
						}
					}

					if (bCalc)
					{
						// A bottom edge is Y plus height; for example, a control at Y 40 that is
						// 20 high gives 60.
						e = Controls[i].Location.Y + Controls[i].Size.Height;
						if (iMax < e)
						{
							iMax = e;
						}
					}
				}
			}

			return iMax;
		}

		/// <summary>
		/// 一番右の線を知る
		/// </summary>
		/// <returns></returns>
		public virtual int GetRightLine()
		{
			return GetRightLine(null);
		}
		/// <summary>
		/// 一番右の線を知る
		/// </summary>
		/// <returns>一番右の線</returns>
		public virtual int GetRightLine(params Control[] ctrls)
		{
			// Works like GetBottomLine but measures X plus width, and it also returns 0 when no
			// visible control is counted.
			int e, iMax = 0;
			bool bCalc;

			for (int i = 0; i < Controls.Count; i++)
			{
				if (Controls[i].Visible)
				{
					bCalc = true;
					for (int j = 0; ctrls != null && j < ctrls.Length; j++)
					{
						if (Controls[i] == ctrls[j])
						{
							bCalc = false;
							break;
						}
					}
					if (bCalc)
					{
						e = Controls[i].Location.X + Controls[i].Size.Width;
						if (iMax < e)
						{
							iMax = e;
						}
					}
				}
			}

			return iMax;
		}

		/// <summary>
		/// グループボックスの幅を調整します
		/// </summary>
		public virtual void AdjustGroupWidth()
		{
			// A derived page can turn off width matching by clearing bAdjustGroup.
			if (! bAdjustGroup)			return;
			// Widths are changed only when a VCC panel exists, so that the group boxes line up
			// with it.
			if (ctrlVcc == null)		return;

			// Every visible group box and the panel get the widest of their widths.
			SetGroupWidth(GetMaxGroupWidth());
		}
		/// <summary>
		/// グループボックスの幅の最大値を選ぶ
		/// </summary>
		/// <returns></returns>
		public virtual int GetMaxGroupWidth()
		{
			// Only visible group boxes that are direct children of this page are measured; boxes
			// nested inside another container are ignored.
			int		iWidth = 0;

			for (int i = 0; i < Controls.Count; i++)
			{
				if (Controls[i].Visible)
				{
					if (Controls[i] is GroupBox)
					{ // グループボックスのとき
						if (iWidth < Controls[i].Size.Width)
						{
							iWidth = Controls[i].Size.Width;
						}
					}
				}
			}

			// VCC調整
			if (ctrlVcc != null)
			{
				// The VCC panel is included in the maximum, so the group boxes widen to match it;
				// for example, boxes 300 wide and a panel 320 wide are all set to 320.
				if (iWidth < ctrlVcc.Size.Width)
				{
					iWidth = ctrlVcc.Size.Width;
				}
			}

			return iWidth;
		}
		/// <summary>
		/// グループボックスの幅を設定します
		/// </summary>
		public virtual void SetGroupWidth(int iWidth)
		{
			for (int i = 0; i < Controls.Count; i++)
			{
				if (Controls[i].Visible)
				{
					if (Controls[i] is GroupBox)
					{ // グループボックスのとき
						// Only the width is changed, and each box keeps its own height.
						Controls[i].Size = new Size(iWidth, Controls[i].Size.Height);
					}
				}
			}

			// VCC調整
			if (ctrlVcc != null)
			{
				// The panel is resized through ChangeSize, the same call NewVccControl uses, and
				// it keeps its height.
				ctrlVcc.ChangeSize(new Size(iWidth, ctrlVcc.Size.Height));
			}
		}

    }
}
