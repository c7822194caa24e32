using System.Drawing;
using AquaMaker.Renderers;
using Xunit;

namespace AquaMaker.Tests
{
	public class RendererTests
	{
		private static Bitmap DropShadow(Data data, Bitmap source, DropShadowData shadow, out Point offset)
		{
			var method = typeof(Renderer).GetMethod("DropShadow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
				null, new[] { typeof(Data), typeof(Bitmap), typeof(Point).MakeByRefType(), typeof(DropShadowData) }, null);
			var args = new object[] { data, source, null, shadow };
			var result = (Bitmap)method.Invoke(new RectangleRenderer(), args);
			offset = (Point)args[2];
			return result;
		}

		[Fact]
		public void DropShadowGrowsByItsBlurAndMovesByItsOffset()
		{
			var data = new Data { BaseSize = new Size(100, 50) };
			var shadow = new DropShadowData { Blur = 10, Offset = new PointF(20, -40), Alpha = 128, Color = new HSVColor(Color.Red) };
			using (var source = new Bitmap(40, 40))
			{
				using (var g = Graphics.FromImage(source))
					g.Clear(Color.Lime);

				// 10% of a height of 50 is a 5 px blur; the offset is 20% of 100 and -40% of 50.
				using (var result = DropShadow(data, source, shadow, out Point offset))
				{
					Assert.Equal(new Size(50, 50), result.Size);
					Assert.Equal(new Point(-5 + 20, -5 - 20), offset);
					Assert.Equal(Color.FromArgb(128, 255, 0, 0), result.GetPixel(25, 25));
					// Every pixel divides by the full 11 x 11 window: the corner sees one covered
					// sample, a pixel on the source's edge 6 columns of it.
					Assert.Equal(1, result.GetPixel(0, 0).A);
					Assert.Equal(69, result.GetPixel(5, 25).A);
				}

				shadow.UseColor = false;
				using (var result = DropShadow(data, source, shadow, out Point offset))
					Assert.Equal(Color.FromArgb(128, 0, 255, 0), result.GetPixel(25, 25));
			}
		}
	}
}
