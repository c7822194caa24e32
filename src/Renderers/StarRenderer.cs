/*
 * Builds a five-pointed star path for the shared shape renderer and reports IsSquare as true.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
	internal class StarRenderer : ShapeRenderer
	{
		internal override bool IsSquare { get { return true; } }

		protected override GraphicsPath CreateShapePath(Data data, RectangleF shapeRect)
		{
			GraphicsPath path = new GraphicsPath();
			PointF center = shapeRect.Center();
			float outRad = shapeRect.Height * 0.5f;
			float inRad = shapeRect.Height * 0.5f * 0.5f;
			int count = 10;
			double unitRad = (2 * Math.PI) / count;
			double startRad = Math.PI / 2;
			// Each step adds one outer point and the inner vertex after it, going clockwise from
			// the top; the inner radius is half the outer. CloseAllFigures then joins the five
			// segments into one outline.
			for (int i = 0; i < count; i += 2)
			{
				var x1 = (float)(center.X + Math.Cos(i * -unitRad + startRad) * outRad);
				var y1 = (float)(center.Y + -Math.Sin(i * -unitRad + startRad) * outRad);
				var x2 = (float)(center.X + Math.Cos(i * -unitRad - unitRad + startRad) * inRad);
				var y2 = (float)(center.Y + -Math.Sin(i * -unitRad - unitRad + startRad) * inRad);
				path.AddLine(x1, y1, x2, y2);
			}
			path.CloseAllFigures();

			return path;
		}
	}
}
