using System;
using System.IO;
using System.Text;
using System.Drawing;

namespace AquaMaker
{
	/// <summary>
	/// バイナリデータ出力を実装します。
	/// </summary>
	internal class BinaryStream
	{
		/// <summary>
		/// The underlying stream. ChunkStream seeks back on it to fill in chunk lengths, which is
		/// why the constructor insists on a seekable stream.
		/// </summary>
		protected Stream stream;

		/// <summary>
		/// ストリームを取得します。
		/// </summary>
		internal Stream Stream
		{
			// Exposed so callers can read and move Position, as ChunkSerializer.ReadChunkStart
			// does when it skips over chunk payloads.
			get { return stream; }
		}

		/// <summary>
		/// BinaryStreamクラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="stream">基本となるストリーム</param>
		internal BinaryStream(Stream stream)
		{
			if (stream == null)
				throw new ArgumentNullException("", "stream");
			// Seeking is required. ChunkStream patches length fields after writing, and
			// ReadChunkStart repositions past payloads a handler did not consume.
			if (!stream.CanSeek)
				throw new ArgumentException("cant seek", "stream");

			this.stream = stream;
		}

		/// <summary>
		/// バイナリデータを書き込みます。
		/// </summary>
		/// <param name="buffer">書き込むデータ</param>
		internal void WriteBuffer(byte[] buffer)
		{
			stream.Write(buffer, 0, buffer.Length);
		}

		/// <summary>
		/// バイナリデータを書き込みます。
		/// </summary>
		/// <param name="buffer">書き込むバッファ</param>
		/// <param name="offset">書き込み開始点となるオフセット</param>
		/// <param name="count">書き込むバイト数</param>
		internal void WriteBuffer(byte[] buffer, int offset, int count)
		{
			stream.Write(buffer, offset, count);
		}

		/// <summary>
		/// 1バイトに bool を書き込みます。
		/// </summary>
		/// <param name="b">書き込む値</param>
		internal void WriteBool(bool b)
		{
			// Writes only 1 or 0. ReadBool treats any nonzero byte as true.
			stream.WriteByte(b ? (byte)1 : (byte)0);
		}

		/// <summary>
		/// 1バイトにbyteを書き込みます。
		/// </summary>
		/// <param name="bt">書き込む値</param>
		internal void WriteByte(byte bt)
		{
			stream.WriteByte(bt);
		}

		/// <summary>
		/// 2バイトにcharを書き込みます。
		/// </summary>
		/// <param name="ch">書き込む値</param>
		internal void WriteChar(char ch)
		{
			// BitConverter uses the machine's byte order, and every Read method uses the same
			// converter, so both sides agree on byte order when run on the same architecture.
			WriteBuffer(BitConverter.GetBytes(ch));
		}

		/// <summary>
		/// 2バイトにshortを書き込みます。
		/// </summary>
		/// <param name="s">書き込む値</param>
		internal void WriteShort(short s)
		{
			WriteBuffer(BitConverter.GetBytes(s));
		}

		/// <summary>
		/// 2バイトにushortを書き込みます。
		/// </summary>
		/// <param name="s">書き込む値</param>
		internal void WriteUshort(ushort s)
		{
			WriteBuffer(BitConverter.GetBytes(s));
		}

		/// <summary>
		/// 4バイトにintを書き込みます。
		/// </summary>
		/// <param name="i">書き込む値</param>
		internal void WriteInt(int i)
		{
			WriteBuffer(BitConverter.GetBytes(i));
		}

		/// <summary>
		/// 4バイトにuintを書き込みます。
		/// </summary>
		/// <param name="i">書き込む値</param>
		internal void WriteUint(uint i)
		{
			WriteBuffer(BitConverter.GetBytes(i));
		}

		/// <summary>
		/// 4バイトにfloatを書き込みます。
		/// </summary>
		/// <param name="f">書き込む値</param>
		internal void WriteFloat(float f)
		{
			WriteBuffer(BitConverter.GetBytes(f));
		}

		/// <summary>
		/// 8バイトにlongを書き込みます。
		/// </summary>
		/// <param name="l">書き込む値</param>
		internal void WriteLong(long l)
		{
			WriteBuffer(BitConverter.GetBytes(l));
		}

		/// <summary>
		/// 8バイトにulongを書き込みます。
		/// </summary>
		/// <param name="l">書き込む値</param>
		internal void WriteUlong(ulong l)
		{
			WriteBuffer(BitConverter.GetBytes(l));
		}

