namespace AquaMaker.Controls
{
	partial class DropShadowControl
	{
		/// <summary> 
		/// 必要なデザイザ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.colorControl = new AquaMaker.Controls.ColorControl();
			this.useColorCheckBox = new System.Windows.Forms.CheckBox();
			this.alphaLabel = new System.Windows.Forms.Label();
			this.alphaNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
			this.blurLabel = new System.Windows.Forms.Label();
			this.blurNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
			this.blurUnitLabel = new System.Windows.Forms.Label();
			this.offsetLabel = new System.Windows.Forms.Label();
			this.xOffsetNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
			this.commaLabel = new System.Windows.Forms.Label();
			this.yOffsetNumericUpDown = new AquaMaker.Controls.NumericUpDownEx();
			this.offsetUnitLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.alphaNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.blurNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xOffsetNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yOffsetNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// colorControl
			// 
			this.colorControl.Location = new System.Drawing.Point(0, 0);
			this.colorControl.Name = "colorControl";
			this.colorControl.Size = new System.Drawing.Size(99, 39);
			this.colorControl.TabIndex = 0;
			this.colorControl.ColorChanged += new System.EventHandler(this.colorControl_ColorChanged);
			// 
			// useColorCheckBox
			// 
			this.useColorCheckBox.AutoSize = true;
			this.useColorCheckBox.Location = new System.Drawing.Point(105, 20);
			this.useColorCheckBox.Name = "useColorCheckBox";
			this.useColorCheckBox.Size = new System.Drawing.Size(72, 16);
			this.useColorCheckBox.TabIndex = 1;
			this.useColorCheckBox.Text = "色を使う";
			this.useColorCheckBox.UseVisualStyleBackColor = true;
			this.useColorCheckBox.CheckedChanged += new System.EventHandler(this.useColorCheckBox_CheckedChanged);
			// 
			// alphaLabel
			// 
			this.alphaLabel.AutoSize = true;
			this.alphaLabel.Location = new System.Drawing.Point(0, 44);
			this.alphaLabel.Name = "alphaLabel";
			this.alphaLabel.Size = new System.Drawing.Size(53, 12);
			this.alphaLabel.TabIndex = 2;
			this.alphaLabel.Text = "不透明度";
			// 
			// alphaNumericUpDown
			// 
			this.alphaNumericUpDown.Location = new System.Drawing.Point(64, 42);
			this.alphaNumericUpDown.Maximum = new decimal(new int[] {
			255,
			0,
			0,
			0});
			this.alphaNumericUpDown.Name = "alphaNumericUpDown";
			this.alphaNumericUpDown.Size = new System.Drawing.Size(60, 19);
			this.alphaNumericUpDown.TabIndex = 3;
			this.alphaNumericUpDown.ValueChanged += new System.EventHandler(this.alphaNumericUpDown_ValueChanged);
			// 
			// blurLabel
			// 
			this.blurLabel.AutoSize = true;
			this.blurLabel.Location = new System.Drawing.Point(0, 67);
			this.blurLabel.Name = "blurLabel";
			this.blurLabel.Size = new System.Drawing.Size(35, 12);
			this.blurLabel.TabIndex = 4;
			this.blurLabel.Text = "ぼかし";
			// 
			// blurNumericUpDown
			// 
			this.blurNumericUpDown.DecimalPlaces = 2;
			this.blurNumericUpDown.Location = new System.Drawing.Point(64, 65);
			this.blurNumericUpDown.Name = "blurNumericUpDown";
			this.blurNumericUpDown.Size = new System.Drawing.Size(60, 19);
			this.blurNumericUpDown.TabIndex = 5;
			this.blurNumericUpDown.ValueChanged += new System.EventHandler(this.blurNumericUpDown_ValueChanged);
			// 
			// blurUnitLabel
			// 
			this.blurUnitLabel.AutoSize = true;
			this.blurUnitLabel.Location = new System.Drawing.Point(130, 67);
			this.blurUnitLabel.Name = "blurUnitLabel";
			this.blurUnitLabel.Size = new System.Drawing.Size(17, 12);
			this.blurUnitLabel.TabIndex = 6;
			this.blurUnitLabel.Text = "％";
			// 
			// offsetLabel
			// 
			this.offsetLabel.AutoSize = true;
			this.offsetLabel.Location = new System.Drawing.Point(0, 90);
			this.offsetLabel.Name = "offsetLabel";
			this.offsetLabel.Size = new System.Drawing.Size(47, 12);
			this.offsetLabel.TabIndex = 7;
			this.offsetLabel.Text = "オフセット";
			// 
			// xOffsetNumericUpDown
			// 
			this.xOffsetNumericUpDown.DecimalPlaces = 2;
			this.xOffsetNumericUpDown.Location = new System.Drawing.Point(64, 88);
			this.xOffsetNumericUpDown.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.xOffsetNumericUpDown.Name = "xOffsetNumericUpDown";
			this.xOffsetNumericUpDown.Size = new System.Drawing.Size(50, 19);
			this.xOffsetNumericUpDown.TabIndex = 8;
			this.xOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.xOffsetNumericUpDown_ValueChanged);
			// 
			// commaLabel
			// 
			this.commaLabel.AutoSize = true;
			this.commaLabel.Location = new System.Drawing.Point(116, 90);
			this.commaLabel.Name = "commaLabel";
			this.commaLabel.Size = new System.Drawing.Size(7, 12);
			this.commaLabel.TabIndex = 9;
			this.commaLabel.Text = ",";
			// 
			// yOffsetNumericUpDown
			// 
			this.yOffsetNumericUpDown.DecimalPlaces = 2;
			this.yOffsetNumericUpDown.Location = new System.Drawing.Point(123, 88);
			this.yOffsetNumericUpDown.Minimum = new decimal(new int[] {
			100,
			0,
			0,
			-2147483648});
			this.yOffsetNumericUpDown.Name = "yOffsetNumericUpDown";
			this.yOffsetNumericUpDown.Size = new System.Drawing.Size(50, 19);
			this.yOffsetNumericUpDown.TabIndex = 10;
			this.yOffsetNumericUpDown.ValueChanged += new System.EventHandler(this.yOffsetNumericUpDown_ValueChanged);
			// 
			// offsetUnitLabel
			// 
			this.offsetUnitLabel.AutoSize = true;
			this.offsetUnitLabel.Location = new System.Drawing.Point(176, 90);
			this.offsetUnitLabel.Name = "offsetUnitLabel";
			this.offsetUnitLabel.Size = new System.Drawing.Size(17, 12);
			this.offsetUnitLabel.TabIndex = 11;
			this.offsetUnitLabel.Text = "％";
			// 
			// DropShadowControl
			// 
			this.Controls.Add(this.offsetUnitLabel);
			this.Controls.Add(this.yOffsetNumericUpDown);
			this.Controls.Add(this.commaLabel);
			this.Controls.Add(this.xOffsetNumericUpDown);
			this.Controls.Add(this.offsetLabel);
			this.Controls.Add(this.blurUnitLabel);
			this.Controls.Add(this.blurNumericUpDown);
			this.Controls.Add(this.blurLabel);
			this.Controls.Add(this.alphaNumericUpDown);
			this.Controls.Add(this.alphaLabel);
			this.Controls.Add(this.useColorCheckBox);
			this.Controls.Add(this.colorControl);
			this.Name = "DropShadowControl";
			this.Size = new System.Drawing.Size(193, 111);
			((System.ComponentModel.ISupportInitialize)(this.alphaNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.blurNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xOffsetNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yOffsetNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ColorControl colorControl;
		private System.Windows.Forms.CheckBox useColorCheckBox;
		private System.Windows.Forms.Label alphaLabel;
		private NumericUpDownEx alphaNumericUpDown;
		private System.Windows.Forms.Label blurLabel;
		private NumericUpDownEx blurNumericUpDown;
		private System.Windows.Forms.Label blurUnitLabel;
		private System.Windows.Forms.Label offsetLabel;
		private NumericUpDownEx xOffsetNumericUpDown;
		private System.Windows.Forms.Label commaLabel;
		private NumericUpDownEx yOffsetNumericUpDown;
		private System.Windows.Forms.Label offsetUnitLabel;
	}
}
