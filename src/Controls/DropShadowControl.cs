using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AquaMaker.Controls
{
	/// <summary>
	/// ドロップシャドウの設定を編集するコントロール。
	/// </summary>
	[DefaultEvent("DropShadowDataChanged")]
	public partial class DropShadowControl : UserControl
	{
		private DropShadowData dropShadowData = new DropShadowData();

		// Set while the property fills the fields, so filling raises no change.
		private bool updating = false;

		/// <summary>
		/// The setter keeps a copy and the getter hands out a new one, so the design's own
		/// instance is never changed by this control.
		/// </summary>
		internal DropShadowData DropShadowData
		{
			get
			{
				return dropShadowData.Clone();
			}
			set
			{
				dropShadowData = value.Clone();
				try
				{
					updating = true;
					colorControl.Color = dropShadowData.Color;
					useColorCheckBox.Checked = dropShadowData.UseColor;
					alphaNumericUpDown.Value = dropShadowData.Alpha;
					blurNumericUpDown.Value = (decimal)dropShadowData.Blur;
					xOffsetNumericUpDown.Value = (decimal)dropShadowData.Offset.X;
					yOffsetNumericUpDown.Value = (decimal)dropShadowData.Offset.Y;
				}
				finally
				{
					updating = false;
				}
			}
		}

		[Category("イベント")]
		[Browsable(true)]
		public event EventHandler DropShadowDataChanged;

		public DropShadowControl()
		{
			this.InitializeComponent();
		}

		// Every field's change handler ends here: the field is copied into the data and the
		// change is raised.
		private void ChangeParam(Action action)
		{
			if (!updating)
			{
				action();
				if (DropShadowDataChanged != null)
				{
					DropShadowDataChanged(this, null);
				}
			}
		}

		private void colorControl_ColorChanged(object sender, EventArgs e)
		{
			ChangeParam(() => dropShadowData.Color = colorControl.Color);
		}

		private void useColorCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ChangeParam(() => dropShadowData.UseColor = useColorCheckBox.Checked);
		}

		private void alphaNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ChangeParam(() => dropShadowData.Alpha = (byte)alphaNumericUpDown.Value);
		}

		private void blurNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ChangeParam(() => dropShadowData.Blur = (float)blurNumericUpDown.Value);
		}

		private void xOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ChangeParam(() => dropShadowData.Offset.X = (float)xOffsetNumericUpDown.Value);
		}

		private void yOffsetNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ChangeParam(() => dropShadowData.Offset.Y = (float)yOffsetNumericUpDown.Value);
		}
	}
}
