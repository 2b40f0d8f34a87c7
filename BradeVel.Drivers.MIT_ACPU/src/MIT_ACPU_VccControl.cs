/*
 * Adapts the inherited VCC settings panel for this driver. After the designer builds one extra
 * note label, the constructor looks up the base panel's comment label and group box by name and
 * puts the note in the comment's place. It then passes the group box's width and a height enlarged
 * by the label difference to ChangeSize.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.MIT_ACPU
{
	/// <summary>
	/// VccControl の概要の説明です。
	/// </summary>
	public class MIT_ACPU_VccControl : VccControl
	{
		/// <summary>
		/// Created and placed by InitializeComponent; the constructor then moves it onto the hidden
		/// base comment label's location.
		/// </summary>
		private System.Windows.Forms.Label lbComment;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MIT_ACPU_VccControl()
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			// VCC設定のコメント部を、デザインの関係上、カスタム設定でのみ表示するように入れ替える。
			Control lbVccComment = ControlGet("lbVccComment");
			// The base comment label is hidden, and this panel's own note is shown at the same
			// position instead.
			lbVccComment.Visible = false;
			lbComment.Location = lbVccComment.Location;

			Control gp = ControlGet("gpVccSet");
			// The group box grows by the difference in label heights, so a 40-pixel note replacing
			// a 16-pixel one adds 24.
			int hh = lbComment.Size.Height - lbVccComment.Size.Height;
			ChangeSize(new Size(gp.Size.Width, gp.Size.Height + hh));

		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called after the local container is released, so the base class disposes its own
			// resources last.
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MIT_ACPU_VccControl));
			this.lbComment = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbComment
			// 
			this.lbComment.AccessibleDescription = ((string)(resources.GetObject("lbComment.AccessibleDescription")));
			this.lbComment.AccessibleName = ((string)(resources.GetObject("lbComment.AccessibleName")));
			this.lbComment.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbComment.Anchor")));
			this.lbComment.AutoSize = ((bool)(resources.GetObject("lbComment.AutoSize")));
			this.lbComment.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbComment.Dock")));
			this.lbComment.Enabled = ((bool)(resources.GetObject("lbComment.Enabled")));
			this.lbComment.Font = ((System.Drawing.Font)(resources.GetObject("lbComment.Font")));
			this.lbComment.Image = ((System.Drawing.Image)(resources.GetObject("lbComment.Image")));
			this.lbComment.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbComment.ImageAlign")));
			this.lbComment.ImageIndex = ((int)(resources.GetObject("lbComment.ImageIndex")));
			this.lbComment.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbComment.ImeMode")));
			this.lbComment.Location = ((System.Drawing.Point)(resources.GetObject("lbComment.Location")));
			this.lbComment.Name = "lbComment";
			this.lbComment.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbComment.RightToLeft")));
			this.lbComment.Size = ((System.Drawing.Size)(resources.GetObject("lbComment.Size")));
			this.lbComment.TabIndex = ((int)(resources.GetObject("lbComment.TabIndex")));
			this.lbComment.Text = resources.GetString("lbComment.Text");
			this.lbComment.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbComment.TextAlign")));
			this.lbComment.Visible = ((bool)(resources.GetObject("lbComment.Visible")));
			// 
			// MIT_ACPU_VccControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.lbComment);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MIT_ACPU_VccControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.lbComment, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
