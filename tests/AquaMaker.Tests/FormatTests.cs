/*
 * Checks the chunked file layout and how the reader copes with odd input. After the UTF-16 prefix,
 * each chunk is a two-byte id, a four-byte length and a body of that length, and a chunk's body
 * may hold further chunks. The reader skips unknown ids, keeps defaults for absent fields and
 * throws on a short file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using Xunit;

namespace AquaMaker.Tests
{
	public class FormatTests
	{
		private static readonly byte[] Prefix = Encoding.Unicode.GetBytes(Data.SerializationPrefix);

		// Asserts that the chunks from start to end follow one another exactly, and returns them.
		private static List<(ushort Id, int Start, int Length)> Chunks(byte[] bytes, int start, int end)
		{
			var chunks = new List<(ushort, int, int)>();
			int position = start;
			while (position < end)
			{
				int length = BitConverter.ToInt32(bytes, position + 2);
				chunks.Add((BitConverter.ToUInt16(bytes, position), position + 6, length));
				// Skip the 6-byte header and the body: an id at 10 with length 4 puts the next
				// chunk at 20, and overshooting end fails the check below.
				position += 6 + length;
			}
			Assert.Equal(end, position);
			return chunks;
		}

		[Fact]
		public void ChunkLengthsCoverTheirNestedChunks()
		{
			var data = new Data();
			data.Texts[0].Text = "abc";
			var bytes = Ui.Bytes(data);

			Assert.Equal(Prefix, new ArraySegment<byte>(bytes, 0, Prefix.Length));
			var root = Assert.Single(Chunks(bytes, Prefix.Length, bytes.Length));
			Assert.Equal(0, root.Id);
			var fields = Chunks(bytes, root.Start, root.Start + root.Length);
			Assert.Equal(new ushort[] { 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110 }, fields.ConvertAll(f => f.Id));

			var text = fields[9];
			var textFields = Chunks(bytes, text.Start, text.Start + text.Length);
			// Length 6 matches abc at two bytes per character.
			Assert.Equal(6, textFields[0].Length);
			var shadow = textFields[14];
			Assert.Equal(114, shadow.Id);
			Assert.Equal(5, Chunks(bytes, shadow.Start, shadow.Start + shadow.Length).Count);
		}

		[Fact]
		public void UnknownChunksAreSkippedAndMissingFieldsKeepTheirDefaults()
		{
			var stream = new MemoryStream();
			stream.Write(Prefix, 0, Prefix.Length);
			var chunks = new ChunkStream(stream);
			chunks.WriteChunkBegin(0);
			chunks.WriteIntChunk(999, 12345);
			// A size with four bytes more than it reads: the next chunk is still found.
			chunks.WriteBufferChunk(101, new byte[] { 50, 0, 0, 0, 30, 0, 0, 0, 1, 2, 3, 4 });
			chunks.WriteFloatChunk(106, 7.5f);
			chunks.WriteChunkEnd();

			// Id 999 is passed over by its length, and fields absent from the root keep their
			// defaults.
			var data = Ui.Read(stream.ToArray());

			Assert.Equal(new Size(50, 30), data.BaseSize);
			Assert.Equal(7.5f, data.BorderSize);
			Assert.Equal(Design.Circle02, data.Design);
			Assert.Equal(0xC8, data.DropShadowData.Alpha);
			Assert.Empty(data.Texts);
			Assert.Empty(data.Images);
		}

		[Fact]
		public void TruncatedFileFailsToRead()
		{
			var bytes = Ui.Bytes(new Data());
			// Cutting 10 bytes leaves the root chunk's length reaching past the end of the data.
			Array.Resize(ref bytes, bytes.Length - 10);

			Assert.Throws<IOException>(() => Ui.Read(bytes));
		}
	}
}
