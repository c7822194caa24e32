namespace AquaMaker
{
	partial class HSVColorPickerControl
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// HSVColorPickerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.DoubleBuffered = true;
			this.Name = "HSVColorPickerControl";
			this.ResumeLayout(false);
		}
	}
}
