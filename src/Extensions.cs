/*
 * These are geometry helpers for RectangleF: a centre point, an inflated copy, and horizontally
 * centred sub-rectangles placed from the top or bottom edge. There is also a #RRGGBB formatter for
 * colours.
 */
using System.Drawing;

namespace AquaMaker
{
	internal static class Extensions
	{
		internal static PointF Center(this RectangleF rc)
		{
			return new PointF((rc.Left + rc.Right) / 2, (rc.Top + rc.Bottom) / 2);
		}

		internal static RectangleF InflateRect(this RectangleF rc, float inflate)
		{
			RectangleF r = rc;
			// Inflate changes r, a copy of the struct, and the copy is returned.
			r.Inflate(inflate, inflate);
			return r;
		}

		internal static RectangleF UpperSubRect(this RectangleF rc, float widthScale, float heightScale, float yScale)
		{
			float width = rc.Width * widthScale;
			float height = rc.Height * heightScale;
			float x = (rc.Left + rc.Right - width) / 2;
			float y = (rc.Top + (rc.Height * yScale));
			return new RectangleF(x, y, width, height);
		}

		internal static RectangleF UnderSubRect(this RectangleF rc, float widthScale, float heightScale, float yScale)
		{
			float width = rc.Width * widthScale;
			float height = rc.Height * heightScale;
			float x = (rc.Left + rc.Right - width) / 2;
			// For example, a rectangle with top 0 and height 100, heightScale 0.3 and yScale 0.1
			// gives y = 100 - 10 - 30 = 60, so the box ends 10 above the bottom.
			float y = rc.Bottom - (rc.Height * yScale) - height;
			return new RectangleF(x, y, width, height);
		}

		internal static string ToHexString(this Color color)
		{
			return string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
		}
	}
}
