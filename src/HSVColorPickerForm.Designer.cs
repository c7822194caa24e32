namespace AquaMaker
{
    partial class HSVColorPickerForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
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
            this.cancelButton = new System.Windows.Forms.Button();
            this.colorTextBox = new System.Windows.Forms.TextBox();
            this.hsvColorPickerControl = new AquaMaker.HSVColorPickerControl();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(226, 299);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "閉じる";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // colorTextBox
            // 
            this.colorTextBox.Location = new System.Drawing.Point(12, 303);
            this.colorTextBox.Name = "colorTextBox";
            this.colorTextBox.Size = new System.Drawing.Size(82, 19);
            this.colorTextBox.TabIndex = 4;
            this.colorTextBox.TextChanged += new System.EventHandler(this.colorTextBox_TextChanged);
            // 
            // hsvColorPickerControl
            // 
            this.hsvColorPickerControl.Location = new System.Drawing.Point(12, 12);
            this.hsvColorPickerControl.Name = "hsvColorPickerControl";
            this.hsvColorPickerControl.Size = new System.Drawing.Size(289, 277);
            this.hsvColorPickerControl.TabIndex = 2;
            this.hsvColorPickerControl.HSVColorChanged += new System.EventHandler(this.hsvColorPickerControl_HSVColorChanged);
            // 
            // HSVColorPickerForm
            // 
            this.AcceptButton = this.cancelButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(313, 334);
            this.Controls.Add(this.colorTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.hsvColorPickerControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HSVColorPickerForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "色の指定";
            this.Load += new System.EventHandler(this.HSVColorPicker_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private HSVColorPickerControl hsvColorPickerControl;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox colorTextBox;
    }
}
