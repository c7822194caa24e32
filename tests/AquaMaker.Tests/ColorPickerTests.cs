/*
 * Exercises the HSV colour picker dialog alone and through a colour control on the main form. One
 * test checks that the hex text box and the picker follow each other both ways, including presses
 * on the hue ring and the saturation–value square. The other checks that a colour typed in is kept
 * when the dialog is cancelled.
 */
using System.Drawing;
using System.Windows.Forms;
using AquaMaker.Controls;
using Xunit;

namespace AquaMaker.Tests
{
	public class ColorPickerTests
	{
		[Fact]
		public void HexEntryAndPickerFollowEachOther()
		{
			using (var dialog = new HSVColorPickerForm())
			{
				dialog.Show();
				// Lets the shown dialog process its pending messages before its controls are read.
				Application.DoEvents();
				var text = Ui.Get<TextBox>(dialog, "colorTextBox");
				var picker = dialog.PickerControl;

				text.Text = "#FFFF00";
				Assert.Equal(new HSVColor(60, 1, 1), picker.HSVColor);
				// An incomplete hex string is not applied, so the picker keeps the yellow.
				text.Text = "#12";
				Assert.Equal(new HSVColor(60, 1, 1), picker.HSVColor);
				picker.HSVColor = new HSVColor(240, 1, 0.5f);
				// Value 0.5 gives 0.5 × 255 = 127.5, which comes out as 7F, that is 127.
				Assert.Equal("#00007F", text.Text);

				// A press on the top of the hue ring picks hue 90; one in the square's top right
				// corner full saturation and value.
				var radius = (Ui.Get<float>(picker, "hueRadiusMax") + Ui.Get<float>(picker, "hueRadiusMin")) / 2;
				var centre = new Point(picker.ClientSize.Width / 2, picker.ClientSize.Height / 2);
				Ui.Call(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, centre.X, (int)(centre.Y - radius), 0));
				Assert.Equal(90f, picker.HSVColor.H, 0);
				var square = Ui.Get<Rectangle>(picker, "svRect");
				Ui.Call(picker, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, square.Right - 3, square.Top + 2, 0));
				Assert.Equal(new[] { 1f, 1f }, new[] { picker.HSVColor.S, picker.HSVColor.V });
				Assert.Equal(picker.HSVColor.ToColor().ToHexString(), text.Text);
			}
		}

		[Fact]
		public void ColourTypedInThePickerIsKeptWhenItClosesAtOnce()
		{
			using (var form = Ui.Open())
			{
				var control = Ui.Get<ColorControl>(form, "baseColor1ColorControl");
				Ui.Modal(() => Ui.Get<Button>(control, "button").PerformClick(), dialog =>
				{
					Ui.Get<TextBox>(dialog, "colorTextBox").Text = "#FF0000";
					Ui.Get<Button>(dialog, "cancelButton").PerformClick();
				});
				Assert.Equal(Color.Red.ToArgb(), control.Color.ToColor().ToArgb());
				Assert.Equal(Color.Red.ToArgb(), Ui.Data(form).Color1.ToColor().ToArgb());
			}
		}
	}
}
