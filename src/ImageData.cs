/*
 * Holds one image layer's settings and saves them as tagged chunks, storing the file path but not
 * the image. On reading, each chunk sets the field matching its ID, and OnReadSuccess then loads
 * the image again from the path.
 */
using System;
using System.Drawing;
using System.IO;

namespace AquaMaker
{
	internal class ImageData: IChunkSerializable
	{
		private enum ChunkID: ushort
		{
			/// <summary>
			/// These numbers are written as chunk IDs; OnReadChunk ignores IDs it does not list, so
			/// renumbering makes older saved values be skipped.
			/// </summary>
			FilePath = 100,
			Size = 101,
			Shadow = 102,
			DropShadowData = 103,
			Offset = 104,
			Alpha = 105,
			Angle = 106
		}

		internal String FilePath = "";
		internal Image Image;
		internal Single Size = 80;
		internal Boolean Shadow = true;
		internal DropShadowData DropShadowData = new DropShadowData();
		internal PointF Offset = new PointF(0, 0);
		internal Byte Alpha = 255;
		internal Single Angle = 0;

		internal ImageData()
		{
		}

		internal ImageData(ImageData other)
		{
			this.FilePath = other.FilePath;
			// The Image reference is assigned as is, while DropShadowData is cloned so the copy's
			// shadow settings can change independently.
			this.Image = other.Image;
			this.Size = other.Size;
			this.Shadow = other.Shadow;
			this.DropShadowData = other.DropShadowData.Clone();
			this.Offset = other.Offset;
			this.Alpha = other.Alpha;
			this.Angle = other.Angle;
		}

		internal ImageData Clone()
		{
			return new ImageData(this);
		}

		internal Boolean ReloadImage()
		{
			// Image is cleared first, so an empty path or a missing file leaves it null and
			// returns false.
			this.Image = null;
			if (this.FilePath.Length > 0 && File.Exists(this.FilePath))
			{
				this.Image = Image.FromFile(this.FilePath);
				return true;
			}

			return false;
		}

		public override string ToString()
		{
			if (this.FilePath.Length == 0)
				return "(空)";

			return Path.GetFileName(this.FilePath);
		}

		public void OnWriteChunk(ChunkStream stream)
		{
			stream.WriteStringChunk((ushort)ChunkID.FilePath, this.FilePath);
			stream.WriteFloatChunk((ushort)ChunkID.Size, this.Size);
			stream.WriteBoolChunk((ushort)ChunkID.Shadow, this.Shadow);
			stream.WriteSerializableChunk((ushort)ChunkID.DropShadowData, this.DropShadowData);
			stream.WritePointFChunk((ushort)ChunkID.Offset, this.Offset);
			stream.WriteByteChunk((ushort)ChunkID.Alpha, this.Alpha);
			stream.WriteFloatChunk((ushort)ChunkID.Angle, this.Angle);
		}

		public void OnReadChunk(BinaryStream stream, ushort id, int length, Object param)
		{
			switch ((ChunkID)id)
			{
				case ChunkID.FilePath: this.FilePath = stream.ReadString(length); break;
				case ChunkID.Size: this.Size = stream.ReadFloat(); break;
				case ChunkID.Shadow: this.Shadow = stream.ReadBool(); break;
				case ChunkID.DropShadowData:
					// The shadow settings are read as a nested chunk sequence of the given length
					// into the existing DropShadowData object.
					ChunkSerializer.ReadChunkStart(stream, length, this.DropShadowData, null);
					break;
				case ChunkID.Offset: this.Offset = stream.ReadPointF(); break;
				case ChunkID.Alpha: this.Alpha = stream.ReadByte(); break;
				case ChunkID.Angle: this.Angle = stream.ReadFloat(); break;
			}
		}

		public void OnReadReady()
		{
		}

		public void OnReadSuccess()
		{
			this.ReloadImage();
		}
	}
}
