using System;
using System.IO;
using System.Text;
using System.Linq;

namespace AquaMaker
{
	/// <summary>
	/// チャンク直列化失敗時の例外。
	/// </summary>
	internal class ChunkSerializerException : Exception
	{
		/// <summary>
		/// ChunkSerializerException クラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		internal ChunkSerializerException(string message)
			: base(message)
		{
		}
	}

	/// <summary>
	/// チャンク対応のシリアライズを行います。
	/// </summary>
	internal class ChunkSerializer
	{
		/// <summary>
		/// チャンク対応の直列化を行います。
		/// </summary>
		/// <param name="path">直列化データ出力先</param>
		/// <param name="prefix">プレフィックス文字列</param>
		/// <param name="serializable">直列化対象</param>
		internal static void Serialize(string path, string prefix, IChunkSerializable serializable)
		{
			// FileMode.Create truncates an existing file before anything is written.
			using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				Serialize(fs, Encoding.Unicode.GetBytes(prefix), serializable);
			}
		}

		/// <summary>
		/// チャンク対応の直列化を行います。
		/// </summary>
		/// <param name="stream">直列化データ出力先</param>
		/// <param name="prefix">プレフィックス文字列</param>
		/// <param name="serializable">直列化対象</param>
		internal static void Serialize(Stream stream, string prefix, IChunkSerializable serializable)
		{
			Serialize(stream, Encoding.Unicode.GetBytes(prefix), serializable);
		}

		/// <summary>
		/// チャンク対応の直列化を行います。
		/// </summary>
		/// <param name="stream">直列化データ出力先</param>
		/// <param name="prefix">プレフィックスデータ</param>
		/// <param name="serializable">直列化対象</param>
		internal static void Serialize(Stream stream, byte[] prefix, IChunkSerializable serializable)
		{
			// The prefix is written as raw bytes with no header or length. The reader must know
			// its exact length in advance.
			stream.Write(prefix, 0, prefix.Length);

			var cs = new ChunkStream(stream);
			// The whole object goes into a single root chunk with id 0, and its fields become
			// child chunks inside it.
			cs.WriteSerializableChunk(0, serializable);
		}

		/// <summary>
		/// チャンク対応の直列化解除を行います。
		/// </summary>
		/// <param name="path">直列化データ入力元</param>
		/// <param name="prefix">期待するプレフィックス</param>
		/// <param name="serializable">直列化解除対象</param>
		internal static void Unserialize(string path, string prefix, IChunkSerializable serializable)
		{
			using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
			{
				Unserialize(fs, Encoding.Unicode.GetBytes(prefix), serializable);
			}
		}

		/// <summary>
		/// チャンク対応の直列化解除を行います。
		/// </summary>
		/// <param name="stream">直列化データ入力元</param>
		/// <param name="prefix">プレフィックス文字列</param>
		/// <param name="serializable">直列化対象</param>
		internal static void Unserialize(Stream stream, string prefix, IChunkSerializable serializable)
		{
			Unserialize(stream, Encoding.Unicode.GetBytes(prefix), serializable);
		}

		/// <summary>
		/// チャンク対応の直列化解除を行います。
		/// </summary>
		/// <param name="stream">直列化データ入力元</param>
		/// <param name="prefix">期待するプレフィックスデータ</param>
		/// <param name="serializable">直列化解除対象</param>
		internal static void Unserialize(Stream stream, byte[] prefix, IChunkSerializable serializable)
		{
			var readPrefix = new byte[prefix.Length];
			stream.Read(readPrefix, 0, readPrefix.Length);
			// Only an exact byte-for-byte prefix match continues. Anything else throws before any
			// chunk is read.
			if (!readPrefix.SequenceEqual(prefix))
				throw new ChunkSerializerException("この形式には対応していません。");

			var bs = new BinaryStream(stream);
			var id = bs.ReadUshort();
			var length = bs.ReadInt();

			ReadChunkStart(bs, length, serializable);
		}

		/// <summary>
		/// チャンクデータの開始から指定長さを読み込みます。
		/// </summary>
		/// <param name="stream">入力ストリーム</param>
		/// <param name="length">データの長さ</param>
		/// <param name="serializable">シリアライズ対象とインスタンス</param>
		/// <param name="param">任意で指定できる引数</param>
		internal static void ReadChunkStart(BinaryStream stream, int length, IChunkSerializable serializable, object param = null)
		{
			// Runs before any child chunk is read, so the target can reset its state. Data clears
			// its layer lists here.
			serializable.OnReadReady();

			var chunkBase = stream.Stream.Position;
			// length covers only the payload. chunkBase always points at the header of the next
			// child chunk.
			var chunkEnd = chunkBase + length;

			while(chunkBase < chunkEnd)
			{
				var id = stream.ReadUshort();
				var len = stream.ReadInt();
				// The next child starts after the 2-byte id, the 4-byte length and len payload
				// bytes. A child at 50 with len 12 means the next one starts at 68.
				var newPos = chunkBase + 2 + 4 + len;

				serializable.OnReadChunk(stream, id, len, param);
				var afterReadPos = stream.Stream.Position;

				// Realigns when a handler read more or less than len, or ignored an unknown id.
				// This is how unknown chunks get skipped.
				if (newPos != afterReadPos)
					stream.Stream.Position = newPos;
				chunkBase = newPos;
			}
			// Leaves the stream exactly at the end of this chunk, even if the last child ran past
			// it.
			stream.Stream.Position = chunkEnd;

			serializable.OnReadSuccess();
		}
	}
}
