/*
 * Composes one image from layers: a shape drawn by subclass hooks on a square bitmap and widened
 * to the base width, with image and text layers between the shape's under and upper layers.
 * Depending on ShapeShadow, the result also gets a blurred drop shadow or a flattened ellipse
 * shadow below. Render is the entry point and calls RenderUnderLayer, RenderTextsAndImages and
 * RenderUpperLayer in that order onto one shared canvas. Sizes are percentages of Data.BaseSize,
 * and layer bitmaps from CreateShapeBitmap carry a 2-pixel margin on each side. The pixel passes
 * lock bitmaps as 32bpp ARGB and read bytes in B, G, R, A order.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace AquaMaker.Renderers
{
    /// <summary>
    /// The RenderUnderLayer and RenderUpperLayer hooks that take a Graphics are empty here, so a
    /// plain Renderer yields only images and texts, on transparent shape layers.
    /// </summary>
    class Renderer
    {
        /// <summary>
        /// Transparent padding in pixels on each side of layer bitmaps; canvas widths add it twice.
        /// </summary>
        private const int RenderMargin = 2;

        /// <summary>
        /// Virtual defaults a subclass can override.
        /// </summary>
        internal virtual bool IsSquare { get { return false; } }
        internal virtual bool IsColor2Used { get { return true; } }
        internal virtual bool IsBorderUsed { get { return false; } }

        /// <summary>
        /// In every branch the stacking order is under layer, images, texts, then upper layer, so
        /// content sits between the shape's base and its top layer. The returned bitmap is new and
        /// belongs to the caller; every intermediate bitmap is disposed here.
        /// </summary>
        internal Bitmap Render(Data data)
        {
            if (data.ShapeShadow == ShapeShadow.DropShadow)
            {
                // The under layer is square (base height plus margins), so its height sets the
                // canvas height while the width comes from BaseSize.Width.
                using (Bitmap underLayer = RenderUnderLayer(data))
                using (Bitmap canvas = new Bitmap(data.BaseSize.Width + RenderMargin * 2, underLayer.Height))
                {
                    LayoutShapeLayer(data, canvas, underLayer, 0, 0);
                    RenderTextsAndImages(data, canvas);

                    using (Bitmap upperLayer = RenderUpperLayer(data))
                        LayoutShapeLayer(data, canvas, upperLayer, 0, 0);

                    Point dropShadowOffset;
                    // The shadow is computed from the fully composed canvas, so images and texts
                    // cast it too.
                    using (Bitmap dropShadow = DropShadow(data, canvas, out dropShadowOffset, data.DropShadowData))
                    {
                        Rectangle shapeRect = new Rectangle(0, 0, canvas.Width, canvas.Height);
                        Rectangle dropShadowRect = new Rectangle(dropShadowOffset, dropShadow.Size);
                        // The shadow can reach left of or above the canvas because its offset
                        // starts at minus the blur, so the result is sized to the union and both
                        // parts shift by minus the union origin. Example: blur 4 and zero user
                        // offset put the shadow at (-4,-4); the union starts there, so the shadow
                        // is drawn at 0,0 and the canvas at 4,4.
                        Rectangle unionRect = Rectangle.Union(shapeRect, dropShadowRect);

                        Bitmap result = new Bitmap(unionRect.Width, unionRect.Height);
                        // Shadow first, then the canvas over it.
                        AlphaBlend(result, dropShadow, dropShadowRect.X - unionRect.X, dropShadowRect.Y - unionRect.Y);
                        AlphaBlend(result, canvas, shapeRect.X - unionRect.X, shapeRect.Y - unionRect.Y);
                        return result;
                    }
                }
            }
            else if (data.ShapeShadow == ShapeShadow.Reflecting)
            {
                // Declared outside the using block so the canvas outlives the layers disposed
                // there.
                Bitmap canvas = null;
                using (Bitmap shadowLayer = RenderShadowLayer(data))
                using (Bitmap underLayer = RenderUnderLayer(data))
                {
                    // Only 48% of the shadow layer's height is added; the rest overlaps the
                    // shape's bottom. Example: BaseSize 100x40 gives an under layer 44 high and a
                    // shadow layer 14 high, so the canvas is 44 + 6 = 50 high and the shadow
                    // starts at y 36.
                    canvas = new Bitmap(data.BaseSize.Width + RenderMargin * 2, underLayer.Height + (int)(shadowLayer.Height * 0.48f));
                    // Drawn before the under layer so the shape covers the overlapping part of the
                    // shadow.
                    LayoutShapeLayer(data, canvas, shadowLayer, 0, canvas.Height - shadowLayer.Height);
                    LayoutShapeLayer(data, canvas, underLayer, 0, 0);
                }
                RenderTextsAndImages(data, canvas);

                using (Bitmap upperLayer = RenderUpperLayer(data))
                        LayoutShapeLayer(data, canvas, upperLayer, 0, 0);
            
                return canvas;
            }
            else
            {
                Bitmap canvas = null;
                using (Bitmap underLayer = RenderUnderLayer(data))
                {
                    canvas = new Bitmap(data.BaseSize.Width + RenderMargin * 2, underLayer.Height);
                    LayoutShapeLayer(data, canvas, underLayer, 0, 0);
                }
                RenderTextsAndImages(data, canvas);

                using (Bitmap upperLayer = RenderUpperLayer(data))
                    LayoutShapeLayer(data, canvas, upperLayer, 0, 0);

                return canvas;
            }
        }

        /// <summary>
        /// Every image is drawn before any text, so texts lie over images.
        /// </summary>
        private void RenderTextsAndImages(Data data, Bitmap canvas)
        {
            RenderImages(data, canvas);
            RenderTexts(data, canvas);
        }

        private void RenderImages(Data data, Bitmap canvas)
        {
            // The list is walked back to front, so its first entry is drawn last and ends on top;
            // entries without an image are skipped.
            foreach (var imageData in data.Images.AsEnumerable().Reverse())
            {
                if (imageData.Image != null)
                {
                    using (Bitmap imageLayer = RenderImageLayer(data, imageData))
                    {
                        // Each shadow is blended just before its own layer, so it falls under that
                        // item but over items drawn earlier.
                        if (imageData.Shadow)
                            using (Bitmap shadow = DropShadow(data, imageLayer, out Point offset, imageData.DropShadowData))
                                AlphaBlend(canvas, shadow, offset.X, offset.Y);

                        AlphaBlend(canvas, imageLayer);
                    }
                }
            }
        }

        private void RenderTexts(Data data, Bitmap canvas)
        {
            foreach (var textData in data.Texts.AsEnumerable().Reverse())
            {
                // Empty text is skipped, so it neither draws nor casts a shadow.
                if (textData.Text.Length > 0)
                {
                    using (Bitmap textLayer = RenderTextLayer(data, textData))
                    {
                        if (textData.Shadow)
                            using (Bitmap shadow = DropShadow(data, textLayer, out Point offset, textData.DropShadowData))
                                AlphaBlend(canvas, shadow, offset.X, offset.Y);

                        AlphaBlend(canvas, textLayer);
                    }
                }
            }
        }

        /// <summary>
        /// Places a square shape bitmap at vertical position y. A square base is blended unchanged.
        /// Otherwise the left half is drawn at the left edge, the same left half mirrored at the
        /// right edge, and the one pixel column left of the middle is stretched across the gap, so
        /// the ends keep their form. The right end thus always mirrors the left. Example: BaseSize
        /// 100x40 gives shape width 44 and canvas width 104; hw is 22, the halves cover 0-22 and
        /// 82-104, and column 21 fills 22-82.
        /// </summary>
        private void LayoutShapeLayer(Data data, Bitmap canvas, Bitmap shape, int x, int y)
        {
            if (data.BaseSize.Width == data.BaseSize.Height)
            {
                AlphaBlend(canvas, shape, 0, y);
            }
            else
            {
                using (Graphics g = Graphics.FromImage(canvas))
                {
                    int hw = shape.Width / 2;

                    g.DrawImage(shape, new Rectangle(0, y, hw, shape.Height), 0, 0, hw, shape.Height, GraphicsUnit.Pixel);
                    // Translating by the canvas width and scaling x by -1 maps x to canvas.Width -
                    // x, so the same destination rectangle lands mirrored against the right edge.
                    g.TranslateTransform(canvas.Width, 0);
                    g.ScaleTransform(-1, 1);
                    g.DrawImage(shape, new Rectangle(0, y, hw, shape.Height), 0, 0, hw, shape.Height, GraphicsUnit.Pixel);
                    // Reset before the middle strip, which must be drawn unmirrored.
                    g.ResetTransform();
                    g.DrawImage(shape, new Rectangle(hw, y, canvas.Width - hw - hw, shape.Height), hw - 1, 0, 1, shape.Height, GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Builds the Reflecting shadow: an ellipse 0.8 by 0.25 of the base height fading from
        /// transparent at its outline to Color1 at alpha 100 inward, then a smaller highlight
        /// ellipse added on top. The bitmap has the square layer width, so LayoutShapeLayer
        /// stretches it like the shape. Example: height 40 gives a 44x14 bitmap and a 32x10 ellipse
        /// at (6,2).
        /// </summary>
        private Bitmap RenderShadowLayer(Data data)
        {
            float rw = data.BaseSize.Height * 0.8f;
            float rh = data.BaseSize.Height * 0.25f;
            var canvas = new Bitmap(data.BaseSize.Height + RenderMargin * 2, (int)rh + RenderMargin * 2);
            RectangleF shadowRect = new RectangleF((canvas.Width - rw) / 2, 2, rw, rh);

            using (Graphics g = Graphics.FromImage(canvas))
            {
                // Blend factors run from surround color (0) to center color (1) over positions
                // from the outline inward; here the full center color is reached 65% of the way
                // in.
                FillEllipseWithPathGradation(g, shadowRect, shadowRect.InflateRect(1),
                    Color.FromArgb(000, data.Color1.ToColor()), Color.FromArgb(100, data.Color1.ToColor()),
                    new float[] { 0f, 0.04f, 0.9f, 1f, 1f }, new float[] { 0f, 0.1f, 0.45f, 0.65f, 1.0f });

                float hw = data.BaseSize.Height * 0.4f;
                float hh = data.BaseSize.Height * 0.25f;
                RectangleF hilightRect = new RectangleF((canvas.Width - hw) / 2, (canvas.Height - hh) / 2, hw, hh);
                // The highlight gets its own bitmap so it can be added to the shadow's color
                // channels instead of painted over them.
                using (Bitmap hilightBmp = new Bitmap(canvas.Width, canvas.Height))
                using (Graphics g2 = Graphics.FromImage(hilightBmp))
                {
                    FillEllipseWithPathGradation(g2, hilightRect, hilightRect.InflateRect(1),
                        Color.FromArgb(000, data.HilightColor), Color.FromArgb(180, data.HilightColor),
                        new float[] { 0f, 0.01f, 1f, 1f }, new float[] { 0f, 0.2f, 0.8f, 1.0f });

                    AdditiveSynthesis(canvas, hilightBmp);
                }
            }

            return canvas;
        }

        /// <summary>
        /// Converts percentage settings to pixels: blur is Blur percent of base height, and the
        /// user offset is Offset percent of base width and height, added to the raw shadow offset
        /// of minus the blur. Example: BaseSize 100x40, Blur 10 and Offset (5,0) give blur 4 and
        /// offset (1,-4).
        /// </summary>
        private Bitmap DropShadow(Data data, Bitmap srcBmp, out Point offset, DropShadowData dropShadowData)
        {
            int blur = (int)(data.BaseSize.Height * dropShadowData.Blur / 100f);
            offset = default;
            Point srcOffset;
            Bitmap canvas = DropShadow(srcBmp, out srcOffset, blur, Color.FromArgb(dropShadowData.Alpha, dropShadowData.Color.ToColor()), dropShadowData.UseColor);
            offset.X = srcOffset.X + (int)(dropShadowData.Offset.X / 100f * data.BaseSize.Width);
            offset.Y = srcOffset.Y + (int)(dropShadowData.Offset.Y / 100f * data.BaseSize.Height);
            return canvas;
        }

        /// <summary>
        /// Box-blurs the source alpha into a new bitmap inflated by blur pixels on every side;
        /// offset (-blur,-blur) tells the caller where its top-left sits relative to the source.
        /// Each output pixel averages a (2*blur+1)-square window, and pixels outside the source
        /// count as transparent because the sum is still divided by the whole window size, which
        /// makes the shadow fade at its edges. Work per pixel grows with the window area.
        /// </summary>
        private unsafe Bitmap DropShadow(Bitmap srcBmp, out Point offset, int blur, Color shadowColor, bool useColor)
        {
            Rectangle srcRect = new Rectangle(0, 0, srcBmp.Width, srcBmp.Height);
            Rectangle dstRect = srcRect;
            dstRect.Inflate(blur, blur);
            offset = new Point(-blur, -blur);
            var canvas = new Bitmap(dstRect.Width, dstRect.Height);

            var dstBmp = canvas.LockBits(new Rectangle(0, 0, dstRect.Width, dstRect.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            var srcBmpData = srcBmp.LockBits(srcRect, ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            var dst = (byte*)dstBmp.Scan0.ToPointer();
            // src starts 2*blur pixels above and left of the source origin, so for output pixel
            // (x,y) pSrc points at source (x-2*blur, y-2*blur), the window's top-left. As the
            // output origin sits at source (-blur,-blur), the window is centred on the matching
            // source pixel. Out-of-range pointers are formed but never read, thanks to the bounds
            // checks below.
            var src = (byte*)srcBmpData.Scan0.ToPointer() + (-blur - blur) * srcBmpData.Stride + (-blur - blur) * 4;
            int dstW = dstRect.Width;
            int dstH = dstRect.Height;
            int srcW = srcBmp.Width;
            int srcH = srcBmp.Height;
            // Window size in pixels; blur 0 gives 1, which copies the source alpha.
            int pixels = (1 + blur + blur) * (1 + blur + blur);
            float alpha = (float)shadowColor.A / byte.MaxValue;

            int dstStride = dstBmp.Stride;
            int srcStride = srcBmpData.Stride;

            // Color mode paints every pixel in the shadow color; only alpha comes from the source.
            if (useColor)
            {
                byte shadowR = shadowColor.R;
                byte shadowG = shadowColor.G;
                byte shadowB = shadowColor.B;

                for (int y = 0; y < dstH; y++)
                {
                    // Format32bppArgb keeps each pixel as bytes B, G, R, A, so offset 3 is alpha.
                    var pDst = dst;
                    var pSrc = src;
                    for (int x = 0; x < dstW; x++)
                    {
                        // a sums the window's alpha; the output alpha is a / pixels in integer
                        // division, then scaled by the shadow color's alpha. Example: blur 1 gives
                        // pixels 9; four opaque pixels sum 1020, /9 gives 113, and shadow alpha
                        // 255 keeps it 113.
                        int a = 0;
                        {
                            var pSrc2 = pSrc;
                            // y2 and x2 are source coordinates; rows and columns outside the
                            // source are skipped but the pointers still advance so they stay
                            // aligned.
                            for (int y2 = y - blur - blur; y2 <= y; y2++)
                            {
                                if (y2 >= 0 && y2 < srcH)
                                {
                                    var pSrc3 = pSrc2;
                                    for (int x2 = x - blur - blur; x2 <= x; x2++)
                                    {
                                        if (x2 >= 0 && x2 < srcW)
                                            a += *(pSrc3 + 3);
                                        pSrc3 += 4;
                                    }
                                }
                                pSrc2 += srcStride;
                            }
                        }
                        *pDst = shadowB;
                        *(pDst + 1) = shadowG;
                        *(pDst + 2) = shadowR;
                        *(pDst + 3) = (byte)(a / pixels * alpha);
                        pDst += 4;
                        pSrc += 4;
                    }
                    dst += dstStride;
                    src += srcStride;
                }
            }
            else
            {
                for (int y = 0; y < dstH; y++)
                {
                    var pDst = dst;
                    var pSrc = src;
                    for (int x = 0; x < dstW; x++)
                    {
                        // RGB becomes the alpha-weighted mean of the window's colors, so
                        // transparent pixels do not darken it; alpha is computed as in color mode.
                        int r = 0, g = 0, b = 0, a = 0;
                        var pSrc2 = pSrc;
                        for (int y2 = y - blur - blur; y2 <= y; y2++)
                        {
                            if (y2 >= 0 && y2 < srcH)
                            {
                                var pSrc3 = pSrc2;
                                for (int x2 = x - blur - blur; x2 <= x; x2++)
                                {
                                    if (x2 >= 0 && x2 < srcW)
                                    {
                                        r += *pSrc3 * *(pSrc3 + 3);
                                        g += *(pSrc3 + 1) * *(pSrc3 + 3);
                                        b += *(pSrc3 + 2) * *(pSrc3 + 3);
                                        a += *(pSrc3 + 3);
                                    }
                                    pSrc3 += 4;
                                }
                            }
                            pSrc2 += srcStride;
                        }

                        // a is 0 only for a fully transparent window; skipping avoids division by
                        // zero and leaves RGB unwritten.
                        if (a > 0)
                        {
                            *pDst = (byte)(r / a);
                            *(pDst + 1) = (byte)(g / a);
                            *(pDst + 2) = (byte)(b / a);
                        }
                        *(pDst + 3) = (byte)(a / pixels * alpha);

                        pDst += 4;
                        pSrc += 4;
                    }
                    dst += dstStride;
                    src += srcStride;
                }
            }

            // Both bitmaps stay locked until here; the canvas is usable only after its UnlockBits.
            srcBmp.UnlockBits(srcBmpData);
            canvas.UnlockBits(dstBmp);

            return canvas;
        }

        /// <summary>
        /// Draws one image on a transparent layer the size of the base plus margins. Its height is
        /// Size percent of base height, at least 1 pixel, and its width keeps the image's aspect
        /// ratio; it is centred on the shape, shifted by Offset percent of the base size, and
        /// turned about its own centre. Example: height 40, Size 50 and a 200x100 image give ih 20
        /// and iw 40.
        /// </summary>
        private Bitmap RenderImageLayer(Data data, ImageData imageData)
        {
            RectangleF shapeRect;
            var canvas = CreateShapeBitmap(data, out shapeRect, square: false);
            using (Graphics g = Graphics.FromImage(canvas))
            {
                PointF shapeCenter = shapeRect.Center();

                float ih = Math.Max(data.BaseSize.Height * imageData.Size / 100f, 1);
                float iw = Math.Max(ih / imageData.Image.Height * imageData.Image.Width, 1);
                g.TranslateTransform(data.BaseSize.Width * imageData.Offset.X / 100f, data.BaseSize.Height * imageData.Offset.Y / 100f);
                g.TranslateTransform(shapeCenter.X - iw / 2, shapeCenter.Y - ih / 2);
                // Graphics prepends each transform, so the turn about the image centre applies
                // before the two translations; the angle is negated so a positive Angle turns
                // counter-clockwise on screen.
                if (imageData.Angle != 0)
                {
                    g.TranslateTransform(iw / 2, ih / 2);
                    g.RotateTransform(-imageData.Angle);
                    g.TranslateTransform(-iw / 2, -ih / 2);
                }

                g.DrawImage(imageData.Image, 0, 0, iw, ih);

                // Alpha below 255 redraws the layer through a color matrix that keeps RGB and
                // multiplies alpha by Alpha/255, about 0.5 for 128; the first bitmap is disposed
                // and the copy returned, so the caller owns exactly one bitmap.
                if (imageData.Alpha < 255)
                {
                    var canvas2 = new Bitmap(canvas.Width, canvas.Height);
                    using (ImageAttributes ia = new ImageAttributes())
                    using (Graphics g2 = Graphics.FromImage(canvas2))
                    {
                        var cm = new ColorMatrix();
                        cm.Matrix00 = 1f;
                        cm.Matrix11 = 1f;
                        cm.Matrix22 = 1f;
                        cm.Matrix33 = imageData.Alpha / 255f;
                        cm.Matrix44 = 1f;
                        ia.SetColorMatrix(cm);
                        g2.DrawImage(canvas, new Rectangle(0, 0, canvas.Width, canvas.Height), 0, 0, canvas.Width, canvas.Height, GraphicsUnit.Pixel, ia);
                        canvas.Dispose();
                        return canvas2;
                    }
                }
            }
            return canvas;
        }

        /// <summary>
        /// Draws multi-line text as a block centred on the shape. Font size is FontSize percent of
        /// base height in pixels, the offset is a percentage of the shape rectangle, and rotation
        /// turns about the shape centre. The lines are measured once to find the block size, then
        /// measured again and drawn from the centred block origin.
        /// </summary>
        private Bitmap RenderTextLayer(Data data, TextData textData)
        {
            RectangleF shapeRect;
            var canvas = CreateShapeBitmap(data, out shapeRect, square: false);
            using (Graphics g = Graphics.FromImage(canvas))
            using (Font font = new Font(textData.FontFace, (textData.FontSize / 100f * data.BaseSize.Height), textData.FontStyle, GraphicsUnit.Pixel))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                PointF shapeCenter = shapeRect.Center();
                g.TranslateTransform(textData.Offset.X / 100f * shapeRect.Width, textData.Offset.Y / 100f * shapeRect.Height);
                if (textData.Angle != 0)
                {
                    g.TranslateTransform(shapeCenter.X, shapeCenter.Y);
                    g.RotateTransform(-textData.Angle);
                    g.TranslateTransform(-shapeCenter.X, -shapeCenter.Y);
                }
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                // Trailing spaces count in the measurement, so lines ending in spaces are wider
                // and centre accordingly.
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;

                // CRLF becomes LF first, so a lone CR stays inside its line.
                var lines = textData.Text.Replace("\r\n", "\n").Split('\n');

                var pos = new PointF(0, 0);
                RectangleF measureRect = default;
                // Lines stack downward by their own height times LineSpace percent, so 100 adds no
                // gap. A RectangleF with zero width or height counts as empty, so the next line
                // replaces it in the union instead of joining it.
                foreach (var line in lines)
                {
                    var sz = new RectangleF(pos, g.MeasureString(line, font, pos, format));
                    measureRect = measureRect.IsEmpty ? sz : RectangleF.Union(measureRect, sz);
                    pos.Y += sz.Height * textData.LineSpace / 100f;
                }

                // Centres the measured block in the shape rectangle; the offset and rotation set
                // earlier still apply on top.
                pos.X = (shapeRect.Left + shapeRect.Right - measureRect.Width) / 2;
                pos.Y = (shapeRect.Top + shapeRect.Bottom - measureRect.Height) / 2;

                foreach (var line in lines)
                {
                    var sz = new RectangleF(pos, g.MeasureString(line, font, pos, format));
                    // A brush is made for each line's own rectangle and disposed after that line
                    // is drawn.
                    using (var brush = textData.CreateBrush(sz))
                    {
                        float x = pos.X;
                        // Center centres each line within the block width; any other value leaves
                        // it at the block's left edge.
                        if (textData.Alignment == StringAlignment.Center)
                            x += (measureRect.Width - sz.Width) / 2;
                        g.DrawString(line, font, brush, new PointF(x, pos.Y), format);
                    }
                    pos.Y += sz.Height * textData.LineSpace / 100f;
                }
            }
            return canvas;
        }

        /// <summary>
        /// Square mode uses base height for both sides and gives the bitmap that shape hooks draw
        /// on before LayoutShapeLayer widens it; otherwise the full base size is used. shapeRect is
        /// the area inside the margin. Example: BaseSize 100x40 gives 44x44 or 104x44, with
        /// shapeRect at (2,2).
        /// </summary>
        protected Bitmap CreateShapeBitmap(Data data, out RectangleF shapeRect, bool square)
        {
            int w, h;
            if (square)
            {
                w = h = data.BaseSize.Height + RenderMargin * 2;
                shapeRect = new RectangleF(RenderMargin, RenderMargin, data.BaseSize.Height, data.BaseSize.Height);
            }
            else
            {
                w = data.BaseSize.Width + RenderMargin * 2;
                h = data.BaseSize.Height + RenderMargin * 2;
                shapeRect = new RectangleF(RenderMargin, RenderMargin, data.BaseSize.Width, data.BaseSize.Height);
            }
            return new Bitmap(w, h);
        }

        /// <summary>
        /// Creates the square layer with antialiasing and hands it to the overridable drawing hook;
        /// the base hook draws nothing, so the layer stays transparent.
        /// </summary>
        protected virtual Bitmap RenderUpperLayer(Data data)
        {
            RectangleF shapeRect;
            var canvas = CreateShapeBitmap(data, out shapeRect, square: true);
            using (var g = Graphics.FromImage(canvas))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                RenderUpperLayer(data, g, canvas, shapeRect);
            }
            return canvas;
        }

        protected virtual void RenderUpperLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
        {
        }

        /// <summary>
        /// Same pattern as RenderUpperLayer, for the layer beneath images and texts.
        /// </summary>
        protected virtual Bitmap RenderUnderLayer(Data data)
        {
            RectangleF shapeRect;
            var canvas = CreateShapeBitmap(data, out shapeRect, square: true);
            using (var g = Graphics.FromImage(canvas))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                RenderUnderLayer(data, g, canvas, shapeRect);
            }
            return canvas;
        }

        protected virtual void RenderUnderLayer(Data data, Graphics g, Bitmap bmp, RectangleF shapeRect)
        {
        }

        /// <summary>
        /// Draws srcBmp over destBmp at (x,y) with normal alpha compositing, opening a fresh
        /// Graphics for each call.
        /// </summary>
        protected void AlphaBlend(Bitmap destBmp, Bitmap srcBmp, float x = 0, float y = 0)
        {
            using (Graphics g = Graphics.FromImage(destBmp))
                g.DrawImage(srcBmp, x, y);
        }

        /// <summary>
        /// Adds the source color, weighted by source alpha, to each destination channel and clamps
        /// at 255; destination alpha is left as it was and transparent source pixels are skipped.
        /// The loop runs over the destination size, so the source must be at least as large.
        /// Example: destination 200 plus source 100 at alpha 128 adds 100*128/255 = 50, giving 250.
        /// </summary>
        protected unsafe void AdditiveSynthesis(Bitmap destBmp, Bitmap srcBmp)
        {
            BitmapData destBmpData = destBmp.LockBits(new Rectangle(0, 0, destBmp.Width, destBmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            BitmapData srcBmpData = srcBmp.LockBits(new Rectangle(0, 0, srcBmp.Width, srcBmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte* destP = (byte*)destBmpData.Scan0.ToPointer();
            int destStride = destBmpData.Stride;
            byte* srcP = (byte*)srcBmpData.Scan0.ToPointer();
            int srcStride = srcBmpData.Stride;
            int px, py;
            int w = destBmp.Width;
            int h = destBmp.Height;
            for (py = 0; py < h; py++)
            {
                var dp = destP;
                var sp = srcP;
                for (px = 0; px < w; px++)
                {
                    if (*(sp + 3) > 0)
                    {
                        *dp = (byte)Math.Min(*dp + (*sp * *(sp + 3) / byte.MaxValue), byte.MaxValue);
                        *(dp + 1) = (byte)Math.Min(*(dp + 1) + (*(sp + 1) * *(sp + 3) / byte.MaxValue), byte.MaxValue);
                        *(dp + 2) = (byte)Math.Min(*(dp + 2) + (*(sp + 2) * *(sp + 3) / byte.MaxValue), byte.MaxValue);
                    }
                    dp += 4;
                    sp += 4;
                }
                destP += destStride;
                srcP += srcStride;
            }
            destBmp.UnlockBits(destBmpData);
            srcBmp.UnlockBits(srcBmpData);
        }

        /// <summary>
        /// Border thickness in pixels: BorderSize percent of base height, never below 1. Example:
        /// height 40 and BorderSize 2 give 0.8, truncated to 0 and raised to 1.
        /// </summary>
        protected int CalcFrameSize(Data data)
        {
            return Math.Max(1, (int)(data.BaseSize.Height * data.BorderSize / 100f));
        }

        /// <summary>
        /// Fills an ellipse with a vertical gradient from col1 at the top to col2 at the bottom.
        /// The brush rectangle is one pixel larger on each side so the ellipse lies wholly inside
        /// it. A Blend is set only when factors are given, and then blendPositions must be given
        /// with the same length.
        /// </summary>
        protected void FillEllipseWithLinearGradation(Graphics g, RectangleF shapeRect, Color col1, Color col2, float[] blendFactors = null, float[] blendPositions = null)
        {
            var rect = shapeRect;
            rect.Inflate(1, 1);
            using (var brush = new LinearGradientBrush(rect, col1, col2, LinearGradientMode.Vertical))
            {
                if (blendFactors != null)
                {
                    brush.Blend = new Blend()
                    {
                        Factors = blendFactors,
                        Positions = blendPositions
                    };
                }

                g.FillEllipse(brush, shapeRect);
            }
        }

        /// <summary>
        /// Fills the ellipse of fillRect with a radial gradient shaped by the ellipse of brushRect:
        /// surroundColor on that outline and centerColor at its centre.
        /// </summary>
        protected void FillEllipseWithPathGradation(Graphics g, RectangleF fillRect, RectangleF brushRect, Color surroundColor, Color centerColor, float[] blendFactors = null, float[] blendPositions = null)
        {
            using (var path = new GraphicsPath())
            {
                path.AddEllipse(brushRect);
                using (var brush = new PathGradientBrush(path))
                {
                    brush.SurroundColors = new Color[] { surroundColor };
                    brush.CenterColor = centerColor;
                    brush.CenterPoint = brushRect.Center();
                    if (blendFactors != null)
                    {
                        brush.Blend = new Blend()
                        {
                            Factors = blendFactors,
                            Positions = blendPositions,
                        };
                    }

                    g.FillEllipse(brush, fillRect);
                }
            }
        }

        /// <summary>
        /// Same vertical gradient as the ellipse version, sized to the path's bounds plus one pixel
        /// on each side.
        /// </summary>
        protected void FillPathWithLinearGradation(Graphics g, GraphicsPath path, Color col1, Color col2, float[] blendFactors = null, float[] blendPositions = null)
        {
            var rect = path.GetBounds();
            rect.Inflate(1, 1);
            using (var brush = new LinearGradientBrush(rect, col1, col2, LinearGradientMode.Vertical))
            {
                if (blendFactors != null)
                {
                    brush.Blend = new Blend()
                    {
                        Factors = blendFactors,
                        Positions = blendPositions
                    };
                }

                g.FillPath(brush, path);
            }
        }
    }
}
