/*
 * Checks the conversion between RGB colours and hue, saturation and value in both directions. It
 * covers one fully saturated colour in each hue sector, the sector boundaries, a dark colour and
 * three greys.
 */
using System.Drawing;
using Xunit;

namespace AquaMaker.Tests
{
	public class HSVColorTests
	{
		// The way back truncates, so a channel may come back one level lower.
		private static void AssertNear(Color expected, Color actual)
		{
			// Expected minus actual must be 0 or 1, so a channel that comes back higher fails.
			Assert.InRange(expected.R - actual.R, 0, 1);
			Assert.InRange(expected.G - actual.G, 0, 1);
			Assert.InRange(expected.B - actual.B, 0, 1);
		}

		[Fact]
		public void EachHueSectorConvertsBothWays()
		{
			// One colour in each 60 degree sector, then the sector boundaries.
			var cases = new[]
			{
				(Color.FromArgb(255, 102, 0), 24f), (Color.FromArgb(153, 255, 0), 84f),
				(Color.FromArgb(0, 255, 102), 144f), (Color.FromArgb(0, 153, 255), 204f),
				(Color.FromArgb(102, 0, 255), 264f), (Color.FromArgb(255, 0, 153), 324f),
				(Color.FromArgb(255, 0, 0), 0f), (Color.FromArgb(255, 255, 0), 60f), (Color.FromArgb(0, 255, 0), 120f),
				(Color.FromArgb(0, 255, 255), 180f), (Color.FromArgb(0, 0, 255), 240f), (Color.FromArgb(255, 0, 255), 300f),
			};
			foreach (var (rgb, hue) in cases)
			{
				var hsv = new HSVColor(rgb);
				Assert.Equal(hue, hsv.H, 3);
				Assert.Equal(1f, hsv.S);
				Assert.Equal(1f, hsv.V);
				AssertNear(rgb, hsv.ToColor());
			}

			var dark = new HSVColor(Color.FromArgb(128, 64, 32));
			// Max 128 gives V = 128/255; min 32 gives S = (128 − 32)/128 = 0.75; red is the max,
			// so H = 60 × (64 − 32)/96 = 20.
			Assert.Equal(new[] { 20f, 0.75f, 128 / 255f }, new[] { dark.H, dark.S, dark.V });
			AssertNear(Color.FromArgb(128, 64, 32), dark.ToColor());
		}

		[Fact]
		public void GreysHaveNoHueOrSaturation()
		{
			foreach (var level in new[] { 0, 128, 255 })
			{
				var hsv = new HSVColor(Color.FromArgb(level, level, level));
				// With max equal to min there is no hue, and both H and S come out 0.
				Assert.Equal(new[] { 0f, 0f, level / 255f }, new[] { hsv.H, hsv.S, hsv.V });
				AssertNear(Color.FromArgb(level, level, level), hsv.ToColor());
			}
		}
	}
}
