/*
 * Shows a fixed-size dialog with the product name and the executing assembly's version. Its single
 * OK button is both the accept and the cancel button, so Enter and Escape each close it.
 */
namespace KiteDotNet
{
	using System.Reflection;
	using System.Windows.Forms;

	/// <summary>
	/// バージョン情報
	/// </summary>
	public class About : Form
	{
		private Label label_Name;
		private Label label_Version;
		private Button button_OK;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label_Name = new System.Windows.Forms.Label();
			this.label_Version = new System.Windows.Forms.Label();
			this.button_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label_Name
			//
			this.label_Name.AutoSize = true;
			this.label_Name.Location = new System.Drawing.Point(12, 14);
			this.label_Name.Name = "label_Name";
			this.label_Name.TabIndex = 0;
			//
			// label_Version
			//
			this.label_Version.AutoSize = true;
			this.label_Version.Location = new System.Drawing.Point(12, 38);
			this.label_Version.Name = "label_Version";
			this.label_Version.TabIndex = 1;
			//
			// button_OK
			//
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(165, 70);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 2;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			//
			// About
			//
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_OK;
			this.ClientSize = new System.Drawing.Size(252, 105);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.label_Version);
			this.Controls.Add(this.label_Name);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public About()
		{
			this.InitializeComponent();

			this.label_Name.Text = Application.ProductName;
			this.label_Version.Text = "バージョン " + Assembly.GetExecutingAssembly().GetName().Version;
		}
	}
}
