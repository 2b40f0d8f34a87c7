/*
 * Four borderless text boxes, one per address octet, and three fixed dot boxes together form a
 * single dotted IPv4 entry. Text reads the fields as a zero-padded dotted string and writes them
 * through SetIp, which parses the whole address before touching any field. Each field's KeyPress,
 * KeyDown and TextChanged handlers forward to shared methods keyed by enIpControl. Those methods
 * filter keys, clamp values above 255 and move the caret between fields through Next and Prev.
 * m_bMoving is the one piece of shared state: it is raised around programmatic Focus calls so that
 * field A's Enter handler leaves their caret placement alone.
 */
namespace BradeVel.BaseClasses.EditDriver
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Reflection;
    using System.Resources;

	/// <summary>
	/// IPコントロールクラス
	/// </summary>
	public class IPControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The values double as indexes 0 to 3 for the indexer, and Next, Prev and backspace step
        /// with ±1 on them, so A to D must stay in this order.
        /// </summary>
        private enum enIpControl
		{
			enIpA,                                      //!< IPアドレスコントロールＡ
			enIpB,                                      //!< IPアドレスコントロールＢ
			enIpC,                                      //!< IPアドレスコントロールＣ
			enIpD,                                      //!< IPアドレスコントロールＤ
			enIpMax                                     //!< 使われない
		}

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components;
		private System.Windows.Forms.TextBox txDummy;
		/// <summary>
		/// Only field A is a tab stop, since B, C and D set TabStop false; the others are reached
		/// by typing, dots, arrows or backspace.
		/// </summary>
		private System.Windows.Forms.TextBox textIpA;
		/// <summary>
		/// The dot boxes have no event handlers; they only display the separators.
		/// </summary>
		private System.Windows.Forms.TextBox textDot1;
		private System.Windows.Forms.TextBox textDot2;
		private System.Windows.Forms.TextBox textIpB;
		private System.Windows.Forms.TextBox textDot3;
		private System.Windows.Forms.TextBox textIpC;
		private System.Windows.Forms.TextBox textIpD;

        /// <summary>
        /// Captured in the constructor after the designer has applied the resource size; every
        /// Resize restores it.
        /// </summary>
        private System.Drawing.Size m_Size;
		/// <summary>
		/// This flag is set around programmatic Focus calls so textIpA_Enter does not select all
		/// text while the caret is being placed deliberately.
		/// </summary>
		private bool m_bMoving = false;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public IPControl()
		{
			// この呼び出しはデザイナで必要です。
			InitializeComponent();

			// リサイズで戻す大きさを記録
			m_Size = Size;
		}

		/// <summary>
		/// 後始末
		/// </summary>
		/// <param name="disposing">破棄するか</param>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released on explicit disposal. The finalizer path goes
			// straight to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(IPControl));
			this.txDummy = new System.Windows.Forms.TextBox();
			this.textIpA = new System.Windows.Forms.TextBox();
			this.textDot1 = new System.Windows.Forms.TextBox();
			this.textDot2 = new System.Windows.Forms.TextBox();
			this.textIpB = new System.Windows.Forms.TextBox();
			this.textDot3 = new System.Windows.Forms.TextBox();
			this.textIpC = new System.Windows.Forms.TextBox();
			this.textIpD = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// txDummy
			// 
			this.txDummy.AccessibleDescription = resources.GetString("txDummy.AccessibleDescription");
			this.txDummy.AccessibleName = resources.GetString("txDummy.AccessibleName");
			this.txDummy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txDummy.Anchor")));
			this.txDummy.AutoSize = ((bool)(resources.GetObject("txDummy.AutoSize")));
			this.txDummy.BackColor = System.Drawing.Color.White;
			this.txDummy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txDummy.BackgroundImage")));
			this.txDummy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txDummy.Dock")));
			this.txDummy.Enabled = ((bool)(resources.GetObject("txDummy.Enabled")));
			this.txDummy.Font = ((System.Drawing.Font)(resources.GetObject("txDummy.Font")));
			this.txDummy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txDummy.ImeMode")));
			this.txDummy.Location = ((System.Drawing.Point)(resources.GetObject("txDummy.Location")));
			this.txDummy.MaxLength = ((int)(resources.GetObject("txDummy.MaxLength")));
			this.txDummy.Multiline = ((bool)(resources.GetObject("txDummy.Multiline")));
			this.txDummy.Name = "txDummy";
			this.txDummy.PasswordChar = ((char)(resources.GetObject("txDummy.PasswordChar")));
			this.txDummy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txDummy.RightToLeft")));
			this.txDummy.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txDummy.ScrollBars")));
			this.txDummy.Size = ((System.Drawing.Size)(resources.GetObject("txDummy.Size")));
			this.txDummy.TabIndex = ((int)(resources.GetObject("txDummy.TabIndex")));
			this.txDummy.TabStop = false;
			this.txDummy.Text = resources.GetString("txDummy.Text");
			this.txDummy.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txDummy.TextAlign")));
			this.txDummy.Visible = ((bool)(resources.GetObject("txDummy.Visible")));
			this.txDummy.WordWrap = ((bool)(resources.GetObject("txDummy.WordWrap")));
			// 
			// textIpA
			// 
			this.textIpA.AccessibleDescription = resources.GetString("textIpA.AccessibleDescription");
			this.textIpA.AccessibleName = resources.GetString("textIpA.AccessibleName");
			this.textIpA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textIpA.Anchor")));
			this.textIpA.AutoSize = ((bool)(resources.GetObject("textIpA.AutoSize")));
			this.textIpA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textIpA.BackgroundImage")));
			this.textIpA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textIpA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textIpA.Dock")));
			this.textIpA.Enabled = ((bool)(resources.GetObject("textIpA.Enabled")));
			this.textIpA.Font = ((System.Drawing.Font)(resources.GetObject("textIpA.Font")));
			this.textIpA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textIpA.ImeMode")));
			this.textIpA.Location = ((System.Drawing.Point)(resources.GetObject("textIpA.Location")));
			this.textIpA.MaxLength = ((int)(resources.GetObject("textIpA.MaxLength")));
			this.textIpA.Multiline = ((bool)(resources.GetObject("textIpA.Multiline")));
			this.textIpA.Name = "textIpA";
			this.textIpA.PasswordChar = ((char)(resources.GetObject("textIpA.PasswordChar")));
			this.textIpA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textIpA.RightToLeft")));
			this.textIpA.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textIpA.ScrollBars")));
			this.textIpA.Size = ((System.Drawing.Size)(resources.GetObject("textIpA.Size")));
			this.textIpA.TabIndex = ((int)(resources.GetObject("textIpA.TabIndex")));
			this.textIpA.Text = resources.GetString("textIpA.Text");
			this.textIpA.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textIpA.TextAlign")));
			this.textIpA.Visible = ((bool)(resources.GetObject("textIpA.Visible")));
			this.textIpA.WordWrap = ((bool)(resources.GetObject("textIpA.WordWrap")));
			this.textIpA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textIpA_KeyDown);
			this.textIpA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textIpA_KeyPress);
			this.textIpA.TextChanged += new System.EventHandler(this.textIpA_TextChanged);
			this.textIpA.Enter += new System.EventHandler(this.textIpA_Enter);
			// 
			// textDot1
			// 
			this.textDot1.AccessibleDescription = resources.GetString("textDot1.AccessibleDescription");
			this.textDot1.AccessibleName = resources.GetString("textDot1.AccessibleName");
			this.textDot1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textDot1.Anchor")));
			this.textDot1.AutoSize = ((bool)(resources.GetObject("textDot1.AutoSize")));
			this.textDot1.BackColor = System.Drawing.Color.White;
			this.textDot1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textDot1.BackgroundImage")));
			this.textDot1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textDot1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textDot1.Dock")));
			this.textDot1.Enabled = ((bool)(resources.GetObject("textDot1.Enabled")));
			this.textDot1.Font = ((System.Drawing.Font)(resources.GetObject("textDot1.Font")));
			this.textDot1.ForeColor = System.Drawing.Color.Black;
			this.textDot1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textDot1.ImeMode")));
			this.textDot1.Location = ((System.Drawing.Point)(resources.GetObject("textDot1.Location")));
			this.textDot1.MaxLength = ((int)(resources.GetObject("textDot1.MaxLength")));
			this.textDot1.Multiline = ((bool)(resources.GetObject("textDot1.Multiline")));
			this.textDot1.Name = "textDot1";
			this.textDot1.PasswordChar = ((char)(resources.GetObject("textDot1.PasswordChar")));
			this.textDot1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textDot1.RightToLeft")));
			this.textDot1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textDot1.ScrollBars")));
			this.textDot1.Size = ((System.Drawing.Size)(resources.GetObject("textDot1.Size")));
			this.textDot1.TabIndex = ((int)(resources.GetObject("textDot1.TabIndex")));
			this.textDot1.Text = resources.GetString("textDot1.Text");
			this.textDot1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textDot1.TextAlign")));
			this.textDot1.Visible = ((bool)(resources.GetObject("textDot1.Visible")));
			this.textDot1.WordWrap = ((bool)(resources.GetObject("textDot1.WordWrap")));
			// 
			// textDot2
			// 
			this.textDot2.AccessibleDescription = resources.GetString("textDot2.AccessibleDescription");
			this.textDot2.AccessibleName = resources.GetString("textDot2.AccessibleName");
			this.textDot2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textDot2.Anchor")));
			this.textDot2.AutoSize = ((bool)(resources.GetObject("textDot2.AutoSize")));
			this.textDot2.BackColor = System.Drawing.Color.White;
			this.textDot2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textDot2.BackgroundImage")));
			this.textDot2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textDot2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textDot2.Dock")));
			this.textDot2.Enabled = ((bool)(resources.GetObject("textDot2.Enabled")));
			this.textDot2.Font = ((System.Drawing.Font)(resources.GetObject("textDot2.Font")));
			this.textDot2.ForeColor = System.Drawing.Color.Black;
			this.textDot2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textDot2.ImeMode")));
			this.textDot2.Location = ((System.Drawing.Point)(resources.GetObject("textDot2.Location")));
			this.textDot2.MaxLength = ((int)(resources.GetObject("textDot2.MaxLength")));
			this.textDot2.Multiline = ((bool)(resources.GetObject("textDot2.Multiline")));
			this.textDot2.Name = "textDot2";
			this.textDot2.PasswordChar = ((char)(resources.GetObject("textDot2.PasswordChar")));
			this.textDot2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textDot2.RightToLeft")));
			this.textDot2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textDot2.ScrollBars")));
			this.textDot2.Size = ((System.Drawing.Size)(resources.GetObject("textDot2.Size")));
			this.textDot2.TabIndex = ((int)(resources.GetObject("textDot2.TabIndex")));
			this.textDot2.Text = resources.GetString("textDot2.Text");
			this.textDot2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textDot2.TextAlign")));
			this.textDot2.Visible = ((bool)(resources.GetObject("textDot2.Visible")));
			this.textDot2.WordWrap = ((bool)(resources.GetObject("textDot2.WordWrap")));
			// 
			// textIpB
			// 
			this.textIpB.AccessibleDescription = resources.GetString("textIpB.AccessibleDescription");
			this.textIpB.AccessibleName = resources.GetString("textIpB.AccessibleName");
			this.textIpB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textIpB.Anchor")));
			this.textIpB.AutoSize = ((bool)(resources.GetObject("textIpB.AutoSize")));
			this.textIpB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textIpB.BackgroundImage")));
			this.textIpB.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textIpB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textIpB.Dock")));
			this.textIpB.Enabled = ((bool)(resources.GetObject("textIpB.Enabled")));
			this.textIpB.Font = ((System.Drawing.Font)(resources.GetObject("textIpB.Font")));
			this.textIpB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textIpB.ImeMode")));
			this.textIpB.Location = ((System.Drawing.Point)(resources.GetObject("textIpB.Location")));
			this.textIpB.MaxLength = ((int)(resources.GetObject("textIpB.MaxLength")));
			this.textIpB.Multiline = ((bool)(resources.GetObject("textIpB.Multiline")));
			this.textIpB.Name = "textIpB";
			this.textIpB.PasswordChar = ((char)(resources.GetObject("textIpB.PasswordChar")));
			this.textIpB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textIpB.RightToLeft")));
			this.textIpB.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textIpB.ScrollBars")));
			this.textIpB.Size = ((System.Drawing.Size)(resources.GetObject("textIpB.Size")));
			this.textIpB.TabIndex = ((int)(resources.GetObject("textIpB.TabIndex")));
			this.textIpB.TabStop = false;
			this.textIpB.Text = resources.GetString("textIpB.Text");
			this.textIpB.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textIpB.TextAlign")));
			this.textIpB.Visible = ((bool)(resources.GetObject("textIpB.Visible")));
			this.textIpB.WordWrap = ((bool)(resources.GetObject("textIpB.WordWrap")));
			this.textIpB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textIpB_KeyDown);
			this.textIpB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textIpB_KeyPress);
			this.textIpB.TextChanged += new System.EventHandler(this.textIpB_TextChanged);
			// 
			// textDot3
			// 
			this.textDot3.AccessibleDescription = resources.GetString("textDot3.AccessibleDescription");
			this.textDot3.AccessibleName = resources.GetString("textDot3.AccessibleName");
			this.textDot3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textDot3.Anchor")));
			this.textDot3.AutoSize = ((bool)(resources.GetObject("textDot3.AutoSize")));
			this.textDot3.BackColor = System.Drawing.Color.White;
			this.textDot3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textDot3.BackgroundImage")));
			this.textDot3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textDot3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textDot3.Dock")));
			this.textDot3.Enabled = ((bool)(resources.GetObject("textDot3.Enabled")));
			this.textDot3.Font = ((System.Drawing.Font)(resources.GetObject("textDot3.Font")));
			this.textDot3.ForeColor = System.Drawing.Color.Black;
			this.textDot3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textDot3.ImeMode")));
			this.textDot3.Location = ((System.Drawing.Point)(resources.GetObject("textDot3.Location")));
			this.textDot3.MaxLength = ((int)(resources.GetObject("textDot3.MaxLength")));
			this.textDot3.Multiline = ((bool)(resources.GetObject("textDot3.Multiline")));
			this.textDot3.Name = "textDot3";
			this.textDot3.PasswordChar = ((char)(resources.GetObject("textDot3.PasswordChar")));
			this.textDot3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textDot3.RightToLeft")));
			this.textDot3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textDot3.ScrollBars")));
			this.textDot3.Size = ((System.Drawing.Size)(resources.GetObject("textDot3.Size")));
			this.textDot3.TabIndex = ((int)(resources.GetObject("textDot3.TabIndex")));
			this.textDot3.Text = resources.GetString("textDot3.Text");
			this.textDot3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textDot3.TextAlign")));
			this.textDot3.Visible = ((bool)(resources.GetObject("textDot3.Visible")));
			this.textDot3.WordWrap = ((bool)(resources.GetObject("textDot3.WordWrap")));
			// 
			// textIpC
			// 
			this.textIpC.AccessibleDescription = resources.GetString("textIpC.AccessibleDescription");
			this.textIpC.AccessibleName = resources.GetString("textIpC.AccessibleName");
			this.textIpC.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textIpC.Anchor")));
			this.textIpC.AutoSize = ((bool)(resources.GetObject("textIpC.AutoSize")));
			this.textIpC.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textIpC.BackgroundImage")));
			this.textIpC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textIpC.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textIpC.Dock")));
			this.textIpC.Enabled = ((bool)(resources.GetObject("textIpC.Enabled")));
			this.textIpC.Font = ((System.Drawing.Font)(resources.GetObject("textIpC.Font")));
			this.textIpC.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textIpC.ImeMode")));
			this.textIpC.Location = ((System.Drawing.Point)(resources.GetObject("textIpC.Location")));
			this.textIpC.MaxLength = ((int)(resources.GetObject("textIpC.MaxLength")));
			this.textIpC.Multiline = ((bool)(resources.GetObject("textIpC.Multiline")));
			this.textIpC.Name = "textIpC";
			this.textIpC.PasswordChar = ((char)(resources.GetObject("textIpC.PasswordChar")));
			this.textIpC.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textIpC.RightToLeft")));
			this.textIpC.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textIpC.ScrollBars")));
			this.textIpC.Size = ((System.Drawing.Size)(resources.GetObject("textIpC.Size")));
			this.textIpC.TabIndex = ((int)(resources.GetObject("textIpC.TabIndex")));
			this.textIpC.TabStop = false;
			this.textIpC.Text = resources.GetString("textIpC.Text");
			this.textIpC.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textIpC.TextAlign")));
			this.textIpC.Visible = ((bool)(resources.GetObject("textIpC.Visible")));
			this.textIpC.WordWrap = ((bool)(resources.GetObject("textIpC.WordWrap")));
			this.textIpC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textIpC_KeyDown);
			this.textIpC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textIpC_KeyPress);
			this.textIpC.TextChanged += new System.EventHandler(this.textIpC_TextChanged);
			// 
			// textIpD
			// 
			this.textIpD.AccessibleDescription = resources.GetString("textIpD.AccessibleDescription");
			this.textIpD.AccessibleName = resources.GetString("textIpD.AccessibleName");
			this.textIpD.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textIpD.Anchor")));
			this.textIpD.AutoSize = ((bool)(resources.GetObject("textIpD.AutoSize")));
			this.textIpD.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textIpD.BackgroundImage")));
			this.textIpD.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textIpD.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textIpD.Dock")));
			this.textIpD.Enabled = ((bool)(resources.GetObject("textIpD.Enabled")));
			this.textIpD.Font = ((System.Drawing.Font)(resources.GetObject("textIpD.Font")));
			this.textIpD.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textIpD.ImeMode")));
			this.textIpD.Location = ((System.Drawing.Point)(resources.GetObject("textIpD.Location")));
			this.textIpD.MaxLength = ((int)(resources.GetObject("textIpD.MaxLength")));
			this.textIpD.Multiline = ((bool)(resources.GetObject("textIpD.Multiline")));
			this.textIpD.Name = "textIpD";
			this.textIpD.PasswordChar = ((char)(resources.GetObject("textIpD.PasswordChar")));
			this.textIpD.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textIpD.RightToLeft")));
			this.textIpD.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textIpD.ScrollBars")));
			this.textIpD.Size = ((System.Drawing.Size)(resources.GetObject("textIpD.Size")));
			this.textIpD.TabIndex = ((int)(resources.GetObject("textIpD.TabIndex")));
			this.textIpD.TabStop = false;
			this.textIpD.Text = resources.GetString("textIpD.Text");
			this.textIpD.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textIpD.TextAlign")));
			this.textIpD.Visible = ((bool)(resources.GetObject("textIpD.Visible")));
			this.textIpD.WordWrap = ((bool)(resources.GetObject("textIpD.WordWrap")));
			this.textIpD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textIpD_KeyDown);
			this.textIpD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textIpD_KeyPress);
			this.textIpD.TextChanged += new System.EventHandler(this.textIpD_TextChanged);
			// 
			// IPControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.textIpD);
			this.Controls.Add(this.textDot3);
			this.Controls.Add(this.textIpC);
			this.Controls.Add(this.textDot2);
			this.Controls.Add(this.textIpB);
			this.Controls.Add(this.textDot1);
			this.Controls.Add(this.textIpA);
			this.Controls.Add(this.txDummy);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "IPControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Resize += new System.EventHandler(this.IPControl_Resize);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// IPコントロールオブジェクトを取得する。
        /// </summary>
        /// <param name="iIP">IPコントロールＩＤ</param>
        /// <returns>IPコントロールオブジェクト</returns>
        private TextBox this[int iIP]
        {
            get
            {
                // Callers cast an enIpControl to int, or add or subtract one from it, before
                // indexing.
                switch ((enIpControl)iIP)
                {
                    case enIpControl.enIpA: return textIpA;
                    case enIpControl.enIpB: return textIpB;
                    case enIpControl.enIpC: return textIpC;
                    case enIpControl.enIpD: return textIpD;
                    // Out-of-range indexes give null. Callers only step to a neighbour after
                    // checking that A or D is not at the edge.
                    default: return null;
                }
            }
        }

        /// <summary>
		/// テキストコントロールDataプロパティ
		/// </summary>
		public override string Text
		{
			get
			{
				// This always yields four dotted three-digit groups, even when fields are empty.
				return string.Format( "{0}.{1}.{2}.{3}"
                                    , GetString( enIpControl.enIpA )
                                    , GetString( enIpControl.enIpB )
                                    , GetString( enIpControl.enIpC )
                                    , GetString( enIpControl.enIpD ) );
			}

			set
			{
				// Any exception from parsing is discarded, so a malformed address leaves the
				// current fields as they were.
				try
				{
					// A null value throws inside SetIp and is swallowed too, and an empty string
					// has no dots, so it is ignored.
					SetIp( value );
				}
				catch
				{
				}
			}
		}

		/// <summary>
        /// IPコントロールテキストを文字列で取得する。
		/// </summary>
		/// <param name="enIP">IPコントロール</param>
        /// <returns>IPコントロールテキスト</returns>
		private string GetString( enIpControl enIP )
		{
			uint uIP = 0;
			
			try
			{
				// An empty field stays 0 and reads as "000".
				if( this[(int)enIP].Text.Length != 0 )
				{
					// Text that Convert.ToUInt32 rejects is caught and also reads as 0.
					uIP = Convert.ToUInt32( this[(int)enIP].Text, 10 );
				}
			}
			catch
			{
				uIP = 0;
			}
			
			return uIP.ToString( "000" );
		}

		/// <summary>
        /// アドレス設定方式のＩＰアドレスを設定する。
		/// </summary>
		/// <param name="strValue">ＩＰアドレス</param>
		private void SetIp( string strValue )
		{
			// Every parse below, and everything after it, may return early or throw; the four
			// fields are written only at the end, so bad input leaves the shown address unchanged.
			uint[] iIP = {0,0,0,0};
			// dot counts the separators seen, dot_markpos is where the current octet's text
			// starts, and str starts as "0" so an empty octet parses to 0. For example, "1..3.4"
			// sets 1.0.3.4.
			int dot = 0;
			int dot_markpos = 0;
			int i;
			string str = "0";

			for( i = 0; i < strValue.Length; ++i )
			{ //for
				// Octets one to three are taken from text between dots. A non-digit makes
				// UInt32.Parse throw, and the Text setter swallows that.
				if( strValue[i] == '.' )
				{ //if
					// A fourth dot, as in "1.2.3.4.5", returns before any field is written.
					if( ++dot > 3 )
					{
						return;
					}
					// This copies the characters from just after the previous dot up to this one
					// into str.
					for( int j = 0; j + dot_markpos < i; j++ )
					{
                        str += strValue[j + dot_markpos];
					}
					iIP[dot-1] = UInt32.Parse( str );
					if( iIP[dot-1] < 0 || 255 < iIP[dot-1] )
					{
						return;
					}
					str = "0";
					dot_markpos = i + 1;
				} //if
				else if( dot == 3 )
				{ //else if
                    // After the third dot, each character is appended for the fourth octet, so
                    // "…1.10" builds "010", which parses to 10.
                    str += strValue[i];
				} //else if
				else if( dot > 3 )
				{ //else if
					return;
				} //else if
			} //for

			// At least three dots are needed. "1.2.3" and text with no dot are ignored here. A
			// fourth dot returns in the loop above.
			if( dot <= 2 )
			{
				return;
			}

			// Here dot is always 3, so this fills the fourth octet.
			iIP[dot] = UInt32.Parse( str );
			if( iIP[dot] < 0 || 255 < iIP[dot] )
			{
				return;
			}

			// Fields get the plain numbers, such as "7", not the padded "007" form.
			for( i = 0; i < 4; ++i )
			{ //for
				// Setting each field raises its TextChanged, which runs the clamp and auto-advance
				// logic.
				this[i].Text = iIP[i].ToString();
			} //for
		}

		/// <summary>
        /// リサイズイベント
		/// </summary>
		private void IPControl_Resize( object sender, System.EventArgs e )
		{
			// Any resize is undone by restoring m_Size, so the control keeps one fixed size.
			Size = m_Size;
		}

		/// <summary>
        /// キープレスハンドラ(IP Aコントロール)
		/// </summary>
        private void textIpA_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
		{
            IPKeyPress(enIpControl.enIpA, e);
		}

        /// <summary>
        /// キープレスハンドラ(IP Bコントロール)
        /// </summary>
        private void textIpB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            IPKeyPress(enIpControl.enIpB, e);
        }

        /// <summary>
        /// キープレスハンドラ(IP Cコントロール)
        /// </summary>
        private void textIpC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            IPKeyPress(enIpControl.enIpC, e);
        }

        /// <summary>
        /// キープレスハンドラ(IP Dコントロール)
        /// </summary>
        private void textIpD_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            IPKeyPress(enIpControl.enIpD, e);
        }

		/// <summary>
        /// キープレスハンドラ
		/// </summary>
		/// <param name="enIP">IPコントロール</param>
		/// <param name="e">キーイベント</param>
        private void IPKeyPress(enIpControl enIP, System.Windows.Forms.KeyPressEventArgs e)
		{
            // Only the digits 0-9, '.' and backspace get through. All other characters are
            // swallowed.
            if (!(('0' <= e.KeyChar && e.KeyChar <= '9')
                || e.KeyChar == '.' || e.KeyChar == '\b'))
            { //if
                // Digits are not counted here; the 255 clamp and the three-digit advance happen in
                // IPTextChanged.
                e.Handled = true;
                return;
            } //if

            switch (e.KeyChar)
            { //switch
                // The dot is never inserted. It only moves to the next field and selects its text.
                case '.':
                    e.Handled = true;
                    // Typing "192." in A moves to B with its text selected. In D the dot is
                    // swallowed and nothing moves.
                    Next(enIP, true);
                    break;

                case '\b': //BS
                    // Backspace with the caret at the start and nothing selected deletes the last
                    // character of the previous field and moves the caret there. In field A it
                    // just does nothing.
                    if (this[(int)enIP].SelectionStart == 0 && this[(int)enIP].SelectionLength == 0)
                    { //if
                        e.Handled = true;
                        if (enIP != enIpControl.enIpA)
                        { //if
                            TextBox txt = this[(int)enIP - 1];
                            if (txt.Text.Length > 0)
                            { //if
                                // Removing the last character fires TextChanged on the previous
                                // field before focus moves there.
                                txt.Text = txt.Text.Substring(0, txt.Text.Length - 1);
                            } //if
                            // The caret is placed after the shortened text, so repeated backspaces
                            // keep deleting leftwards.
                            txt.SelectionStart = this[(int)enIP - 1].Text.Length;
                            txt.SelectionLength = 0;
                            m_bMoving = true;
                            txt.Focus();
                            m_bMoving = false;
                        } //if
                    } //if
                    break;
            } //switch
		}

        /// <summary>
        /// キーダウンハンドラ(IP Aコントロール)
        /// </summary>
        private void textIpA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            IPKeyDown(enIpControl.enIpA, e);
        }

        /// <summary>
        /// キーダウンハンドラ(IP Bコントロール)
        /// </summary>
        private void textIpB_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            IPKeyDown(enIpControl.enIpB, e);
        }

        /// <summary>
        /// キーダウンハンドラ(IP Cコントロール)
        /// </summary>
        private void textIpC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            IPKeyDown(enIpControl.enIpC, e);
        }

        /// <summary>
        /// キーダウンハンドラ(IP Dコントロール)
        /// </summary>
        private void textIpD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            IPKeyDown(enIpControl.enIpD, e);
        }

        /// <summary>
        /// キーダウンハンドラ
        /// </summary>
        /// <param name="enIP">IPコントロール</param>
        /// <param name="e">キーイベント</param>
        private void IPKeyDown(enIpControl enIP, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Left and Right are handled; every other key is left to the TextBox.
            switch (e.KeyCode)
            {
                case Keys.Right: IPKeyDownRight(enIP); break;
                case Keys.Left: IPKeyDownLeft(enIP); break;
            }
        }

        /// <summary>
        /// テキストカーソルが左に移動した際に呼ばれる。
        /// </summary>
        /// <param name="enIP">IPコントロール</param>
        private void IPKeyDownLeft(enIpControl enIP)
        {
            // Left only crosses into the previous field when the caret is at position 0 with no
            // selection. Otherwise the TextBox moves the caret normally.
            if (this[(int)enIP].SelectionLength != 0 || this[(int)enIP].SelectionStart != 0)
            {
                return;
            }

            Prev(enIP, false);
        }

        /// <summary>
        /// テキストカーソルが右に移動した際に呼ばれる。
        /// </summary>
        /// <param name="enIP">IPコントロール</param>
        private void IPKeyDownRight(enIpControl enIP)
        {
            // Right only crosses into the next field when the caret is at the end of the text with
            // no selection.
            if (this[(int)enIP].SelectionLength != 0 || this[(int)enIP].SelectionStart != this[(int)enIP].Text.Length)
            {
                return;
            }

            Next(enIP, false);
        }

        /// <summary>
        /// テキスト変更ハンドラ(IP Aコントロール)
        /// </summary>
        private void textIpA_TextChanged(object sender, System.EventArgs e)
        {
            IPTextChanged(enIpControl.enIpA);
        }

        /// <summary>
        /// テキスト変更ハンドラ(IP Bコントロール)
        /// </summary>
        private void textIpB_TextChanged(object sender, System.EventArgs e)
        {
            IPTextChanged(enIpControl.enIpB);
        }

        /// <summary>
        /// テキスト変更ハンドラ(IP Cコントロール)
        /// </summary>
        private void textIpC_TextChanged(object sender, System.EventArgs e)
        {
            IPTextChanged(enIpControl.enIpC);
        }

        /// <summary>
        /// テキスト変更ハンドラ(IP Dコントロール)
        /// </summary>
        private void textIpD_TextChanged(object sender, System.EventArgs e)
        {
            IPTextChanged(enIpControl.enIpD);
        }

        /// <summary>
        /// テキスト編集ハンドラ
        /// </summary>
        /// <param name="enIP">IPコントロール</param>
        private void IPTextChanged(enIpControl enIP)
        {
            TextBox wk = this[(int)enIP];
            if (wk.Text.Length > 0)
            { //if
                uint uValue = 0;
                try
                {
                    // Text that UInt32.Parse rejects counts as 0, so it is neither warned about
                    // nor replaced.
                    uValue = UInt32.Parse(wk.Text);
                }
                catch
                {
                    uValue = 0;
                }

                // Values over 255 are warned about and replaced with "255". Setting the text
                // raises TextChanged again, this time with 255.
                if (uValue > 255)
                { //if
                    try
                    { //try
                        //エラーメッセージを表示
                        ResourceManager resources = new ResourceManager("BradeVel.BaseClasses.EditDriver.Strings", Assembly.GetExecutingAssembly());
                        // A failure to load or show the message is swallowed so the value is still
                        // clamped in finally.
                        MessageBox.Show(this, resources.GetString("MsgRange1") + "\n"
                                            + string.Format(resources.GetString("MsgRange2"), string.Format(resources.GetString("RangeFormat"), "0", "255")),
                                        resources.GetString("TitleIP"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } //try
                    catch
                    {
                    }
                    finally
                    {
                        //255を設定
                        wk.Text = "255";
                        // The flag keeps field A's Enter handler from selecting everything when
                        // the clamped field is A.
                        m_bMoving = true;
                        wk.Focus();
                        m_bMoving = false;
                        // The caret goes to the start of "255".
                        wk.SelectionStart = 0;
                        wk.SelectionLength = 0;
                    }
                    // Returning here stops the auto-advance below from firing for a clamped value.
                    return;
                } //if
            } //if

            // A full three-digit field with the caret at its end moves focus to the next field
            // with its text selected, so typing overwrites it.
            if (wk.Text.Length >= 3 && wk.SelectionStart == wk.Text.Length)
            { //if
                // For example, typing "1", "9" and "2" into A gives length 3 with the caret at 3,
                // so focus moves to B. Pasted or programmatic text only advances if the caret ends
                // at the text's end.
                Next(enIP, true);
            } //if
        }

		/// <summary>
        /// 0.(次IP). に変える
		/// </summary>
		/// <param name="enIP">IPコントロール</param>
		/// <param name="bSelect">全文字選択設定</param>
        private void Next(enIpControl enIP, bool bSelect)
		{
			//Dは最後なので変更しない
            if (enIP != enIpControl.enIpD)
			{
				// フォーカス移動
				m_bMoving= true;
                // Next does nothing from D, the last field. bSelect chooses between selecting the
                // whole target text and putting the caret at its start.
                this[(int)enIP + 1].Focus();
				if( bSelect )
				{
					// 全選択
                    this[(int)enIP + 1].SelectAll();
				}
				else
				{
					// カーソルを文字列の先頭に移動させる。
                    this[(int)enIP + 1].SelectionStart = 0;
                    this[(int)enIP + 1].SelectionLength = 0;
				}
				// The flag is cleared only after the caret or selection has been placed.
				m_bMoving= false;
			}
		}

		/// <summary>
        /// 0.(前IP). に変える
		/// </summary>
		/// <param name="enIP">IPコントロール</param>
		/// <param name="bSelect">全文字選択設定</param>
        private void Prev(enIpControl enIP, bool bSelect)
		{
			//Aは先頭なので変更しない
            if (enIP != enIpControl.enIpA)
			{
				// フォーカス移動
				m_bMoving= true;
                // Prev does nothing from A, the first field. Without bSelect, the caret goes to
                // the end of the previous field's text.
                this[(int)enIP - 1].Focus();

				if( bSelect )
				{
					// 全選択
                    this[(int)enIP - 1].SelectAll();
				}
				else
				{
					// カーソルを文字列の終わりに移動させる。
                    this[(int)enIP - 1].SelectionStart = this[(int)enIP - 1].Text.Length;
                    this[(int)enIP - 1].SelectionLength = 0;
				}
				// Mirrors Next, so Left at position 0 in B lands at the end of A's text.
				m_bMoving= false;
			}
		}

		/// <summary>
		/// IP Aコントロール進入イベント
		/// ※フォーカス移動時のGotFocusイベントでTABキーで取得した場合はハンドルされないのでEnterイベントを登録する。
		/// </summary>
		private void textIpA_Enter(object sender, System.EventArgs e)
		{
			// Select all only when the user enters field A, for example with Tab. Moves made by
			// Next, Prev or backspace set m_bMoving and keep their own caret placement.
			if( !m_bMoving )
			{
				// Fields B to D have no Enter handler, so only A selects its text when entered
				// from outside.
				textIpA.SelectAll();
			}
		}
	}
}
