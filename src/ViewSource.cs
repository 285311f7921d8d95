namespace KiteDotNet
{
	using System.Windows.Forms;

	/// <summary>
	/// ソースの表示。A resizable modeless window titled with the address.
	/// </summary>
	public class ViewSource : Form
	{
		private TextBox textBox_Source;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox_Source = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			// textBox_Source
			//
			this.textBox_Source.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_Source.Multiline = true;
			this.textBox_Source.Name = "textBox_Source";
			this.textBox_Source.ReadOnly = true;
			this.textBox_Source.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox_Source.TabIndex = 0;
			this.textBox_Source.WordWrap = false;
			//
			// ViewSource
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.textBox_Source);
			this.Name = "ViewSource";
			this.ShowIcon = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public ViewSource(string url, string source)
		{
			this.InitializeComponent();

			this.Text = url;
			// The text box breaks lines only at CR LF.
			this.textBox_Source.Text = source.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}
	}
}