		/// <summary>
		/// 8バイトにdoubleを書き込みます。
		/// </summary>
		/// <param name="d">書き込む値</param>
		internal void WriteDouble(double d)
		{
			WriteBuffer(BitConverter.GetBytes(d));
		}

		/// <summary>
		/// 16バイトにdecimalを書き込みます。
		/// </summary>
		/// <param name="d">書き込む値</param>
		internal void WriteDecimal(decimal d)
		{
			// decimal.GetBits returns four ints: the low, middle and high parts of the 96-bit
			// integer, then the flags word holding sign and scale. That makes 16 bytes in this
			// order.
			var bits = decimal.GetBits(d);
			for (int i = 0; i < 4; i++)
				WriteInt(bits[i]);
		}

		/// <summary>
		/// 8バイトにPointを書き込みます。
		/// </summary>
		/// <param name="point">Pointオブジェクト</param>
		internal void WritePoint(Point point)
		{
			// Fields go out X then Y, each as a 4-byte int. The matching Read methods follow the
			// same order, so changing one side alone breaks existing files.
			WriteInt(point.X);
			WriteInt(point.Y);
		}

		/// <summary>
		/// 8バイトにPointFを書き込みます。
		/// </summary>
		/// <param name="point">Pointオブジェクト</param>
		internal void WritePointF(PointF point)
		{
			WriteFloat(point.X);
			WriteFloat(point.Y);
		}

		/// <summary>
		/// 8バイトにSizeを書き込みます。
		/// </summary>
		/// <param name="size">Sizeオブジェクト</param>
		internal void WriteSize(Size size)
		{
			WriteInt(size.Width);
			WriteInt(size.Height);
		}

		/// <summary>
		/// 8バイトにSizeFを書き込みます。
		/// </summary>
		/// <param name="size">Sizeオブジェクト</param>
		internal void WriteSizeF(SizeF size)
		{
			WriteFloat(size.Width);
			WriteFloat(size.Height);
		}

		/// <summary>
		/// 16バイトにRectangleを書き込みます。
		/// </summary>
		/// <param name="rc">Rectangleオブジェクト</param>
		internal void WriteRectangle(Rectangle rc)
		{
			WriteInt(rc.X);
			WriteInt(rc.Y);
			WriteInt(rc.Width);
			WriteInt(rc.Height);
		}

		/// <summary>
		/// 16バイトにRectangleFを書き込みます。
		/// </summary>
		/// <param name="rc">Rectangleオブジェクト</param>
		internal void WriteRectangleF(RectangleF rc)
		{
			WriteFloat(rc.X);
			WriteFloat(rc.Y);
			WriteFloat(rc.Width);
			WriteFloat(rc.Height);
		}

		/// <summary>
		/// 4バイトに色を書き込みます。
		/// </summary>
		/// <param name="col">Color構造体</param>
		internal void WriteColor(Color col)
		{
			// ToArgb puts alpha in the high byte. Opaque white is 0xFFFFFFFF and is written as the
			// int -1.
			WriteInt(col.ToArgb());
		}

		/// <summary>
		/// バイナリデータを返します。
		/// </summary>
		/// <param name="length">読み込むバイト数</param>
		/// <returns>バイナリデータ</returns>
		internal byte[] ReadBuffer(int length)
		{
			var buffer = new byte[length];
			// Throws IOException whenever a single Read call returns fewer bytes than asked. This
			// includes hitting the end of the stream partway through.
			if (stream.Read(buffer, 0, length) != length)
				throw new IOException("必要なデータが読み込めませんでした。");
			return buffer;
		}

		/// <summary>
		/// バイナリデータを読み込みます。
		/// </summary>
		/// <param name="buffer">書き込むバッファ</param>
		/// <param name="offset">書き込み開始点となるオフセット</param>
		/// <param name="length">読み込むバイト数</param>
		internal void ReadBuffer(byte[] buffer, int offset, int length)
		{
			if (stream.Read(buffer, offset, length) != length)
				throw new IOException("必要なデータが読み込めませんでした。");
		}

		/// <summary>
		/// 1バイトから bool を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal bool ReadBool()
		{
			// Any nonzero byte reads as true, not only the 1 that WriteBool produces.
			return ReadBuffer(1)[0] > 0;
		}

		/// <summary>
		/// 1バイトから byte を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal byte ReadByte()
		{
			return ReadBuffer(1)[0];
		}

		/// <summary>
		/// 2バイトから char を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal char ReadChar()
		{
			return BitConverter.ToChar(ReadBuffer(2), 0);
		}

		/// <summary>
		/// 2バイトから short を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal short ReadShort()
		{
			return BitConverter.ToInt16(ReadBuffer(2), 0);
		}

