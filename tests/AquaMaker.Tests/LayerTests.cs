using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using AquaMaker.Renderers;
using Xunit;

namespace AquaMaker.Tests
{
	public class LayerTests
	{
		internal static string RedPicture()
		{
			var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
			using (var bitmap = new Bitmap(20, 20))
			{
				using (var g = Graphics.FromImage(bitmap))
					g.Clear(Color.Red);
				bitmap.Save(path, ImageFormat.Png);
			}
			return path;
		}

		[Fact]
		public void ReadDesignHoldsItsPicturesAgain()
		{
			var data = new Data();
			data.ShapeShadow = ShapeShadow.None;
			data.Images[0].FilePath = RedPicture();
			data.Images.Add(new ImageData { FilePath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png") });
			var stream = new MemoryStream();
			ChunkSerializer.Serialize(stream, Data.SerializationPrefix, data);
			stream.Position = 0;

			var read = new Data();
			ChunkSerializer.Unserialize(stream, Data.SerializationPrefix, read);

			Assert.NotNull(read.Images[0].Image);
			Assert.Null(read.Images[1].Image);
			using (var render = new Circle02Renderer().Render(read))
			{
				var centre = Ui.Pixel(render, 0.5f, 0.5f);
				Assert.True(centre.R > centre.B, centre.ToString());
			}
		}
	}
}
