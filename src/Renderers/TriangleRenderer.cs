/*
 * Builds an equilateral triangle with rounded corners for ShapeRenderer, centred vertically in the
 * given rectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
    internal class TriangleRenderer : ShapeRenderer
    {
        internal override bool IsSquare { get { return true; } }

        protected override GraphicsPath CreateShapePath(Data data, RectangleF shapeRect)
        {
            var gp = new GraphicsPath();

            // The height is width × √3 / 2; for example, a width of 100 gives a height of about
            // 86.6, and an r of about 17.3 as each corner arc's diameter.
            var height = (float)(shapeRect.Width / 2 * Math.Sqrt(3));
            var cr = shapeRect.Center();
            shapeRect.Height = height;
            shapeRect.Y = cr.Y - height / 2;

            var r = shapeRect.Height * 0.2f;

            // Three 120° arcs form the top, bottom-right and bottom-left corners, and GraphicsPath
            // joins them with straight sides.
            gp.AddArc(shapeRect.Center().X - r / 2, shapeRect.Y, r, r, 210, 120);
            gp.AddArc(shapeRect.Right - r, shapeRect.Bottom - r, r, r, 330, 120);
            gp.AddArc(shapeRect.X, shapeRect.Bottom - r, r, r, 450, 120);
            gp.CloseAllFigures();

            return gp;
        }
    }
}
