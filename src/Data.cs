/*
 * Holds every parameter of one design and saves or restores it as nested chunks through
 * IChunkSerializable. Writing emits one chunk per field, the drop shadow as a nested container,
 * and one chunk per text or image entry. Reading dispatches on chunk id and recurses through
 * ChunkSerializer.ReadChunkStart for nested entries. Ids missing from a file leave the field
 * initializer values in place, and unknown ids are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace AquaMaker
{
	internal class Data : IChunkSerializable
	{
		/// <summary>
		/// 直列化用プレフィックス
		/// </summary>
		internal const string SerializationPrefix = "AquaMaker2_000";

		/// <summary>
		/// データファイル拡張子
		/// </summary>
		internal const string Ext = ".am2";

		internal const string FileFilter = "AquaMaker2 デザインファイル(*" + Ext + ")|*" + Ext;

		/// <summary>
		/// These values are part of the file format: Design is 100, BaseSize 101, and the rest
		/// count up to ImageData at 110. Inserting or reordering members would renumber saved
		/// chunks.
		/// </summary>
		enum ChunkID : ushort
		{
			Design = 100,
			BaseSize = 101,
			ShapeShadow,
			DropShadowData,
			Color1,
			Color2,
			BorderSize,
			BGTransparent,
			BGColor,
			TextData,
			ImageData,
		}

		internal Design Design = Design.Circle02;
		internal Size BaseSize = new Size(80, 80);
		internal ShapeShadow ShapeShadow = ShapeShadow.DropShadow;
		internal DropShadowData DropShadowData = new DropShadowData();
		internal HSVColor Color1 = new HSVColor(Color.FromArgb(0x00, 0x69, 0xBF));
		internal HSVColor Color2 = new HSVColor(Color.FromArgb(0x3A, 0xBC, 0xED));
		internal float BorderSize = 3.0f;
		internal bool BGTransparent = true;
		internal HSVColor BGColor = new HSVColor(Color.White);
		internal List<TextData> Texts = new List<TextData>();
		internal List<ImageData> Images = new List<ImageData>();

		/// <summary>
		/// Dataクラスのインスタンスを初期化します。
		/// </summary>
		internal Data()
		{
			// Replaces DropShadowData's own defaults (Alpha 128) with black at 0xC8 for a new
			// design.
			DropShadowData.Color = new HSVColor(Color.FromArgb(0x00, 0x00, 0x00));
			DropShadowData.Alpha = 0xC8;

			// A new design starts with one text entry and one image entry. The copy constructor
			// does not run this body, so copies hold only the cloned entries.
			Texts.Add(new TextData());
			Images.Add(new ImageData());
		}

		/// <summary>
		/// Dataクラスのインスタンスを初期化します。
		/// </summary>
		internal Data(Data other)
		{
			Design = other.Design;
			BaseSize = other.BaseSize;
			ShapeShadow = other.ShapeShadow;
			// Shadow settings get a fresh DropShadowData, so editing the copy leaves the source
			// unchanged.
			DropShadowData = other.DropShadowData.Clone();
			Color1 = other.Color1;
			Color2 = other.Color2;
			BorderSize = other.BorderSize;
			BGTransparent = other.BGTransparent;
			BGColor = other.BGColor;
			other.Texts.ForEach(o => Texts.Add(o.Clone()));
			other.Images.ForEach(o => Images.Add(o.Clone()));
		}

		/// <summary>
		/// クローンを作り出します。
		/// </summary>
		/// <returns></returns>
		internal Data Clone()
		{
			return new Data(this);
		}

		/// <summary>
		/// Lightens Color2 by adding 100 to each channel, capped at 255, with full alpha. For
		/// example, RGB (58, 188, 237) becomes (158, 255, 255).
		/// </summary>
		internal Color HilightColor
		{
			get
			{
				Color color = Color2.ToColor();
				return Color.FromArgb(
					Math.Min(color.R + 100, 255),
					Math.Min(color.G + 100, 255),
					Math.Min(color.B + 100, 255));
			}
		}

		public void OnWriteChunk(ChunkStream stream)
		{
			// Design goes out as a short and ShapeShadow as a byte; OnReadChunk must read them
			// back with the same widths.
			stream.WriteShortChunk((ushort)ChunkID.Design, (short)Design);
			stream.WriteSizeChunk((ushort)ChunkID.BaseSize, BaseSize);
			stream.WriteByteChunk((ushort)ChunkID.ShapeShadow, (byte)ShapeShadow);
			stream.WriteSerializableChunk((ushort)ChunkID.DropShadowData, DropShadowData);
			stream.WriteHSVColorChunk((ushort)ChunkID.Color1, Color1);
			stream.WriteHSVColorChunk((ushort)ChunkID.Color2, Color2);
			stream.WriteFloatChunk((ushort)ChunkID.BorderSize, BorderSize);
			stream.WriteBoolChunk((ushort)ChunkID.BGTransparent, BGTransparent);
			stream.WriteHSVColorChunk((ushort)ChunkID.BGColor, BGColor);
			// Each entry gets its own chunk under the same id, and the reader appends one entry
			// per chunk, keeping the order.
			Texts.ForEach(t => stream.WriteSerializableChunk((ushort)ChunkID.TextData, t));
			Images.ForEach(i => stream.WriteSerializableChunk((ushort)ChunkID.ImageData, i));
		}

		public void OnReadChunk(BinaryStream stream, ushort id, int length, object param)
		{
			switch((ChunkID)id)
			{
				case ChunkID.Design: Design = (Design)stream.ReadShort(); break;
				case ChunkID.BaseSize: BaseSize = stream.ReadSize(); break;
				case ChunkID.ShapeShadow: ShapeShadow = (ShapeShadow)stream.ReadByte(); break;
				case ChunkID.DropShadowData:
					ChunkSerializer.ReadChunkStart(stream, length, DropShadowData);
					break;
				case ChunkID.Color1: Color1 = stream.ReadHSVColor(); break;
				case ChunkID.Color2: Color2 = stream.ReadHSVColor(); break;
				case ChunkID.BorderSize: BorderSize = stream.ReadFloat(); break;
				case ChunkID.BGTransparent: BGTransparent = stream.ReadBool(); break;
				case ChunkID.BGColor: BGColor = stream.ReadHSVColor(); break;
				case ChunkID.TextData:
					{
						var t = new TextData();
						Texts.Add(t);
						// The entry is added to the list before its nested chunks are read, and
						// length bounds those chunks.
						ChunkSerializer.ReadChunkStart(stream, length, t);
					}
					break;
				case ChunkID.ImageData:
					{
						var i = new ImageData();
						Images.Add(i);
						ChunkSerializer.ReadChunkStart(stream, length, i);
					}
					break;
			}
		}

		/// <summary>
		/// ReadChunkStart calls this before any chunk is read, so the constructor's default entries
		/// are dropped. A file with no text or image chunks therefore yields empty lists.
		/// </summary>
		public void OnReadReady()
		{
			Texts.Clear();
			Images.Clear();
		}

		public void OnReadSuccess()
		{
		}
	}

	internal class DropShadowData : IChunkSerializable
	{
		enum ChunkID : ushort
		{
			Color = 100,
			Alpha,
			UseColor,
			Blur,
			Offset
		}

		internal HSVColor Color = new HSVColor(0,0,0);
		internal byte Alpha = 128;
		internal bool UseColor = true;
		internal float Blur = 4.0f;
		/// <summary>
		/// These defaults are kept when a saved shadow lacks the matching chunk.
		/// </summary>
		internal PointF Offset = new PointF(0f, 4f);

		/// <summary>
		/// DropShadowDataクラスのインスタンスを初期化します。
		/// </summary>
		internal DropShadowData()
		{
		}

		/// <summary>
		/// DropShadowDataクラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="other">コピー元</param>
		internal DropShadowData(DropShadowData other)
		{
			Color = other.Color;
			Alpha = other.Alpha;
			UseColor = other.UseColor;
			Blur = other.Blur;
			Offset = other.Offset;
		}

		/// <summary>
		/// 複製を作ります。
		/// </summary>
		/// <returns></returns>
		internal DropShadowData Clone()
		{
			return new DropShadowData(this);
		}

		public void OnWriteChunk(ChunkStream stream)
		{
			stream.WriteHSVColorChunk((ushort)ChunkID.Color, Color);
			stream.WriteByteChunk((ushort)ChunkID.Alpha, Alpha);
			stream.WriteBoolChunk((ushort)ChunkID.UseColor, UseColor);
			stream.WriteFloatChunk((ushort)ChunkID.Blur, Blur);
			stream.WritePointFChunk((ushort)ChunkID.Offset, Offset);
		}

		public void OnReadChunk(BinaryStream stream, ushort id, int length, object param)
		{
			// Unlisted ids are ignored, and ReadChunkStart then moves on to the next chunk.
			switch ((ChunkID)id)
			{
				case ChunkID.Color: Color = stream.ReadHSVColor(); break;
				case ChunkID.Alpha: Alpha = stream.ReadByte(); break;
				case ChunkID.UseColor: UseColor = stream.ReadBool(); break;
				case ChunkID.Blur: Blur = stream.ReadFloat(); break;
				case ChunkID.Offset: Offset = stream.ReadPointF(); break;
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
