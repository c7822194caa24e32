/*
 * Draws a glossy circle. The under layer stacks a Color1-to-Color2 ellipse, a translucent dark
 * shade, and two path gradients between an inner and an enlarged outer bound. The upper layer adds
 * a white highlight near the top.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
	internal class Circle01Renderer : Renderer
	{
		internal override bool IsBorderUsed { get { return true; } }

		protected override void RenderUpperLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
		{
			// The highlight takes 70% of the width and 55% of the height, centred and starting 4%
			// down; a 100×100 shape at the origin gives x 15, y 4, 70 wide and 55 tall.
			RectangleF gloss1Rect = shapeRect.UpperSubRect(0.7f, 0.55f, 0.04f);
			FillEllipseWithLinearGradation(g, gloss1Rect, Color.FromArgb(250, 0xFF, 0xFF, 0xFF), Color.FromArgb(0, 0xFF, 0xFF, 0xFF),
					new[] { 0, 0.9f, 1 }, new[] { 0, 0.7f, 1 });
		}

		protected override void RenderUnderLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
		{
			int borderSize = CalcFrameSize(data);

			FillEllipseWithLinearGradation(g, shapeRect, data.Color1.ToColor(), data.Color2.ToColor(), null, null);

			FillEllipseWithLinearGradation(g, shapeRect, Color.FromArgb(64, 0, 0, 0), Color.FromArgb(0, 0, 0, 0), null, null);

			RectangleF shapeRectInner = shapeRect;
			shapeRectInner.Inflate(-borderSize, -borderSize);

			// The outer bound doubles the width and height, stays centred horizontally, extends
			// downward, and then grows by one pixel; 100×100 at the origin becomes (-51,-1),
			// 202×202.
			RectangleF shapeRectOuter = shapeRect;
			shapeRectOuter.Height += shapeRect.Height;
			shapeRectOuter.X -= shapeRect.Width / 2;
			shapeRectOuter.Width += shapeRect.Width;
			shapeRectOuter.Inflate(1, 1);

			FillEllipseWithPathGradation(g,
				shapeRectInner, shapeRectOuter,
				data.Color1.ToColor(), data.Color2.ToColor(),
				new[] { 0f, 1, 1 }, new[] { 0f, 0.55f, 1 });

			FillEllipseWithPathGradation(g,
				shapeRectInner, shapeRectOuter,
				Color.FromArgb(0, 0xFF, 0xFF, 0xFF), Color.FromArgb(0xFF, 0xFF, 0xFF, 0xFF),
				new[] { 0f, 0, 0.6f, 1 }, new[] { 0f, 0.55f, 0.9f, 1 });
		}
	}
}
