/*
 * Draws a glossy round button in two layers using the base class's ellipse fill helpers. The under
 * layer lays a Color1-to-Color2 body, then adds a highlight drawn in a separate buffer and merged
 * by AdditiveSynthesis, then a white edge. The upper layer adds a white sheen at the top, a Color1
 * glow and a white reflection at the bottom. Each fill paints over the previous one, so the order
 * of the calls sets the look.
 */
using System.Drawing;

namespace AquaMaker.Renderers
{
    internal class Circle02Renderer : Renderer
    {
        protected override void RenderUpperLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
        {
            var rect = shapeRect.UpperSubRect(0.7f, 0.5f, 0.02f);

            FillEllipseWithLinearGradation(g, rect,
                Color.FromArgb(250, 255, 255, 255),
                Color.FromArgb(0, 255, 255, 255),
                new[] { 0f, 0.90f, 1f },
                new[] { 0f, 0.70f, 1f });

            RectangleF baseRect;
            baseRect = shapeRect.UnderSubRect(1.07f, 1.07f, 0f);
            // Nudges the gradient's reference rectangle one pixel down relative to the shape.
            baseRect.Y += 1;

            FillEllipseWithPathGradation(g, shapeRect, baseRect,
                Color.FromArgb(255, data.Color1.ToColor()),
                Color.FromArgb(0, data.Color1.ToColor()),
                new[] { 0.1f, 0.9f, 1f, 1f }, new[] { 0f, 0.1f, 0.18f, 1f });

            var rect2 = shapeRect.UnderSubRect(0.7f, 0.5f, 0.04f);
            FillEllipseWithLinearGradation(g, rect2,
                Color.FromArgb(0, 255, 255, 255),
                Color.FromArgb(210, 255, 255, 255),
                new[] { 0f, 0f, 1f },
                new[] { 0f, 0.6f, 1f });
        }

        protected override void RenderUnderLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
        {
            var baseRect = shapeRect.UpperSubRect(1.5f, 1.5f, 0);
            // Here the reference rectangle is nudged one pixel up instead.
            baseRect.Y -= 1;

            FillEllipseWithPathGradation(g, shapeRect, baseRect,
                data.Color1.ToColor(), data.Color2.ToColor(),
                new[] { 0f, 0.5f, 1f }, new[] { 0f, 0.6f, 1f });

            // The highlight is drawn into a blank bitmap the size of bmp, so that
            // AdditiveSynthesis combines it with bmp instead of it being blended through g; the
            // buffer and its Graphics are disposed right after.
            using (var buff = new Bitmap(bmp.Width, bmp.Height))
            using (var g2 = Graphics.FromImage(buff)) {

                RectangleF hr = shapeRect.UnderSubRect(1.16f, 1.16f, 0);
                hr.Y += 1;

                FillEllipseWithPathGradation(g2, shapeRect, hr,
                                             Color.FromArgb(170, data.HilightColor),
                                             Color.FromArgb(0, data.HilightColor),
                                             new[] { 0f, 0.9f, 1f, 1f }, new[] { 0f, 0.28f, 0.34f, 1f });

                AdditiveSynthesis(bmp, buff);
            }

            // The white edge fade uses a rectangle one pixel larger than the shape as its outer
            // bound.
            FillEllipseWithPathGradation(g, shapeRect, shapeRect.InflateRect(1),
                                            Color.FromArgb(255, 255, 255, 255),
                                            Color.FromArgb(0, 255, 255, 255),
                                            new[] { 0.5f, 1f, 1f }, new[] { 0f, 0.12f, 1f });
        }
    }
}
