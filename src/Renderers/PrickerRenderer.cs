/*
 * Builds a closed toothed outline for ShapeRenderer, with 20 outer tips alternating with 20 inner
 * notches around the rectangle's centre.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
    internal class PrickerRenderer : ShapeRenderer
    {
        internal override bool IsSquare { get { return true; } }

        protected override GraphicsPath CreateShapePath(Data data, RectangleF shapeRect)
        {
            var gp = new GraphicsPath();

            var cp = shapeRect.Center();
            float outerRadius = shapeRect.Height * 0.5f;
            float innerRadius = shapeRect.Height * 0.43f;

            const int division = 40;
            // The step is 9°. Starting at 99° puts the first notch, at 90°, straight up, and the
            // negative angle walks clockwise on screen.
            double step = 2 * Math.PI / division;
            double offset = Math.PI / 2 + step;
            // i advances by 2, so each pass adds one tip-to-notch segment. Consecutive AddLine
            // calls are joined, which supplies the notch-to-tip edges, and CloseAllFigures adds
            // the last one.
            for (int i = 0; i < division; i += 2) {
                float x = (float)(cp.X + Math.Cos(-step * i + offset) * outerRadius);
                float y = (float)(cp.Y - Math.Sin(-step * i + offset) * outerRadius);
                float x2 = (float)(cp.X + Math.Cos(-step * i - step + offset) * innerRadius);
                float y2 = (float)(cp.Y - Math.Sin(-step * i - step + offset) * innerRadius);
                gp.AddLine(x, y, x2, y2);
            }

            gp.CloseAllFigures();

            return gp;
        }
    }
}
