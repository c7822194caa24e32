/*
 * Draws a hue ring with a saturation/value square inside it, and lets the user pick a color by
 * pressing and dragging on either one. OnLoad sizes the ring from the smaller client dimension,
 * builds the ring image once and allocates the square's bitmap, whose pixels come from the current
 * hue. OnPaint copies both images and marks the current hue and S/V. A left press picks which area
 * to drag, and each drag step writes HSVColor, whose setter redraws as needed and raises
 * HSVColorChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace AquaMaker
{
	public partial class HSVColorPickerControl : UserControl
	{
		private enum HitArea
		{
			None,
			Hue,
			SV
		}

		private Bitmap hueBitmap;
		private float hueRadiusMax;
		private float hueRadiusMin;
		private Bitmap svBitmap;
		/// <summary>
		/// Position of svBitmap in client coordinates; Drag and OnPaint map between it and S/V
		/// using the same 2-pixel border offset that RenderSVBitmap uses.
		/// </summary>
		private Rectangle svRect;
		private HitArea dragArea = HitArea.None;

		HSVColor hsv = new HSVColor();

		public HSVColorPickerControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			if (disposing && this.hueBitmap != null)
				this.hueBitmap.Dispose();

			if (disposing && this.svBitmap != null)
				this.svBitmap.Dispose();

			base.Dispose(disposing);
		}

		internal HSVColor HSVColor
		{
			get
			{
				return this.hsv;
			}

			set
			{
				// Assigning an equal value neither redraws nor raises the event. Only a hue change
				// re-renders the square, because its pixels are computed from the hue; S or V
				// changes just move the marker on the next paint.
				if (this.hsv != value)
				{
					var prev = this.hsv;
					this.hsv = value;
					if (this.IsHandleCreated)
					{
						if (prev.H != this.hsv.H)
							RenderSVBitmap();
						this.Invalidate();
					}
					OnHSVColorChanged();
				}
			}
		}

		[Category("イベント"), Browsable(true)]
		public event EventHandler HSVColorChanged;
		
		protected void OnHSVColorChanged()
		{
			if (this.HSVColorChanged != null)
				HSVColorChanged(this, null);
		}

		/// <summary>
		/// Fills every pixel of a side-by-side square with a fully saturated, full-value color
		/// whose hue is that pixel's angle around the centre; OnLoad clips it to the ring.
		/// </summary>
		private static unsafe Bitmap CreateHueBitmap(int side)
		{
			var bmp = new Bitmap(side, side);
			var data = bmp.LockBits(new Rectangle(0, 0, side, side), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			byte* p = (byte*)data.Scan0;
			int stride = data.Stride;
			int width = side, height = side;
			float cx = width / 2.0f, cy = height / 2.0f;

			for (int y = 0; y < height; y++)
			{
				byte* pp = p;
				for (int x = 0; x < width; x++)
				{
					// The y difference is flipped so hue grows counter-clockwise from 0 at the
					// right: straight above the centre gives 90, straight below gives -90, which
					// becomes 270.
					float hue = (float)(Math.Atan2(cy - y, x - cx) * 180 / Math.PI);
					if (hue < 0)
						hue += 360;

					var hsv = new HSVColor(hue, 1, 1);
					var color = hsv.ToColor();
					pp[0] = color.B;
					pp[1] = color.G;
					pp[2] = color.R;
					pp[3] = 255;

					pp += 4;
				}

				p += stride;
			}

			bmp.UnlockBits(data);

			return bmp;
		}

		private static GraphicsPath CreateRingPath(int side, float max, float min)
		{
			var path = new GraphicsPath();
			// Under the default alternate fill mode the second ellipse becomes a hole, so filling
			// this path paints only a ring.
			path.AddEllipse(side / 2.0f - max, side / 2.0f - max, max * 2, max * 2);
			path.AddEllipse(side / 2.0f - min, side / 2.0f - min, min * 2, min * 2);
			return path;
		}

		private unsafe void RenderSVBitmap()
		{
			var data = svBitmap.LockBits(new Rectangle(0, 0, svBitmap.Width, svBitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadWrite, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			byte* p = (byte*)data.Scan0;
			int stride = data.Stride;

			int width = this.svBitmap.Width, height = this.svBitmap.Height;
			for (int y = 0; y < height; y++)
			{
				byte* pp = p;
				for (int x = 0; x < width; x++)
				{
					// The outermost frame only gets its alpha set and the next frame is opaque
					// white; the S/V mapping below covers only the pixels inside both frames.
					if (x == 0 || y == 0 || x == width - 1 || y == height - 1)
					{
						pp[3] = 255;
					}
					else if (x == 1 || y == 1 || x == width - 2 || y == height - 2)
					{
						pp[0] = pp[1] = pp[2] = pp[3] = 255;
					}
					else
					{
						// Inner pixels run from 2 to width-3, so with width 100, x=2 gives s=0 and
						// x=97 gives 95/95=1; v likewise runs from 1 on the top inner row to 0 on
						// the bottom one.
						var s = (x - 2.0f) / (width - 5);
						var v = 1.0f - (y - 2.0f) / (height - 5);
						Color color = new HSVColor(this.hsv.H, s, v).ToColor();
						pp[0] = color.B;
						pp[1] = color.G;
						pp[2] = color.R;
						pp[3] = 255;
					}

					pp += 4;
				}

				p += stride;
			}

			svBitmap.UnlockBits(data);
		}

		private void RenderMark(Graphics g, float x, float y)
		{
			var mr = 4.0f;

			var rect = new Rectangle((int)(x - mr), (int)(y - mr), (int)(mr * 2), (int)(mr * 2));
			using (var pen = new Pen(Color.Black, 3))
				g.DrawEllipse(pen, rect);
			using (var pen = new Pen(Color.White, 1.5f))
				g.DrawEllipse(pen, rect);
		}

		private HitArea HitTest(Point location)
		{
			Size size = ClientSize;
			var cx = size.Width / 2.0f;
			var cy = size.Height / 2.0f;
			var x = location.X - cx;
			var y = location.Y - cy;
			var radius = (float)Math.Sqrt(x * x + y * y);
			// The ring is tested first, so it wins wherever the square's area, enlarged by 16
			// pixels per side, reaches it; presses just outside the square are clamped to its edge
			// by Drag.
			if (radius >= this.hueRadiusMin && radius <= this.hueRadiusMax)
				return HitArea.Hue;

			var rcSV = this.svRect;
			rcSV.Inflate(16, 16);
			if (rcSV.Contains(location))
				return HitArea.SV;

			return HitArea.None;
		}

		private void Drag(Point location)
		{
			switch (this.dragArea)
			{
				case HitArea.Hue:
					{
						Size size = this.ClientSize;
						var cx = size.Width / 2.0f;
						var cy = size.Height / 2.0f;
						var hue = (float)(Math.Atan2(cy - location.Y, location.X - cx) * 180 / Math.PI);
						if (hue < 0)
							hue += 360;

						this.HSVColor = new HSVColor(hue, hsv.S, hsv.V);
					}
					break;

				case HitArea.SV:
					{
						var x = location.X - this.svRect.X;
						var y = location.Y - this.svRect.Y;
						// Inverse of RenderSVBitmap's mapping: with width 100, a press 97 pixels
						// right of svRect.X gives s=1, and positions past either edge are clamped
						// into 0..1.
						var s = (x - 2.0f) / (svRect.Width - 5);
						var v = 1.0f - (y - 2.0f) / (svRect.Height - 5);

						s = Math.Min(Math.Max(s, 0), 1);
						v = Math.Min(Math.Max(v, 0), 1);

						this.HSVColor = new HSVColor(this.hsv.H, s, v);
					}
					break;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			Size size = this.ClientSize;
			int side = Math.Min(size.Width, size.Height);
			// With side 200, max is 99 (integer division) and min is 99-20=79, making the ring 10%
			// of side wide.
			this.hueRadiusMax = (side - 2) / 2;
			this.hueRadiusMin = this.hueRadiusMax - side * 0.1f;
			hueBitmap = new Bitmap(side, side);
			using (Graphics g = Graphics.FromImage(this.hueBitmap))
			{
				g.SmoothingMode = SmoothingMode.HighQuality;

				// 背景リング
				using (var path = CreateRingPath(side, this.hueRadiusMax, this.hueRadiusMin))
				using (var pen = new Pen(Color.Black, 1.0f))
				using (Brush brush = new SolidBrush(Color.White))
				{
					// The white ring with a black outline is the background; the hue texture then
					// fills the same ring inset 2 pixels per edge, leaving a white border.
					g.FillPath(brush, path);
					g.DrawPath(pen, path);
				}

				// 色相リング
				using (var bmpHue = CreateHueBitmap(side))
				using (var path = CreateRingPath(side, this.hueRadiusMax - 2.0f, this.hueRadiusMin + 2.0f))
				using (var brush = new TextureBrush(bmpHue))
					g.FillPath(brush, path);
			}

			// A square inscribed in a circle of radius r has side r·√2, so min 79 gives
			// (79-2)·1.414, truncated to 108, which fits inside the ring's inner edge.
			int svSide = (int)((this.hueRadiusMin - 2.0f) * Math.Sqrt(2));
			svBitmap = new Bitmap(svSide, svSide);
			svRect = new Rectangle((size.Width - svBitmap.Width) / 2,
				(size.Height - svBitmap.Height) / 2 + 1,
				svBitmap.Width, svBitmap.Height);
			RenderSVBitmap();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			var g = e.Graphics;
			g.SmoothingMode = SmoothingMode.HighQuality;

			Size size = this.ClientSize;

			g.DrawImage(this.hueBitmap, (size.Width - this.hueBitmap.Width) / 2, (size.Height - this.hueBitmap.Height) / 2);

			g.DrawImage(this.svBitmap, this.svRect.X, this.svRect.Y);

			// 色相ポインター
			var radius = (this.hueRadiusMax + this.hueRadiusMin) / 2;
			// The marker sits on the ring's middle radius; y is subtracted because screen y grows
			// downward, so hue 90 lands straight above the centre as in the ring image.
			var x = size.Width / 2 + (float)(Math.Cos(this.hsv.H * Math.PI / 180) * radius);
			var y = size.Height / 2 - (float)(Math.Sin(this.hsv.H * Math.PI / 180) * radius);
			RenderMark(g, x, y);

			// SVポインター
			Rectangle rc = this.svRect;
			// Shrinking by 2 skips both border frames, so S=1 falls on the last inner column and
			// V=1 on the top inner row, the pixels RenderSVBitmap colored for those values.
			rc.Inflate(-2, -2);
			x = rc.X + (rc.Width - 1) * this.hsv.S;
			y = rc.Bottom - 1 - (rc.Height - 1) * this.hsv.V;
			RenderMark(g, x, y);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if (e.Button == MouseButtons.Left)
			{
				this.dragArea = HitTest(e.Location);
				Drag(e.Location);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			// Capture stays set while the left button is held after the press, so dragging keeps
			// updating outside the control, using the area chosen on mouse down.
			if (Capture && e.Button == MouseButtons.Left)
			{
				Drag(e.Location);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
		}

		protected override void OnMouseCaptureChanged(EventArgs e)
		{
			base.OnMouseCaptureChanged(e);
		}
	}
}
