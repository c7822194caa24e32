/*
 * Writes tagged chunks on top of BinaryStream's BitConverter-ordered primitives; each chunk is a
 * ushort id, a 4-byte payload length and the payload. Fixed-size writers emit the known length up
 * front. Nested chunks first reserve a zero length, then let the IChunkSerializable write its
 * children, then seek back to patch in the real size. ChunkSerializer.ReadChunkStart consumes this
 * layout and steps past any chunk a reader ignores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AquaMaker
{
	/// <summary>
	/// チャンク可能なストリーム
	/// </summary>
	internal class ChunkStream : BinaryStream
	{
		/// <summary>
		/// Stack of stream positions of still-open length fields: WriteChunkBegin pushes and
		/// WriteChunkEnd pops the last, so Begin/End calls must pair up in nested order.
		/// </summary>
		private LinkedList<long> chunkPosList = new LinkedList<long>();

		/// <summary>
		/// ChunkStreamクラスのインスタンスを初期化します。
		/// </summary>
		internal ChunkStream(Stream stream)
			: base(stream)
		{
		}

		internal void WriteChunkBegin(ushort id)
		{
			WriteUshort(id);
			chunkPosList.AddLast(stream.Position);
			// Placeholder length, overwritten by WriteChunkEnd once the payload size is known.
			WriteUint(0);
		}

		/// <summary>
		/// The length counts only the bytes after the 4-byte length field. For example, with the
		/// length field at 2 and a 12-byte payload ending at 18, it writes 18 - 2 - 4 = 12. This
		/// needs a seekable stream, which the base constructor enforces; with no open chunk, Last
		/// is null and the call throws.
		/// </summary>
		internal void WriteChunkEnd()
		{
			var newPos = stream.Position;
			var chunkBeginPos = chunkPosList.Last.Value;
			chunkPosList.RemoveLast();

			stream.Position = chunkBeginPos;
			WriteUint((uint)(newPos - chunkBeginPos - 4));
			stream.Position = newPos;
		}

		internal void WriteBufferChunk(ushort id, byte[] buffer)
		{
			WriteBufferChunk(id, buffer, 0, buffer.Length);
		}

		/// <summary>
		/// The header records count, not buffer.Length, so writing a slice still yields a matching
		/// length.
		/// </summary>
		internal void WriteBufferChunk(ushort id, byte[] buffer, int offset, int count)
		{
			WriteUshort(id);
			WriteInt(count);
			stream.Write(buffer, offset, count);
		}

		internal void WriteBoolChunk(ushort id, bool b)
		{
			WriteUshort(id);
			WriteInt(1);
			WriteBool(b);
		}

		internal void WriteByteChunk(ushort id, byte bt)
		{
			WriteUshort(id);
			WriteInt(1);
			stream.WriteByte(bt);
		}

		internal void WriteCharChunk(ushort id, char ch)
		{
			WriteUshort(id);
			WriteInt(2);
			WriteBuffer(BitConverter.GetBytes(ch));
		}

		internal void WriteShortChunk(ushort id, short s)
		{
			WriteUshort(id);
			WriteInt(2);
			WriteBuffer(BitConverter.GetBytes(s));
		}

		internal void WriteUshortChunk(ushort id, ushort s)
		{
			WriteUshort(id);
			WriteInt(2);
			WriteBuffer(BitConverter.GetBytes(s));
		}

		internal void WriteIntChunk(ushort id, int i)
		{
			WriteUshort(id);
			WriteInt(4);
			WriteBuffer(BitConverter.GetBytes(i));
		}

		internal void WriteUintChunk(ushort id, uint i)
		{
			WriteUshort(id);
			WriteInt(4);
			WriteBuffer(BitConverter.GetBytes(i));
		}

		internal void WriteFloatChunk(ushort id, float f)
		{
			WriteUshort(id);
			WriteInt(4);
			WriteBuffer(BitConverter.GetBytes(f));
		}

		internal void WriteLongChunk(ushort id, long l)
		{
			WriteUshort(id);
			WriteInt(8);
			WriteBuffer(BitConverter.GetBytes(l));
		}

		internal void WriteUlongChunk(ushort id, ulong l)
		{
			WriteUshort(id);
			WriteInt(8);
			WriteBuffer(BitConverter.GetBytes(l));
		}

		internal void WriteDoubleChunk(ushort id, double d)
		{
			WriteUshort(id);
			WriteInt(8);
			WriteBuffer(BitConverter.GetBytes(d));
		}

		/// <summary>
		/// Writes the four ints from decimal.GetBits, the layout that BinaryStream.ReadDecimal
		/// rebuilds.
		/// </summary>
		internal void WriteDecimalChunk(ushort id, decimal d)
		{
			WriteUshort(id);
			WriteInt(16);
			var bits = decimal.GetBits(d);
			for (int i = 0; i < 4; i++)
				WriteInt(bits[i]);
		}

		internal void WritePointChunk(ushort id, System.Drawing.Point point)
		{
			WriteUshort(id);
			WriteInt(8);
			WriteInt(point.X);
			WriteInt(point.Y);
		}

		internal void WritePointFChunk(ushort id, System.Drawing.PointF point)
		{
			WriteUshort(id);
			WriteInt(8);
			WriteFloat(point.X);
			WriteFloat(point.Y);
		}

		internal void WriteSizeChunk(ushort id, System.Drawing.Size size)
		{
			WriteUshort(id);
			WriteInt(8);
			WriteInt(size.Width);
			WriteInt(size.Height);
		}

		internal void WriteSizeFChunk(ushort id, System.Drawing.SizeF size)
		{
			WriteUshort(id);
			WriteInt(8);
			WriteFloat(size.Width);
			WriteFloat(size.Height);
		}

		internal void WriteRectangleChunk(ushort id, System.Drawing.Rectangle rc)
		{
			WriteUshort(id);
			WriteInt(16);
			WriteInt(rc.X);
			WriteInt(rc.Y);
			WriteInt(rc.Width);
			WriteInt(rc.Height);
		}

		internal void WriteRectangleFChunk(ushort id, System.Drawing.RectangleF rc)
		{
			WriteUshort(id);
			WriteInt(16);
			WriteFloat(rc.X);
			WriteFloat(rc.Y);
			WriteFloat(rc.Width);
			WriteFloat(rc.Height);
		}

		internal void WriteColorChunk(ushort id, System.Drawing.Color color)
		{
			WriteUshort(id);
			WriteInt(4);
			WriteColor(color);
		}

		/// <summary>
		/// The order H, S, V matches BinaryStream.ReadHSVColor.
		/// </summary>
		internal void WriteHSVColorChunk(ushort id, HSVColor hsv)
		{
			WriteUshort(id);
			WriteInt(12);
			WriteFloat(hsv.H);
			WriteFloat(hsv.S);
			WriteFloat(hsv.V);
		}

		/// <summary>
		/// Stored as UTF-16 bytes with no terminator, so "ab" gives length 4; the reader takes the
		/// size from the chunk header.
		/// </summary>
		internal void WriteStringChunk(ushort id, string s)
		{
			WriteBufferChunk(id, Encoding.Unicode.GetBytes(s));
		}

		internal void WriteStringChunk(ushort id, string s, Encoding encoding)
		{
			WriteBufferChunk(id, encoding.GetBytes(s));
		}

		/// <summary>
		/// The serializable's OnWriteChunk may itself call WriteSerializableChunk, which produces
		/// nested chunks.
		/// </summary>
		internal void WriteSerializableChunk(ushort id, IChunkSerializable serializable)
		{
			WriteChunkBegin(id);
			serializable.OnWriteChunk(this);
			WriteChunkEnd();
		}
	}
}
