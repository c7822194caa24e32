/*
 * Paints a circle in two layers. The under layer fills it with a linear gradient from Color1 to
 * white, darkens it with a path gradient of translucent black, and outlines it. The upper layer
 * adds a white highlight that fades out over an upper sub-rectangle.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
	internal class Circle00Renderer: Renderer
	{
		/// <summary>
		/// Only Color1 is read when drawing.
		/// </summary>
		internal override bool IsColor2Used
		{
			get { return false; }
		}

		protected override void RenderUpperLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
		{
			var innerRect = shapeRect.UpperSubRect(0.7f, 0.55f, 0.04f);
			FillEllipseWithLinearGradation(
				g,
				innerRect,
				Color.FromArgb(250, 255, 255, 255),
				Color.FromArgb(0, 255, 255, 255),
				new[] { 0, 0.9f, 1 },
				new[] { 0, 0.7f, 1 });
		}

		protected override void RenderUnderLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
		{
			FillEllipseWithLinearGradation(
				g,
				shapeRect,
				data.Color1.ToColor(),
				Color.FromArgb(255, 255, 255, 255),
				null,
				null);

			FillEllipseWithPathGradation(
				g,
				shapeRect,
				shapeRect,
				Color.FromArgb(130, 0, 0, 0),
				Color.FromArgb(0, 0, 0, 0),
				new[] { 0, 1, 1f },
				new[] { 0, 0.15f, 1 });

			using (var pen = new Pen(Color.FromArgb(160, 0, 0, 0), 0.1f))
				g.DrawEllipse(pen, shapeRect);
		}
	}
}
