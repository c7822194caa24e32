/*
 * Shows one image enlarged by a whole-number zoom, with scrollbars sized to the enlarged image.
 * Setting Image or Zoom recomputes the scroll area through UpdateMinSize and repaints, and OnPaint
 * then draws at the current scroll offset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace AquaMaker.Controls
{
    public class PreviewControl : UserControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        public PreviewControl()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        int zoom = 1;

        internal int Zoom
        {
            get { return zoom; }
            set
            {
                if (zoom != value) {
                    zoom = value;
                    UpdateMinSize();
                    this.Invalidate();
                }
            }
        }

        Image image;

        internal Image Image
        {
            set
            {
                if (image != value) {
                    // The control takes ownership of its image: the one being replaced is
                    // disposed, so callers must not keep using it after assigning a new one.
                    if (image != null) {
                        image.Dispose();
                    }
                    image = value;
                    UpdateMinSize();
                    this.Invalidate();
                }
            }
        }

        private void UpdateMinSize()
        {
            if (image == null) {
                this.AutoScrollMinSize = Size.Empty;
                return;
            }
            // For example, a 32x32 image at zoom 4 gives a 128x128 scroll area.
            this.AutoScrollMinSize = new Size(image.Width * zoom, image.Height * zoom);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image != null) {
                // Nearest-neighbour sampling with a half-pixel offset draws each source pixel as a
                // sharp zoom-by-zoom block instead of blurring it.
                e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                // AutoScrollPosition is negative once scrolled, so drawing there shifts the image
                // up and left.
                e.Graphics.DrawImage(image, AutoScrollPosition.X, AutoScrollPosition.Y,
                                         image.Width * zoom, image.Height * zoom);
            }
        }
    }
}
