/*
 * Renders the rectangle design by handing the shared shape renderer a path that is exactly the
 * shape rectangle.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
	internal class RectangleRenderer : ShapeRenderer
	{
		protected override GraphicsPath CreateShapePath(Data data, RectangleF shapeRect)
		{
			GraphicsPath path = new GraphicsPath();
			path.AddRectangle(shapeRect);
			return path;
		}
	}
}