		/// <summary>
		/// 2バイトから ushort を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal ushort ReadUshort()
		{
			return BitConverter.ToUInt16(ReadBuffer(2), 0);
		}

		/// <summary>
		/// 4バイトから int を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal int ReadInt()
		{
			return BitConverter.ToInt32(ReadBuffer(4), 0);
		}

		/// <summary>
		/// 4バイトから uint を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal uint ReadUint()
		{
			return BitConverter.ToUInt32(ReadBuffer(4), 0);
		}

		/// <summary>
		/// 4バイトから float を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal float ReadFloat()
		{
			return BitConverter.ToSingle(ReadBuffer(4), 0);
		}

		/// <summary>
		/// 8バイトから long を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal long ReadLong()
		{
			return BitConverter.ToInt64(ReadBuffer(8), 0);
		}

		/// <summary>
		/// 8バイトから ulong を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal ulong ReadUlong()
		{
			return BitConverter.ToUInt64(ReadBuffer(8), 0);
		}

		/// <summary>
		/// 8バイトから double を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal double ReadDouble()
		{
			return BitConverter.ToDouble(ReadBuffer(8), 0);
		}

		/// <summary>
		/// 16バイトから decimal を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal decimal ReadDecimal()
		{
			var bits = new int[4];
			for (int i = 0; i < 4; i++)
				bits[i] = ReadInt();
			// The decimal constructor checks the flags word, so a malformed fourth int throws
			// ArgumentException.
			return new decimal(bits);
		}

		/// <summary>
		/// 8バイトから Point を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal Point ReadPoint()
		{
			var point = new Point();
			point.X = ReadInt();
			point.Y = ReadInt();
			return point;
		}

		/// <summary>
		/// 8バイトから PointF を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal PointF ReadPointF()
		{
			var point = new PointF();
			point.X = ReadFloat();
			point.Y = ReadFloat();
			return point;
		}

		/// <summary>
		/// 8バイトから Size を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal Size ReadSize()
		{
			var size = new Size();
			size.Width = ReadInt();
			size.Height = ReadInt();
			return size;
		}

		/// <summary>
		/// 8バイトから SizeF を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal SizeF ReadSizeF()
		{
			var size = new SizeF();
			size.Width = ReadFloat();
			size.Height = ReadFloat();
			return size;
		}

		/// <summary>
		/// 16バイトから Rectangle を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal Rectangle ReadRectangle()
		{
			var rc = new Rectangle();
			rc.X = ReadInt();
			rc.Y = ReadInt();
			rc.Width = ReadInt();
			rc.Height = ReadInt();
			return rc;
		}

		/// <summary>
		/// 16バイトから RectangleF を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal RectangleF ReadRectangleF()
		{
			var rc = new RectangleF();
			rc.X = ReadFloat();
			rc.Y = ReadFloat();
			rc.Width = ReadFloat();
			rc.Height = ReadFloat();
			return rc;
		}

		/// <summary>
		/// 4バイトから Color を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal Color ReadColor()
		{
			// Only the ARGB value is restored. Named-colour identity is lost, so a round-tripped
			// Color.White is not equal to Color.White under ==.
			return Color.FromArgb(ReadInt());
		}

		/// <summary>
		/// 12バイトから HSVColor を読み込んで返します。
		/// </summary>
		/// <returns>読み込んだ値</returns>
		internal HSVColor ReadHSVColor()
		{
			// Reads H, S, V in this order, 12 bytes in all, matching WriteHSVColorChunk.
			var h = ReadFloat(); var s = ReadFloat(); var v = ReadFloat();
			return new HSVColor(h, s, v);
		}

		/// <summary>
		/// 指定されたサイズの文字列を読み込んで返します。
		/// </summary>
		/// <param name="bytes">バイト数</param>
		/// <returns>読み込んだ値</returns>
		internal string ReadString(int bytes)
		{
			// bytes is a byte count, not a character count. UTF-16 takes two bytes per code unit,
			// so "ab" needs 4.
			var buffer = ReadBuffer(bytes);
			return Encoding.Unicode.GetString(buffer);
		}

		/// <summary>
		/// 指定されたサイズの文字列を読み込んで返します。
		/// </summary>
		/// <param name="bytes">バイト数</param>
		/// <returns>読み込んだ値</returns>
		internal string ReadString(int bytes, Encoding encoding)
		{
			// Same byte-count rule as above. The encoding must be the one used when writing.
			var buffer = ReadBuffer(bytes);
			return encoding.GetString(buffer);
		}
	}
}
