/*
 * Declares the shape shadow modes, the selectable shape designs, and the callbacks for writing and
 * reading chunked streams.
 */
using System.Windows.Forms;

namespace AquaMaker
{
	internal enum ShapeShadow
	{
		None,
		DropShadow,
		Reflecting
	}

	internal interface IChunkSerializable
	{
		void OnWriteChunk(ChunkStream stream);
		void OnReadChunk(BinaryStream stream, ushort id, int length, object param);
		void OnReadReady();
		void OnReadSuccess();
	}

	internal enum Design
	{
		Circle00,
		Circle01,
		Circle02,
		Triangle,
		Rectangle,
		Star,
		Pricker
	}
}
