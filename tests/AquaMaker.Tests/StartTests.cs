/*
 * Runs the program's own entry point by reflection and inspects its first window once the message
 * loop goes idle. The values are recorded there, the window is closed so that Main returns, and
 * the asserts run afterwards.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AquaMaker.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowOpensOnNewDesign()
		{
			string caption = null;
			int previewAlpha = -1;
			byte[] buttonAlphas = null;
			Ui.WhenStarted(form =>
			{
				caption = form.Text;
				previewAlpha = Ui.Pixel(Ui.Preview((MainForm)form), 0.5f, 0.5f).A;
				buttonAlphas = Enumerable.Range(0, 7)
					.Select(i => ((System.Drawing.Bitmap)Ui.Get<RadioButton>(form, "design0" + i + "RadioButton").Image).GetPixel(17, 17).A)
					.ToArray();
			});

			// Main blocks in its message loop until the idle handler closes the window.
			typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

			Assert.Equal("新しいデザイン - AquaMaker2", caption);
			Assert.Equal(255, previewAlpha);
			Assert.All(buttonAlphas, a => Assert.True(a > 0));
		}
	}
}
