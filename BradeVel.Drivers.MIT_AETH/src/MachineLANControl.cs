/*
 * Edits the destination IP address, port number and pcno value as a settings page. The constructor
 * sets the group and maps each "[node]" key to its label's text. DoDataExchange then moves all
 * three values between the controls and the stored keys in one pass: IP first, port second, pcno
 * third. Both number setters follow the same pattern. On save they check the spin's raw text and
 * restore the last good value if it is out of range. Then they exchange the value and remember the
 * result as the next fallback. The pcno spin accepts 0 to 64 or 255, and its ValueChanged handler
 * steps over the gap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BradeVel.BaseClasses.EditDriver;


namespace BradeVel.Drivers.MIT_AETH {
    /// <summary>
    /// lanドライバの設定コントロール
    /// </summary>
    public class MachineLANControl : DriverControl {

        // NumericUpDown の入力範囲違反チェック
        private static readonly decimal PLCNO_SPIN_RANGE_MIN = 0; // ※ロジックの都合上、0始まりにしてます
        /// <summary>
        /// Upper end of the contiguous range; 65 to 254 are rejected on save and skipped when
        /// spinning, while the designer sets the spin's Maximum to 255 so that 255 stays reachable.
        /// </summary>
        private static readonly decimal PLCNO_SPIN_RANGE_MAX = 64;
        // NumericUpDown の入力範囲違反チェック(例外)
        private static readonly decimal PLCNO_SPIN_RANGE_EXCEPT = 255; // ※例外


        #region 定義

        // 宛先機器コネクタ番号
        NumericUpDown udPlcNo;
        Label lbPlcNo;
        // 宛先機器UDP/TCPポート番号
        NumericUpDown udDestPortNo;
        Label lbDestPortNo;
        // Defaultボタン
        public Button bnDefault;
        Label lbDestIpAddress;
        /// <summary>
        /// Its text is exchanged under the [node],ipaddress key with no range check in this class.
        /// </summary>
        private IPControl ipControl;

        /// <summary>
        /// Starts at 1024, the spin minimum and initial value, so the first bad save has an
        /// in-range fallback.
        /// </summary>
        private decimal decDestPortNoOldVal = 1024; // 1024 ～ 65535（規格周りのコメントに記載されている）
        /// <summary>
        /// Starts at 255, the one allowed value above 64.
        /// </summary>
        private decimal decPlcNoOldVal = PLCNO_SPIN_RANGE_EXCEPT;       // 0x00～0x40   	00～64
                                                    // 0xff	        255

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public MachineLANControl()
        {
			InitializeComponent();
            
            Group = "guimachinelan";
            // 文字列情報取得用keyの生成.
            m_TitleTbl[String.Format("[node],{0}", "ipaddress")] = lbDestIpAddress.Text;
            // Same key strings as the DDX_Text calls below; keep them in step.
            m_TitleTbl[String.Format("[node],{0}", "portno")] = lbDestPortNo.Text;
            m_TitleTbl[String.Format("[node],{0}", "pcno")] = lbPlcNo.Text;
        }

        #region 破棄

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer container; nothing in this class assigns it, so Dispose finds it null and skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Loads almost every control property from this type's resources; only the numeric limits,
        /// the port's starting value and the two event hookups are fixed in code.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineLANControl));
            this.udPlcNo = new System.Windows.Forms.NumericUpDown();
            this.lbPlcNo = new System.Windows.Forms.Label();
            this.udDestPortNo = new System.Windows.Forms.NumericUpDown();
            this.lbDestPortNo = new System.Windows.Forms.Label();
            this.lbDestIpAddress = new System.Windows.Forms.Label();
            this.bnDefault = new System.Windows.Forms.Button();
            this.ipControl = new BradeVel.BaseClasses.EditDriver.IPControl();
            ((System.ComponentModel.ISupportInitialize)(this.udPlcNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).BeginInit();
            this.SuspendLayout();
            // 
            // udPlcNo
            // 
            this.udPlcNo.AccessibleDescription = resources.GetString("udPlcNo.AccessibleDescription");
            this.udPlcNo.AccessibleName = resources.GetString("udPlcNo.AccessibleName");
            this.udPlcNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udPlcNo.Anchor")));
            this.udPlcNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udPlcNo.Dock")));
            this.udPlcNo.Enabled = ((bool)(resources.GetObject("udPlcNo.Enabled")));
            this.udPlcNo.Font = ((System.Drawing.Font)(resources.GetObject("udPlcNo.Font")));
            this.udPlcNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udPlcNo.ImeMode")));
            this.udPlcNo.Location = ((System.Drawing.Point)(resources.GetObject("udPlcNo.Location")));
            this.udPlcNo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.udPlcNo.Name = "udPlcNo";
            this.udPlcNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udPlcNo.RightToLeft")));
            this.udPlcNo.Size = ((System.Drawing.Size)(resources.GetObject("udPlcNo.Size")));
            this.udPlcNo.TabIndex = ((int)(resources.GetObject("udPlcNo.TabIndex")));
            this.udPlcNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udPlcNo.TextAlign")));
            this.udPlcNo.ThousandsSeparator = ((bool)(resources.GetObject("udPlcNo.ThousandsSeparator")));
            this.udPlcNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udPlcNo.UpDownAlign")));
            this.udPlcNo.Visible = ((bool)(resources.GetObject("udPlcNo.Visible")));
            this.udPlcNo.ValueChanged += new System.EventHandler(this.udPlcNo_ValueChanged);
            // 
            // lbPlcNo
            // 
            this.lbPlcNo.AccessibleDescription = resources.GetString("lbPlcNo.AccessibleDescription");
            this.lbPlcNo.AccessibleName = resources.GetString("lbPlcNo.AccessibleName");
            this.lbPlcNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbPlcNo.Anchor")));
            this.lbPlcNo.AutoSize = ((bool)(resources.GetObject("lbPlcNo.AutoSize")));
            this.lbPlcNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbPlcNo.Dock")));
            this.lbPlcNo.Enabled = ((bool)(resources.GetObject("lbPlcNo.Enabled")));
            this.lbPlcNo.Font = ((System.Drawing.Font)(resources.GetObject("lbPlcNo.Font")));
            this.lbPlcNo.Image = ((System.Drawing.Image)(resources.GetObject("lbPlcNo.Image")));
            this.lbPlcNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbPlcNo.ImageAlign")));
            this.lbPlcNo.ImageIndex = ((int)(resources.GetObject("lbPlcNo.ImageIndex")));
            this.lbPlcNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbPlcNo.ImeMode")));
            this.lbPlcNo.Location = ((System.Drawing.Point)(resources.GetObject("lbPlcNo.Location")));
            this.lbPlcNo.Name = "lbPlcNo";
            this.lbPlcNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbPlcNo.RightToLeft")));
            this.lbPlcNo.Size = ((System.Drawing.Size)(resources.GetObject("lbPlcNo.Size")));
            this.lbPlcNo.TabIndex = ((int)(resources.GetObject("lbPlcNo.TabIndex")));
            this.lbPlcNo.Text = resources.GetString("lbPlcNo.Text");
            this.lbPlcNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbPlcNo.TextAlign")));
            this.lbPlcNo.Visible = ((bool)(resources.GetObject("lbPlcNo.Visible")));
            // 
            // udDestPortNo
            // 
            this.udDestPortNo.AccessibleDescription = resources.GetString("udDestPortNo.AccessibleDescription");
            this.udDestPortNo.AccessibleName = resources.GetString("udDestPortNo.AccessibleName");
            this.udDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udDestPortNo.Anchor")));
            this.udDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udDestPortNo.Dock")));
            this.udDestPortNo.Enabled = ((bool)(resources.GetObject("udDestPortNo.Enabled")));
            this.udDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("udDestPortNo.Font")));
            this.udDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udDestPortNo.ImeMode")));
            this.udDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("udDestPortNo.Location")));
            this.udDestPortNo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.udDestPortNo.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.udDestPortNo.Name = "udDestPortNo";
            this.udDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udDestPortNo.RightToLeft")));
            this.udDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("udDestPortNo.Size")));
            this.udDestPortNo.TabIndex = ((int)(resources.GetObject("udDestPortNo.TabIndex")));
            this.udDestPortNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udDestPortNo.TextAlign")));
            this.udDestPortNo.ThousandsSeparator = ((bool)(resources.GetObject("udDestPortNo.ThousandsSeparator")));
            this.udDestPortNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udDestPortNo.UpDownAlign")));
            this.udDestPortNo.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.udDestPortNo.Visible = ((bool)(resources.GetObject("udDestPortNo.Visible")));
            // 
            // lbDestPortNo
            // 
            this.lbDestPortNo.AccessibleDescription = resources.GetString("lbDestPortNo.AccessibleDescription");
            this.lbDestPortNo.AccessibleName = resources.GetString("lbDestPortNo.AccessibleName");
            this.lbDestPortNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestPortNo.Anchor")));
            this.lbDestPortNo.AutoSize = ((bool)(resources.GetObject("lbDestPortNo.AutoSize")));
            this.lbDestPortNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestPortNo.Dock")));
            this.lbDestPortNo.Enabled = ((bool)(resources.GetObject("lbDestPortNo.Enabled")));
            this.lbDestPortNo.Font = ((System.Drawing.Font)(resources.GetObject("lbDestPortNo.Font")));
            this.lbDestPortNo.Image = ((System.Drawing.Image)(resources.GetObject("lbDestPortNo.Image")));
            this.lbDestPortNo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.ImageAlign")));
            this.lbDestPortNo.ImageIndex = ((int)(resources.GetObject("lbDestPortNo.ImageIndex")));
            this.lbDestPortNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestPortNo.ImeMode")));
            this.lbDestPortNo.Location = ((System.Drawing.Point)(resources.GetObject("lbDestPortNo.Location")));
            this.lbDestPortNo.Name = "lbDestPortNo";
            this.lbDestPortNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestPortNo.RightToLeft")));
            this.lbDestPortNo.Size = ((System.Drawing.Size)(resources.GetObject("lbDestPortNo.Size")));
            this.lbDestPortNo.TabIndex = ((int)(resources.GetObject("lbDestPortNo.TabIndex")));
            this.lbDestPortNo.Text = resources.GetString("lbDestPortNo.Text");
            this.lbDestPortNo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestPortNo.TextAlign")));
            this.lbDestPortNo.Visible = ((bool)(resources.GetObject("lbDestPortNo.Visible")));
            // 
            // lbDestIpAddress
            // 
            this.lbDestIpAddress.AccessibleDescription = resources.GetString("lbDestIpAddress.AccessibleDescription");
            this.lbDestIpAddress.AccessibleName = resources.GetString("lbDestIpAddress.AccessibleName");
            this.lbDestIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestIpAddress.Anchor")));
            this.lbDestIpAddress.AutoSize = ((bool)(resources.GetObject("lbDestIpAddress.AutoSize")));
            this.lbDestIpAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestIpAddress.Dock")));
            this.lbDestIpAddress.Enabled = ((bool)(resources.GetObject("lbDestIpAddress.Enabled")));
            this.lbDestIpAddress.Font = ((System.Drawing.Font)(resources.GetObject("lbDestIpAddress.Font")));
            this.lbDestIpAddress.Image = ((System.Drawing.Image)(resources.GetObject("lbDestIpAddress.Image")));
            this.lbDestIpAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddress.ImageAlign")));
            this.lbDestIpAddress.ImageIndex = ((int)(resources.GetObject("lbDestIpAddress.ImageIndex")));
            this.lbDestIpAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestIpAddress.ImeMode")));
            this.lbDestIpAddress.Location = ((System.Drawing.Point)(resources.GetObject("lbDestIpAddress.Location")));
            this.lbDestIpAddress.Name = "lbDestIpAddress";
            this.lbDestIpAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestIpAddress.RightToLeft")));
            this.lbDestIpAddress.Size = ((System.Drawing.Size)(resources.GetObject("lbDestIpAddress.Size")));
            this.lbDestIpAddress.TabIndex = ((int)(resources.GetObject("lbDestIpAddress.TabIndex")));
            this.lbDestIpAddress.Text = resources.GetString("lbDestIpAddress.Text");
            this.lbDestIpAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddress.TextAlign")));
            this.lbDestIpAddress.Visible = ((bool)(resources.GetObject("lbDestIpAddress.Visible")));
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
            // ipControl
            // 
            this.ipControl.AccessibleDescription = resources.GetString("ipControl.AccessibleDescription");
            this.ipControl.AccessibleName = resources.GetString("ipControl.AccessibleName");
            this.ipControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControl.Anchor")));
            this.ipControl.AutoScroll = ((bool)(resources.GetObject("ipControl.AutoScroll")));
            this.ipControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMargin")));
            this.ipControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControl.AutoScrollMinSize")));
            this.ipControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControl.BackgroundImage")));
            this.ipControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControl.Dock")));
            this.ipControl.Enabled = ((bool)(resources.GetObject("ipControl.Enabled")));
            this.ipControl.Font = ((System.Drawing.Font)(resources.GetObject("ipControl.Font")));
            this.ipControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControl.ImeMode")));
            this.ipControl.Location = ((System.Drawing.Point)(resources.GetObject("ipControl.Location")));
            this.ipControl.Name = "ipControl";
            this.ipControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControl.RightToLeft")));
            this.ipControl.Size = ((System.Drawing.Size)(resources.GetObject("ipControl.Size")));
            this.ipControl.TabIndex = ((int)(resources.GetObject("ipControl.TabIndex")));
            this.ipControl.Visible = ((bool)(resources.GetObject("ipControl.Visible")));
            // 
            // MachineLANControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.ipControl);
            this.Controls.Add(this.udPlcNo);
            this.Controls.Add(this.lbPlcNo);
            this.Controls.Add(this.udDestPortNo);
            this.Controls.Add(this.lbDestPortNo);
            this.Controls.Add(this.lbDestIpAddress);
            this.Controls.Add(this.bnDefault);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MachineLANControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            ((System.ComponentModel.ISupportInitialize)(this.udPlcNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDestPortNo)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #endregion

        #region DDX/DDV

        /// <summary>
        /// DDX/DDVインタフェース
        /// </summary>
        /// <param name = "bSave">true=値の取得 false=値の設定</param>
        /// <returns>実行結果　0:成功、以外:失敗</returns>
        public override uint DoDataExchange(bool bSave) {
            // Always returns 0; each setter handles its own bad input.
            SetDestIpAddress(bSave);
            SetDestPortNo(bSave);
            SetPlcNo(bSave);
            return 0;
            
        }

        /// <summary>
        /// 宛先の設定を反映用
        /// </summary>
        /// <param name="bSave">保存有無</param>
        private void SetDestIpAddress(bool bSave) {
            // Whatever the IP control holds is exchanged as is, in either direction.
            DDX_Text(bSave, ipControl, String.Format("[node],{0}", "ipaddress"));
        }

        /// <summary>
        /// 宛先UDP/TCPポート設定を反映用
        /// </summary>
        /// <param name="bSave">保存有無</param>
        private void SetDestPortNo(bool bSave) {
            // 適切な値でない場合、前回値に戻す
            // （UpDown部分には、先に8桁以上も入力出来てしまい、次のtry～catchの中で例外が発生し、while～ループが止まらなくなるため）
            if (udDestPortNo.Text.Length <= (System.UInt16.MaxValue.ToString()).Length) {
                // 1024 ～ 65535（規格周りのコメントに記載されている）
                // ※0～1023は予約先として使用出来ないらしい
                ulong tstInput;
                // Non-numeric text becomes ulong.MaxValue, so on save it fails the range test and
                // the old value is restored.
                if (!ulong.TryParse(udDestPortNo.Text, out tstInput)) {
                    tstInput = ulong.MaxValue;
                }
                // Only checked on save; on load out-of-range text is left for DDX_Text. Accepted
                // range is 1024 to 65535.
                if (bSave == true && (tstInput < 1024 || 65535 < tstInput)) {
                    // 使いまわさないと、k10設定画面と異なる数値が反映されてしまい問題！
                    udDestPortNo.Text = decDestPortNoOldVal.ToString();
                    // Text and Value are both set, so the shown text and the numeric value agree
                    // again before the exchange.
                    this.udDestPortNo.Value = decDestPortNoOldVal;
                }
            }
            else {
                // UInt16.MaxValue is "65535", so text longer than five characters is not parsed
                // and the previous value is put back.
                udDestPortNo.Text = decDestPortNoOldVal.ToString();
                this.udDestPortNo.Value = decDestPortNoOldVal;
            }

            // The old value is taken after the exchange, so the next bad save falls back to the
            // value just saved or loaded.
            DDX_Text(bSave, udDestPortNo, String.Format("[node],{0}", "portno"));

            //--事前値の取得--
            decDestPortNoOldVal = udDestPortNo.Value;
        }

        /// <summary>
        /// PLC No設定を反映用
        /// </summary>
        /// <param name="bSave">保存有無</param>
        private void SetPlcNo(bool bSave) {
            // Byte.MaxValue is "255", so text longer than three characters is not parsed; the else
            // branch puts the previous value back.
            if (udPlcNo.Text.Length <= (System.Byte.MaxValue.ToString()).Length) {
                // Unsigned parsing fails on text such as "-1", so a minus sign also ends up as
                // uint.MaxValue.
                uint tstInput;
                // Non-numeric text becomes uint.MaxValue, which fails the range test on save and
                // restores the previous value.
                if (!uint.TryParse(udPlcNo.Text, out tstInput)) {
                    tstInput = uint.MaxValue;
                }
                // 0x00～0x40   	00～64
                // 0xff	        255
                if (bSave == true && (tstInput < PLCNO_SPIN_RANGE_MIN || PLCNO_SPIN_RANGE_MAX < tstInput && tstInput != PLCNO_SPIN_RANGE_EXCEPT)) {
                    // 使いまわさないと、k10設定画面と異なる数値が反映されてしまい問題！
                    udPlcNo.Text = decPlcNoOldVal.ToString();
                    // Example: on save with text 100, 100 is above 64 and is not 255, so the
                    // previous value (255 at first) is written back.
                    this.udPlcNo.Value = decPlcNoOldVal;
                }
            }
            else {
                // Example: text "1000" has four characters, more than "255", so it is replaced by
                // the previous value whether saving or loading.
                udPlcNo.Text = decPlcNoOldVal.ToString();
                this.udPlcNo.Value = decPlcNoOldVal;
            }

            // As with the port, the fallback is updated only after this exchange.
            DDX_Text(bSave, udPlcNo, String.Format("[node],{0}", "pcno"));

            //--事前値の取得--
            decPlcNoOldVal = udPlcNo.Value;
        }
        #endregion

        #region イベント処理

        /// <summary>
        /// Lets digits, '.' and backspace through and marks every other key as handled so it is not
        /// typed.
        /// </summary>
        private void txDestIpAddress_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar < '0' || e.KeyChar > '9') {           //数字以外
                if (e.KeyChar != '.' && e.KeyChar != '\b') { //'.'と'BS'以外
                    e.Handled = true;                           //どれでもない
                }
            }
        }

        /// <summary>
        /// Spinning skips 65 to 254: going up from 64 to 254 jumps to 255, going down from 65 to
        /// 255 jumps to 64.
        /// </summary>
        private void udPlcNo_ValueChanged(object sender, EventArgs e) {
            // 64～255を区ごとに制御.
            uint curVal = uint.Parse(udPlcNo.Text);

            // 表示値が64～254で、値が増えた場合は、255にする
            if (PLCNO_SPIN_RANGE_MAX <= curVal && curVal < PLCNO_SPIN_RANGE_EXCEPT && udPlcNo.Value > curVal) {
                // Setting Value here raises ValueChanged again; the return keeps the downward
                // check out of this call.
                udPlcNo.Value = PLCNO_SPIN_RANGE_EXCEPT;
                return;
            }
            // 表示値が65～255で、値が減った場合は、64にする
            if (PLCNO_SPIN_RANGE_MAX < curVal && curVal <= PLCNO_SPIN_RANGE_EXCEPT && udPlcNo.Value < curVal) {
                // Example: with Text still 255 and Value stepped down to 254, 64 < 255 and 254 <
                // 255, so Value becomes 64.
                udPlcNo.Value = PLCNO_SPIN_RANGE_MAX;
            }
        }

        private void bnDefault_Click(object sender, EventArgs e) {
            // Delegates to the inherited SetDefaultValue with true.
            SetDefaultValue(true);
            return;
        }

        #endregion

        #region スピンの範囲違反状態でキレをチェックするサンプル(以下参考までに)
        /// <summary>
        /// Checks a spin's text when it is left; for udPlcNo it returns false and reloads the
        /// stored value when the text is outside 0 to 64 and not 255.
        /// </summary>
        public override bool EventLeaveSpin(object sender) {
            // Only udPlcNo with an entry in m_Event is checked here; everything else goes to the
            // base class.
            if (sender != udPlcNo || m_Event[sender] == null) {
                return base.EventLeaveSpin(sender);
            }

            bool Violated = false;
            // m_Event[sender] holds the storage key that is used to reload the control after a
            // violation.
            Control txb = sender as Control;

            try {
                // Example: 64 and 255 pass, while 65 and -1 are violations.
                decimal val = decimal.Parse(txb.Text);
                // Valid means 0 to 64 or exactly 255; text that does not parse counts as a
                // violation.
                if(val < PLCNO_SPIN_RANGE_MIN || val > PLCNO_SPIN_RANGE_MAX) {
                    if (val != PLCNO_SPIN_RANGE_EXCEPT) {
                        Violated = true;
                    }
                }
            }
            catch {
                Violated = true;
            }

            if (Violated) {
                try {
                    // The message is the range format filled with 0 and 64, followed by ", 255".
                    string Range = String.Format(
                                        GetRangeFormat(),
                                        PLCNO_SPIN_RANGE_MIN.ToString(),
                                        PLCNO_SPIN_RANGE_MAX.ToString()
                                   )
                                   +
                                   ", " + PLCNO_SPIN_RANGE_EXCEPT.ToString();
                    // Any exception from formatting or showing the message is swallowed by the
                    // empty catch.
                    ShowRangeError(Range);
                }
                catch {}
                finally {
                    // In finally, so the control is reloaded from the stored key even if building
                    // or showing the message throws.
                    DDX_Text(false, txb, m_Event[sender].ToString());
                }
            }

            if (Violated == true) {//違反した
                // False tells the caller the range was violated.
                return false;
            }
            // Reached for any value from 0 to 64, or exactly 255.
            return true;
        }
        #endregion スピンの範囲違反状態でキレをチェックするサンプル(以上まで)

    }
}
