/*
 * Holds one text layer's content, font, colors, placement and shadow settings, and saves them as
 * tagged chunks. Reading sets fields by chunk ID and ignores IDs it does not list. CreateBrush
 * turns the color settings into a brush for a given bounding rectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace AquaMaker
{
	internal class TextData: IChunkSerializable
	{
		private enum ChunkID: ushort
		{
			/// <summary>
			/// These numbers are written as chunk IDs, so renumbering one makes older saved values
			/// be skipped on reading.
			/// </summary>
			Text = 100,
			FontFace = 101,
			Color1 = 102,
			Color2 = 103,
			Alpha = 104,
			Gradient = 105,
			Angle = 106,
			FontSize = 107,
			Bold = 108,
			Italic = 109,
			Offset = 110,
			Alignment = 111,
			LineSpace = 112,
			Shadow = 113,
			DropShadowData = 114
		}

		internal String Text = "";
		internal String FontFace = "ＭＳ Ｐゴシック";
		internal HSVColor Color1 = new HSVColor(Color.White);
		internal HSVColor Color2 = new HSVColor(Color.FromArgb(230, 230, 230));
		internal Byte Alpha = 255;
		internal Boolean Gradient = true;
		internal Single Angle = 0;
		internal Single FontSize = 70;
		internal Boolean Bold = true;
		internal Boolean Italic = false;
		internal PointF Offset = new PointF(0, -1);
		internal StringAlignment Alignment = StringAlignment.Center;
		internal Single LineSpace = 100;
		internal Boolean Shadow = true;
		internal DropShadowData DropShadowData = new DropShadowData();

		internal TextData()
		{
		}

		internal TextData(TextData other)
		{
			this.Text = other.Text;
			this.FontFace = other.FontFace;
			this.Color1 = other.Color1;
			this.Color2 = other.Color2;
			this.Alpha = other.Alpha;
			this.Gradient = other.Gradient;
			this.Angle = other.Angle;
			this.FontSize = other.FontSize;
			this.Bold = other.Bold;
			this.Italic = other.Italic;
			this.Offset = other.Offset;
			this.Alignment = other.Alignment;
			this.LineSpace = other.LineSpace;
			this.Shadow = other.Shadow;
			// DropShadowData is cloned so the copy's shadow settings do not share an object with
			// the original.
			this.DropShadowData = other.DropShadowData.Clone();
		}

		internal FontStyle FontStyle
		{
			get
			{
				// Combines the two flags: Bold and Italic both true give Bold | Italic, neither
				// gives Regular.
				var rv = FontStyle.Regular;
				if (this.Bold) rv |= FontStyle.Bold;
				if (this.Italic) rv |= FontStyle.Italic;
				return rv;
			}
		}

		internal TextData Clone()
		{
			return new TextData(this);
		}

		internal Brush CreateBrush(RectangleF rc)
		{
			// The gradient runs vertically from Color1 at 1 pixel above rc to Color2 at 1 pixel
			// below it, so the rectangle's edge rows fall inside the gradient span. Alpha replaces
			// the alpha of both colors, keeping only their RGB. The caller gets a new brush each
			// call and must dispose it.
			if (this.Gradient)
			{
				return new LinearGradientBrush(new PointF(0, rc.Top - 1), new PointF(0, rc.Bottom + 1), Color.FromArgb(this.Alpha, this.Color1.ToColor()), Color.FromArgb(this.Alpha, this.Color2.ToColor()));
			}
			else
			{
				return new SolidBrush(Color.FromArgb(this.Alpha, this.Color1.ToColor()));
			}
		}

		public override string ToString()
		{
			if (this.Text.Length == 0)
				return "(空)";
			return this.Text;
		}

		public void OnWriteChunk(ChunkStream stream)
		{
			stream.WriteStringChunk((ushort)ChunkID.Text, this.Text);
			stream.WriteStringChunk((ushort)ChunkID.FontFace, this.FontFace);
			stream.WriteHSVColorChunk((ushort)ChunkID.Color1, this.Color1);
			stream.WriteHSVColorChunk((ushort)ChunkID.Color2, this.Color2);
			stream.WriteByteChunk((ushort)ChunkID.Alpha, this.Alpha);
			stream.WriteBoolChunk((ushort)ChunkID.Gradient, this.Gradient);
			stream.WriteFloatChunk((ushort)ChunkID.Angle, this.Angle);
			stream.WriteFloatChunk((ushort)ChunkID.FontSize, this.FontSize);
			stream.WriteBoolChunk((ushort)ChunkID.Bold, this.Bold);
			stream.WriteBoolChunk((ushort)ChunkID.Italic, this.Italic);
			stream.WritePointFChunk((ushort)ChunkID.Offset, this.Offset);
			// Stored as a single byte and cast back to StringAlignment on reading.
			stream.WriteByteChunk((ushort)ChunkID.Alignment, (Byte)this.Alignment);
			stream.WriteFloatChunk((ushort)ChunkID.LineSpace, this.LineSpace);
			stream.WriteBoolChunk((ushort)ChunkID.Shadow, this.Shadow);
			stream.WriteSerializableChunk((ushort)ChunkID.DropShadowData, this.DropShadowData);
		}

		public void OnReadChunk(BinaryStream stream, ushort id, int length, Object param)
		{
			switch ((ChunkID)id)
			{
				// String chunks use the chunk length as the amount to read, while fixed-size
				// values are read without it.
				case ChunkID.Text: this.Text = stream.ReadString(length); break;
				case ChunkID.FontFace: this.FontFace = stream.ReadString(length); break;
				case ChunkID.Color1: this.Color1 = stream.ReadHSVColor(); break;
				case ChunkID.Color2: this.Color2 = stream.ReadHSVColor(); break;
				case ChunkID.Alpha: this.Alpha = stream.ReadByte(); break;
				case ChunkID.Gradient: this.Gradient = stream.ReadBool(); break;
				case ChunkID.Angle: this.Angle = stream.ReadFloat(); break;
				case ChunkID.FontSize: this.FontSize = stream.ReadFloat(); break;
				case ChunkID.Bold: this.Bold = stream.ReadBool(); break;
				case ChunkID.Italic: this.Italic = stream.ReadBool(); break;
				case ChunkID.Offset: this.Offset = stream.ReadPointF(); break;
				case ChunkID.Alignment: this.Alignment = (StringAlignment)stream.ReadByte(); break;
				case ChunkID.LineSpace: this.LineSpace = stream.ReadFloat(); break;
				case ChunkID.Shadow: this.Shadow = stream.ReadBool(); break;
				case ChunkID.DropShadowData:
					ChunkSerializer.ReadChunkStart(stream, length, this.DropShadowData, null);
					break;
			}
		}

		public void OnReadReady()
		{
		}

		public void OnReadSuccess()
		{
		}
	}
}
