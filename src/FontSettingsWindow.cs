/*
 * A modal dialog for choosing four font families and two font sizes. The caller passes the current
 * values to the constructor, which fills each drop-down with installed family names and then
 * preselects those values. After the dialog closes with OK, the caller reads the public combo
 * boxes and up-down controls directly. Default resets the controls without closing the dialog.
 */
namespace KiteDotNet
{
	using System;
	using System.Windows.Forms;

	public class FontSettingsWindow : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label_Standard;
		private Label label_Serif;
		private Label label_SansSerif;
		private Label label_Monospace;
		private Button button_OK;
		private Button button_Cancel;
		public ComboBox comboBox_Standard;
		public ComboBox comboBox_Serif;
		public ComboBox comboBox_SansSerif;
		public ComboBox comboBox_Monospace;
		private Label label_MinimumFontSize;
		private Label label_DefaultFontSize;
		public NumericUpDown numericUpDown_DefaultFontSize;
		public NumericUpDown numericUpDown_MinimumFontSize;
		private Button button_Default;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label_Standard = new System.Windows.Forms.Label();
			this.label_Serif = new System.Windows.Forms.Label();
			this.label_SansSerif = new System.Windows.Forms.Label();
			this.label_Monospace = new System.Windows.Forms.Label();
			this.comboBox_Standard = new System.Windows.Forms.ComboBox();
			this.comboBox_Serif = new System.Windows.Forms.ComboBox();
			this.comboBox_SansSerif = new System.Windows.Forms.ComboBox();
			this.comboBox_Monospace = new System.Windows.Forms.ComboBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.numericUpDown_DefaultFontSize = new System.Windows.Forms.NumericUpDown();
			this.label_MinimumFontSize = new System.Windows.Forms.Label();
			this.numericUpDown_MinimumFontSize = new System.Windows.Forms.NumericUpDown();
			this.label_DefaultFontSize = new System.Windows.Forms.Label();
			this.button_Default = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DefaultFontSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MinimumFontSize)).BeginInit();
			this.SuspendLayout();
			//
			// label_Standard
			//
			this.label_Standard.AutoSize = true;
			this.label_Standard.Location = new System.Drawing.Point(12, 9);
			this.label_Standard.Name = "label_Standard";
			this.label_Standard.Size = new System.Drawing.Size(29, 12);
			this.label_Standard.TabIndex = 0;
			this.label_Standard.Text = "標準";
			//
			// label_Serif
			//
			this.label_Serif.AutoSize = true;
			this.label_Serif.Location = new System.Drawing.Point(12, 102);
			this.label_Serif.Name = "label_Serif";
			this.label_Serif.Size = new System.Drawing.Size(41, 12);
			this.label_Serif.TabIndex = 4;
			this.label_Serif.Text = "明朝体";
			//
			// label_SansSerif
			//
			this.label_SansSerif.AutoSize = true;
			this.label_SansSerif.Location = new System.Drawing.Point(12, 146);
			this.label_SansSerif.Name = "label_SansSerif";
			this.label_SansSerif.Size = new System.Drawing.Size(51, 12);
			this.label_SansSerif.TabIndex = 6;
			this.label_SansSerif.Text = "ゴシック体";
			//
			// label_Monospace
			//
			this.label_Monospace.AutoSize = true;
			this.label_Monospace.Location = new System.Drawing.Point(12, 193);
			this.label_Monospace.Name = "label_Monospace";
			this.label_Monospace.Size = new System.Drawing.Size(29, 12);
			this.label_Monospace.TabIndex = 8;
			this.label_Monospace.Text = "等幅";
			//
			// comboBox_Standard
			//
			this.comboBox_Standard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Standard.FormattingEnabled = true;
			this.comboBox_Standard.Location = new System.Drawing.Point(14, 24);
			this.comboBox_Standard.Name = "comboBox_Standard";
			this.comboBox_Standard.Size = new System.Drawing.Size(292, 20);
			this.comboBox_Standard.TabIndex = 1;
			//
			// comboBox_Serif
			//
			this.comboBox_Serif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Serif.FormattingEnabled = true;
			this.comboBox_Serif.Location = new System.Drawing.Point(14, 114);
			this.comboBox_Serif.Name = "comboBox_Serif";
			this.comboBox_Serif.Size = new System.Drawing.Size(292, 20);
			this.comboBox_Serif.TabIndex = 5;
			//
			// comboBox_SansSerif
			//
			this.comboBox_SansSerif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_SansSerif.FormattingEnabled = true;
			this.comboBox_SansSerif.Location = new System.Drawing.Point(14, 161);
			this.comboBox_SansSerif.Name = "comboBox_SansSerif";
			this.comboBox_SansSerif.Size = new System.Drawing.Size(292, 20);
			this.comboBox_SansSerif.TabIndex = 7;
			//
			// comboBox_Monospace
			//
			this.comboBox_Monospace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Monospace.FormattingEnabled = true;
			this.comboBox_Monospace.Location = new System.Drawing.Point(14, 208);
			this.comboBox_Monospace.Name = "comboBox_Monospace";
			this.comboBox_Monospace.Size = new System.Drawing.Size(292, 20);
			this.comboBox_Monospace.TabIndex = 9;
			//
			// button_OK
			//
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_OK.Location = new System.Drawing.Point(165, 292);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 13;
			this.button_OK.Text = "OK";
			this.button_OK.UseVisualStyleBackColor = true;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			//
			// button_Cancel
			//
			this.button_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(246, 292);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 14;
			this.button_Cancel.Text = "キャンセル";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			//
			// numericUpDown_DefaultFontSize
			//
			this.numericUpDown_DefaultFontSize.Location = new System.Drawing.Point(14, 71);
			this.numericUpDown_DefaultFontSize.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDown_DefaultFontSize.Name = "numericUpDown_DefaultFontSize";
			this.numericUpDown_DefaultFontSize.Size = new System.Drawing.Size(292, 19);
			this.numericUpDown_DefaultFontSize.TabIndex = 3;
			this.numericUpDown_DefaultFontSize.Value = new decimal(new int[] {
			16,
			0,
			0,
			0});
			//
			// label_MinimumFontSize
			//
			this.label_MinimumFontSize.AutoSize = true;
			this.label_MinimumFontSize.Location = new System.Drawing.Point(12, 241);
			this.label_MinimumFontSize.Name = "label_MinimumFontSize";
			this.label_MinimumFontSize.Size = new System.Drawing.Size(91, 12);
			this.label_MinimumFontSize.TabIndex = 10;
			this.label_MinimumFontSize.Text = "最小フォントサイズ";
			//
			// numericUpDown_MinimumFontSize
			//
			this.numericUpDown_MinimumFontSize.Location = new System.Drawing.Point(14, 256);
			this.numericUpDown_MinimumFontSize.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDown_MinimumFontSize.Name = "numericUpDown_MinimumFontSize";
			this.numericUpDown_MinimumFontSize.Size = new System.Drawing.Size(292, 19);
			this.numericUpDown_MinimumFontSize.TabIndex = 11;
			this.numericUpDown_MinimumFontSize.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			//
			// label_DefaultFontSize
			//
			this.label_DefaultFontSize.AutoSize = true;
			this.label_DefaultFontSize.Location = new System.Drawing.Point(12, 56);
			this.label_DefaultFontSize.Name = "label_DefaultFontSize";
			this.label_DefaultFontSize.Size = new System.Drawing.Size(91, 12);
			this.label_DefaultFontSize.TabIndex = 2;
			this.label_DefaultFontSize.Text = "標準フォントサイズ";
			//
			// button_Default
			//
			this.button_Default.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_Default.Location = new System.Drawing.Point(84, 292);
			this.button_Default.Name = "button_Default";
			this.button_Default.Size = new System.Drawing.Size(75, 23);
			this.button_Default.TabIndex = 12;
			this.button_Default.Text = "デフォルト";
			this.button_Default.UseVisualStyleBackColor = true;
			this.button_Default.Click += new System.EventHandler(this.button_Default_Click);
			//
			// FontSettingsWindow
			//
			this.AcceptButton = this.button_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(333, 327);
			this.Controls.Add(this.button_Default);
			this.Controls.Add(this.label_DefaultFontSize);
			this.Controls.Add(this.numericUpDown_MinimumFontSize);
			this.Controls.Add(this.label_MinimumFontSize);
			this.Controls.Add(this.numericUpDown_DefaultFontSize);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.comboBox_Monospace);
			this.Controls.Add(this.comboBox_SansSerif);
			this.Controls.Add(this.comboBox_Serif);
			this.Controls.Add(this.comboBox_Standard);
			this.Controls.Add(this.label_Monospace);
			this.Controls.Add(this.label_SansSerif);
			this.Controls.Add(this.label_Serif);
			this.Controls.Add(this.label_Standard);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FontSettingsWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "フォント";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DefaultFontSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MinimumFontSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		public FontSettingsWindow(string standard, string serif, string sansSerif, string monospace, int defaultFontSize, int minimumFontSize)
		{
			//
			// 必須のデザイナ サポート コード
			//
			this.InitializeComponent();

			// Each installed family name goes into all four lists in the same order, and the
			// collection is disposed once the loop ends.
			using (var fonts = new System.Drawing.Text.InstalledFontCollection())
			foreach(System.Drawing.FontFamily f in fonts.Families) {


				this.comboBox_Standard.Items.Add(f.Name);
				this.comboBox_Serif.Items.Add(f.Name);
				this.comboBox_SansSerif.Items.Add(f.Name);
				this.comboBox_Monospace.Items.Add(f.Name);

			}

			// This must run after the lists are filled, because these drop-downs are DropDownList
			// style and can only select a name that is already among their items.
			this.comboBox_Standard.Text = standard;
			this.comboBox_Serif.Text = serif;
			this.comboBox_SansSerif.Text = sansSerif;
			this.comboBox_Monospace.Text = monospace;
			// NumericUpDown throws if the value falls outside Minimum 1 and the default Maximum of
			// 100.
			this.numericUpDown_DefaultFontSize.Value = defaultFontSize;
			this.numericUpDown_MinimumFontSize.Value = minimumFontSize;
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			// The OK button has no designer DialogResult, so it is set here to make ShowDialog
			// return OK.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void button_Cancel_Click(object sender, EventArgs e)
		{
			// The designer gives this button DialogResult.Cancel, so the dialog reports Cancel.
			this.Close();
		}

		private void button_Default_Click(object sender, EventArgs e)
		{
			// These names are selected only if they are installed, and the sizes 16 and 10 match
			// the designer's initial values.
			this.comboBox_Standard.Text = "ＭＳ Ｐゴシック";
			this.comboBox_Serif.Text = "ＭＳ 明朝";
			this.comboBox_SansSerif.Text = "ＭＳ Ｐゴシック";
			this.comboBox_Monospace.Text = "ＭＳ ゴシック";
			this.numericUpDown_DefaultFontSize.Value = 16;
			this.numericUpDown_MinimumFontSize.Value = 10;

		}

	}
}
