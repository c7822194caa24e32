/*
 * Shows an HSV colour as a swatch and lets the user pick a new one in a dialog. While the dialog
 * is open, picker changes go into tempColor, and a 300 ms timer applies the latest one once the
 * changes pause. This keeps Color and ColorChanged from firing on every picker step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;
using System.Windows.Forms;

namespace AquaMaker.Controls
{
	[DefaultEvent("ColorChanged")]
	public partial class ColorControl : UserControl
	{
		private HSVColor color = new HSVColor(0, 0, 1);

		// For performance enhance.
		private Timer timer = new Timer();
		private HSVColor tempColor = default(HSVColor);

		internal HSVColor Color
		{
			get
			{
				return color;
			}
			set
			{
				// Assigning an equal colour does nothing, so ColorChanged fires only on a real
				// change.
				if (color != value)
				{
					color = value;
					UpdateBGColor();
					if (ColorChanged != null)
					{
						ColorChanged(this, null);
					}
				}
			}
		}

		[Category("イベント")]
		[Browsable(true)]
		public event EventHandler ColorChanged;

		public ColorControl()
		{
			this.InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			timer.Interval = 300;
			// The timer applies the held colour once and stops, so a burst of picker changes
			// yields a single update.
			timer.Tick += (s, e2) =>
				{
					timer.Stop();
					Color = tempColor;
				};
		}

		private void panel_EnabledChanged(object sender, EventArgs e)
		{
			UpdateBGColor();
		}

		private void UpdateBGColor()
		{
			if (panel.Enabled)
			{
				panel.BackColor = color.ToColor();
			}
			else
			{
				panel.BackColor = SystemColors.Control;
			}
		}

		private void button_Click(object sender, EventArgs e)
		{
			timer.Stop();
			using (HSVColorPickerForm dlg = new HSVColorPickerForm())
			{
				dlg.PickerControl.HSVColor = color;
				dlg.PickerControl.HSVColorChanged += (s, e2) =>
					{
						tempColor = dlg.PickerControl.HSVColor;
						// Delay color update.
						timer.Stop();
						timer.Start();
					};
				dlg.ShowDialog();

				// An update still pending when the dialog closes is applied now, so Color takes
				// the last colour the picker showed.
				timer.Stop();
				Color = dlg.PickerControl.HSVColor;
			}
		}
	}
}
