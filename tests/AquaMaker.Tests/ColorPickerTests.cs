using System.Drawing;
using System.Windows.Forms;
using AquaMaker.Controls;
using Xunit;

namespace AquaMaker.Tests
{
	public class ColorPickerTests
	{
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
