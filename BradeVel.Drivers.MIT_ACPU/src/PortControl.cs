/*
 * A Windows Forms user control that extends the serial-port settings panel from its base class: it
 * switches off the speed, length, parity, stop and flow rows, hides the station row and puts an
 * adapter combo box in its place. The constructor has to call InitializeComponent before the
 * layout code, because that code reads the positions of lblAdapter and cmbAdapter. DoDataExchange
 * runs the base exchange first and then moves the adapter choice to or from the "[sio],Adapter"
 * key. NewVccControl supplies the power-supply panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MIT_ACPU
{
	/// <summary>
	/// ポート設定クラスです。
	/// </summary>
	public class PortControl : PortSIOControl
	{
		#region メンバ定数

		/// <summary>
		/// Joined into the key "[sio],Adapter", which both the title table entry in the constructor
		/// and DDX_Combo use, so the two stay paired.
		/// </summary>
		private const string KEY_NAME_ADAPTER	= "Adapter";
		private const string KEY_NAME_VCC		= "vcc";

		//======================================================
		// Adapter用
		//======================================================
		private const int ADAPTER_DIRECT	= 0;
		#endregion

		#region 変数

		private System.Windows.Forms.Label lblAdapter;
		private System.Windows.Forms.ComboBox cmbAdapter;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// 初期化
		/// </summary>
		public PortControl()
			: base()
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			//==========================================================
			// 不要項目非表示
			//==========================================================
			ControlEnable("rdRS422_2",	false);
			ControlEnable("cbSpeed",	false);
			ControlEnable("lbSpeed",	false);
			ControlEnable("panel2",		false);
			ControlEnable("lbLength",	false);
			ControlEnable("panel3",		false);
			ControlEnable("lbParity",	false);
			ControlEnable("panel4",		false);
			ControlEnable("lbStop",		false);
			ControlEnable("panel5",		false);
			ControlEnable("lbFlow",		false);
			// Station is hidden rather than disabled because the adapter row takes its place.
			ControlShow("lbStation",	false);
			ControlShow("udStation",	false);

			// レイアウト調整
			Control lbStation = ControlGet("lbStation");
			Control udStation = ControlGet("udStation");
			// The adapter row moves up by its offset from the hidden station row, and the combo
			// shifts by the same amount so both stay level.
			int hh = lblAdapter.Location.Y - lbStation.Location.Y;
			// For example, if lblAdapter starts at Y 120 and lbStation sits at Y 96, hh is 24, so
			// the label lands at 96 and the combo also moves up by 24.
			lblAdapter.Location = lbStation.Location;
			cmbAdapter.Location = new Point(udStation.Location.X, cmbAdapter.Location.Y - hh);

			// this.Size is loaded from resources in InitializeComponent, so this placement depends
			// on running after that call.
			Control bnDefault = ControlGet("bnDefault");
			// Puts the default button in the bottom-right corner of this control.
			bnDefault.Location = new Point(this.Size.Width-bnDefault.Size.Width, this.Size.Height-bnDefault.Size.Height);

			//===========================================================
			// 必要な変数の初期化
			//===========================================================
			m_TitleTbl[string.Format("[sio],{0}", KEY_NAME_ADAPTER)] = lblAdapter.Text;
		}
		#endregion


		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the designer container, while base.Dispose runs on
			// both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortControl));
			this.lblAdapter = new System.Windows.Forms.Label();
			this.cmbAdapter = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// lblAdapter
			// 
			this.lblAdapter.AccessibleDescription = ((string)(resources.GetObject("lblAdapter.AccessibleDescription")));
			this.lblAdapter.AccessibleName = ((string)(resources.GetObject("lblAdapter.AccessibleName")));
			this.lblAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblAdapter.Anchor")));
			this.lblAdapter.AutoSize = ((bool)(resources.GetObject("lblAdapter.AutoSize")));
			this.lblAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblAdapter.Dock")));
			this.lblAdapter.Enabled = ((bool)(resources.GetObject("lblAdapter.Enabled")));
			this.lblAdapter.Font = ((System.Drawing.Font)(resources.GetObject("lblAdapter.Font")));
			this.lblAdapter.Image = ((System.Drawing.Image)(resources.GetObject("lblAdapter.Image")));
			this.lblAdapter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAdapter.ImageAlign")));
			this.lblAdapter.ImageIndex = ((int)(resources.GetObject("lblAdapter.ImageIndex")));
			this.lblAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblAdapter.ImeMode")));
			this.lblAdapter.Location = ((System.Drawing.Point)(resources.GetObject("lblAdapter.Location")));
			this.lblAdapter.Name = "lblAdapter";
			this.lblAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblAdapter.RightToLeft")));
			this.lblAdapter.Size = ((System.Drawing.Size)(resources.GetObject("lblAdapter.Size")));
			this.lblAdapter.TabIndex = ((int)(resources.GetObject("lblAdapter.TabIndex")));
			this.lblAdapter.Text = resources.GetString("lblAdapter.Text");
			this.lblAdapter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblAdapter.TextAlign")));
			this.lblAdapter.Visible = ((bool)(resources.GetObject("lblAdapter.Visible")));
			// 
			// cmbAdapter
			// 
			this.cmbAdapter.AccessibleDescription = ((string)(resources.GetObject("cmbAdapter.AccessibleDescription")));
			this.cmbAdapter.AccessibleName = ((string)(resources.GetObject("cmbAdapter.AccessibleName")));
			this.cmbAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbAdapter.Anchor")));
			this.cmbAdapter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbAdapter.BackgroundImage")));
			this.cmbAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbAdapter.Dock")));
			this.cmbAdapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdapter.Enabled = ((bool)(resources.GetObject("cmbAdapter.Enabled")));
			this.cmbAdapter.Font = ((System.Drawing.Font)(resources.GetObject("cmbAdapter.Font")));
			this.cmbAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbAdapter.ImeMode")));
			this.cmbAdapter.IntegralHeight = ((bool)(resources.GetObject("cmbAdapter.IntegralHeight")));
			this.cmbAdapter.ItemHeight = ((int)(resources.GetObject("cmbAdapter.ItemHeight")));
			this.cmbAdapter.Items.AddRange(new object[] {
															resources.GetString("cmbAdapter.Items"),
															resources.GetString("cmbAdapter.Items1")});
			this.cmbAdapter.Location = ((System.Drawing.Point)(resources.GetObject("cmbAdapter.Location")));
			this.cmbAdapter.MaxDropDownItems = ((int)(resources.GetObject("cmbAdapter.MaxDropDownItems")));
			this.cmbAdapter.MaxLength = ((int)(resources.GetObject("cmbAdapter.MaxLength")));
			this.cmbAdapter.Name = "cmbAdapter";
			this.cmbAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbAdapter.RightToLeft")));
			this.cmbAdapter.Size = ((System.Drawing.Size)(resources.GetObject("cmbAdapter.Size")));
			this.cmbAdapter.TabIndex = ((int)(resources.GetObject("cmbAdapter.TabIndex")));
			this.cmbAdapter.Text = resources.GetString("cmbAdapter.Text");
			this.cmbAdapter.Visible = ((bool)(resources.GetObject("cmbAdapter.Visible")));
			// 
			// PortControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.cmbAdapter);
			this.Controls.Add(this.lblAdapter);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PortControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.lblAdapter, 0);
			this.Controls.SetChildIndex(this.cmbAdapter, 0);
			this.ResumeLayout(false);

		}
		#endregion

		#region オーバーライド メソッド
		/// <summary>
		/// bSave picks the direction of the exchange; the result is 0 whatever the base call
		/// returns.
		/// </summary>
		public override uint DoDataExchange(bool bSave)
		{
			base.DoDataExchange(bSave);

			// The stored value is the item index as text, so the order of the two resource items
			// must match "0" and "1".
			DDX_Combo(bSave, cmbAdapter, string.Format("[sio],{0}", KEY_NAME_ADAPTER), new string[] {"0","1"});

			return 0;
		}

		#region アナログ設定
		public override VccControl NewVccControl()
		{
			// Supplies this driver's power-supply panel, which carries its own note.
			return new MIT_ACPU_VccControl();
		}
		#endregion
		#endregion

	}
}
