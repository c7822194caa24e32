/*
 * Tests text and picture layers on the main form, and the reloading of pictures when a design is
 * read. Edits go through the form's controls, and their effect is judged from the rendered
 * preview, either by comparing signatures or by counting reddish pixels. A helper writes a 20×20
 * red PNG to a temporary path for use as the picture.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AquaMaker.Controls;
using AquaMaker.Renderers;
using Xunit;

namespace AquaMaker.Tests
{
	public class LayerTests
	{
		private static string RedPicture()
		{
			var path = Ui.TempPath(".png");
			using (var bitmap = new Bitmap(20, 20))
			{
				using (var g = Graphics.FromImage(bitmap))
					g.Clear(Color.Red);
				bitmap.Save(path, ImageFormat.Png);
			}
			return path;
		}

		private static int RedPixels(Bitmap bitmap)
		{
			int count = 0;
			for (int y = 0; y < bitmap.Height; y++)
				for (int x = 0; x < bitmap.Width; x++)
				{
					var c = bitmap.GetPixel(x, y);
					// The loose thresholds let blended pixels at the picture's edges count, not
					// only pure red.
					if (c.R > 150 && c.B < 100)
						count++;
				}
			return count;
		}

		[Fact]
		public void TextLayersAreAddedTypedStyledMovedAndDeleted()
		{
			using (var form = Ui.Open())
			{
				var combo = Ui.Get<ToolStripComboBox>(form, "textToolStripComboBox");
				Ui.Get<ToolStripButton>(form, "textAddToolStripButton").PerformClick();
				Assert.Equal(2, Ui.Data(form).Texts.Count);
				// The added layer goes after the default one and becomes the selected entry.
				Assert.Equal(1, combo.SelectedIndex);

				var empty = Ui.Signature(Ui.Preview(form));
				Ui.Get<TextBoxEx>(form, "textBox").Text = "A\nBBBB";
				Ui.Settle();
				var text = Ui.Data(form).Texts[1];
				Assert.Equal("A\nBBBB", text.Text);
				Assert.Equal("A\nBBBB", combo.Items[1].ToString());
				var centred = Ui.Signature(Ui.Preview(form));
				Assert.NotEqual(empty, centred);

				Ui.Get<RadioButton>(form, "textAlignLeftRadioButton").Checked = true;
				Assert.Equal(StringAlignment.Near, text.Alignment);
				// Only the alignment changed, so a different signature shows it reaches the
				// render.
				Assert.NotEqual(centred, Ui.Signature(Ui.Preview(form)));

				Ui.Get<CheckBox>(form, "boldCheckBox").Checked = false;
				Ui.Get<CheckBox>(form, "textGradientCheckBox").Checked = false;
				Ui.Get<CheckBox>(form, "textShadowCheckBox").Checked = false;
				Ui.Get<NumericUpDown>(form, "fontSizeNumericUpDown").Value = 30;
				Ui.Get<NumericUpDown>(form, "textAngleNumericUpDown").Value = 45;
				Ui.Get<NumericUpDown>(form, "textAlphaNumericUpDown").Value = 100;
				Ui.Settle();
				Assert.Equal(new object[] { false, false, false, 30f, 45f, (byte)100 },
					new object[] { text.Bold, text.Gradient, text.Shadow, text.FontSize, text.Angle, text.Alpha });
				Assert.False(Ui.Get<ColorControl>(form, "textColor2ColorControl").Enabled);
				Assert.False(Ui.Get<DropShadowControl>(form, "textDropShadowControl").Enabled);

				Ui.Get<ToolStripButton>(form, "textBringUpToolStripButton").PerformClick();
				// Bring up moves the selected layer one place toward index 0, and the selection
				// follows it.
				Assert.Same(text, Ui.Data(form).Texts[0]);
				Assert.Equal(0, combo.SelectedIndex);
				Ui.Get<ToolStripButton>(form, "textDeleteToolStripButton").PerformClick();
				Assert.Single(Ui.Data(form).Texts);
				// The delete removed the moved text layer, leaving the default empty one, and the
				// last layer cannot be deleted.
				Assert.Equal("", Ui.Data(form).Texts[0].Text);
				Assert.False(Ui.Get<ToolStripButton>(form, "textDeleteToolStripButton").Enabled);
			}
		}

		[Fact]
		public void PictureLayerIsOpenedSizedFadedClearedAndStacked()
		{
			var path = RedPicture();
			using (var form = Ui.Open())
			{
				// Selects the picture tab and lets it finish showing before its buttons are
				// pressed.
				Ui.Get<TabControl>(form, "tabControl").SelectedIndex = 2;
				Application.DoEvents();
				Ui.Modal(() => Ui.Get<Button>(form, "imageOpenButton").PerformClick(), dialog => Ui.ChooseFile(dialog, path));
				var image = Ui.Data(form).Images[0];
				Assert.Equal(path, image.FilePath);
				Assert.Equal(Path.GetFileName(path), Ui.Get<TextBox>(form, "imageFileTextBox").Text);
				var full = RedPixels(Ui.Preview(form));
				Assert.True(full > 1000, full.ToString());
				var opened = image.Image;
				Ui.Get<Button>(form, "imageReloadButton").PerformClick();
				// Reload reads the file again into a new image object without changing the
				// preview.
				Assert.NotSame(opened, image.Image);
				Assert.Equal(full, RedPixels(Ui.Preview(form)));

				Ui.Get<NumericUpDown>(form, "imageSizeNumericUpDown").Value = 40;
				Ui.Settle();
				Assert.Equal(40f, image.Size);
				var half = RedPixels(Ui.Preview(form));
				Assert.InRange(half, 1, full / 2);

				Ui.Get<NumericUpDown>(form, "imageAlphaNumericUpDown").Value = 0;
				Ui.Settle();
				Assert.Equal(0, image.Alpha);
				Assert.Equal(0, RedPixels(Ui.Preview(form)));

				Ui.Get<Button>(form, "imageDeleteButton").PerformClick();
				Assert.Equal("", image.FilePath);
				// The button on the tab clears the file and image but keeps the layer; only the
				// toolbar delete below removes a layer.
				Assert.Null(image.Image);

				Ui.Get<ToolStripButton>(form, "imageAddToolStripButton").PerformClick();
				var added = Ui.Data(form).Images[1];
				Ui.Get<ToolStripButton>(form, "imageBringUpToolStripButton").PerformClick();
				Assert.Same(added, Ui.Data(form).Images[0]);
				Ui.Get<ToolStripButton>(form, "imageDeleteToolStripButton").PerformClick();
				// The added layer was moved to index 0 and deleted, so the first layer is the only
				// one left.
				Assert.Same(image, Assert.Single(Ui.Data(form).Images));
			}
		}

		[Fact]
		public void ReadDesignHoldsItsPicturesAgain()
		{
			var data = new Data();
			data.ShapeShadow = ShapeShadow.None;
			data.Images[0].FilePath = RedPicture();
			data.Images.Add(new ImageData { FilePath = Ui.TempPath(".png") });
			// The second path was never written, so after the read that layer has no image while
			// the first is loaded from disk.
			var read = Ui.Read(Ui.Bytes(data));

			Assert.NotNull(read.Images[0].Image);
			Assert.Null(read.Images[1].Image);
			using (var render = new Circle02Renderer().Render(read))
			{
				var centre = Ui.Pixel(render, 0.5f, 0.5f);
				// Red above blue at the centre shows the red picture was drawn into the render.
				Assert.True(centre.R > centre.B, centre.ToString());
			}
		}
	}
}
