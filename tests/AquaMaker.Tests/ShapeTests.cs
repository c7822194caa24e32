/*
 * Drives a live main window through the Ui helpers, which read private controls and fields by
 * reflection and pump messages with Settle before reading Data or the preview bitmap. Each test
 * sets a control as a user would, then checks both the design in Data and the rendered preview.
 * Signature compares renders by their size and every third pixel, so two renders count as equal
 * only if they agree at each sampled point.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AquaMaker.Controls;
using Xunit;

namespace AquaMaker.Tests
{
	public class ShapeTests
	{
		[Fact]
		public void EachDesignRendersItsOwnShapeAndSquareDesignsLockTheHeight()
		{
			using (var form = Ui.Open())
			{
				// The shadow is off here, so the seven renders differ only by their shape.
				Ui.Get<RadioButton>(form, "shapeShadowNoneRadioButton").Checked = true;
				var renders = new List<string>();
				for (int i = 0; i < 7; i++)
				{
					Ui.Get<RadioButton>(form, "design0" + i + "RadioButton").Checked = true;
					Assert.Equal((Design)i, Ui.Data(form).Design);
					// Seven distinct signatures below mean that no two designs drew the same
					// image.
					renders.Add(Ui.Signature(Ui.Preview(form)));
				}
				Assert.Equal(7, renders.Distinct().Count());

				var width = Ui.Get<NumericUpDown>(form, "baseWidthNumericUpDown");
				var height = Ui.Get<NumericUpDown>(form, "baseHeightNumericUpDown");
				Ui.Get<RadioButton>(form, "design04RadioButton").Checked = true;
				width.Value = 120;
				height.Value = 60;
				// The spin boxes reach Data through the program's delayed timers, so they are read
				// only after Settle has pumped messages for 800 ms.
				Ui.Settle();
				Assert.Equal(new Size(120, 60), Ui.Data(form).BaseSize);
				// The preview adds a 2 px margin on each side: 120 + 4 = 124 and 60 + 4 = 64.
				Assert.Equal(new Size(124, 64), Ui.Preview(form).Size);

				// Design 3 keeps a square base, so 120 x 60 becomes 120 x 120 and the height box
				// follows the width and is locked.
				Ui.Get<RadioButton>(form, "design03RadioButton").Checked = true;
				Assert.Equal(new Size(120, 120), Ui.Data(form).BaseSize);
				Assert.Equal(120m, height.Value);
				Assert.False(height.Enabled);
			}
		}

		[Fact]
		public void BorderAndColoursReachTheDesignAndASampleSetsBothColours()
		{
			using (var form = Ui.Open())
			{
				Ui.Get<RadioButton>(form, "design04RadioButton").Checked = true;
				var before = Ui.Signature(Ui.Preview(form));
				Ui.Get<NumericUpDown>(form, "borderSizeNumericUpDown").Value = 10;
				Ui.Settle();
				Assert.Equal(10f, Ui.Data(form).BorderSize);
				// A changed signature shows that the border reached the render and not only Data.
				Assert.NotEqual(before, Ui.Signature(Ui.Preview(form)));

				var lime = new HSVColor(Color.Lime);
				Ui.Get<ColorControl>(form, "baseColor2ColorControl").Color = lime;
				Assert.Equal(lime, Ui.Data(form).Color2);

				// The click opens the sample menu; picking its second entry sets both base colours
				// at once, and the first colour control then shows the value held in Data.
				Ui.Get<Button>(form, "baseColorSampleButton").PerformClick();
				var menu = Ui.Get<ContextMenuStrip>(form, "baseColorSampleContextMenuStrip");
				Assert.Equal(new[] { "デフォルト", "赤", "緑", "白" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
				menu.Items[1].PerformClick();
				menu.Close();
				Assert.Equal(new HSVColor(9.117863f, 1f, 0.7191781f), Ui.Data(form).Color1);
				Assert.Equal(new HSVColor(41.93351f, 1f, 0.9863014f), Ui.Data(form).Color2);
				Assert.Equal(Ui.Data(form).Color1, Ui.Get<ColorControl>(form, "baseColor1ColorControl").Color);

				// Circle00 takes one colour and no border.
				Ui.Get<RadioButton>(form, "design00RadioButton").Checked = true;
				Assert.False(Ui.Get<ColorControl>(form, "baseColor2ColorControl").Enabled);
				Assert.False(Ui.Get<NumericUpDown>(form, "borderSizeNumericUpDown").Enabled);
			}
		}

		[Fact]
		public void ShadowChoiceShapesThePreview()
		{
			using (var form = Ui.Open())
			{
				// 80 x 80 with a 2 px margin; the default shadow blurs 3 px and drops 3 px.
				Assert.Equal(new Size(90, 90), Ui.Preview(form).Size);
				Ui.Get<RadioButton>(form, "shapeShadowNoneRadioButton").Checked = true;
				Assert.Equal(ShapeShadow.None, Ui.Data(form).ShapeShadow);
				// With no shadow the preview is 80 + 2 x 2 = 84 px, so the default shadow took the
				// other 6 px.
				Assert.Equal(new Size(84, 84), Ui.Preview(form).Size);
				Assert.False(Ui.Get<DropShadowControl>(form, "shapeDropShadowControl").Enabled);

				Ui.Get<RadioButton>(form, "shapeShadowReflectingRadioButton").Checked = true;
				var preview = Ui.Preview(form);
				Assert.Equal(new Size(84, 95), preview.Size);
				// The reflection adds 11 rows beneath the 84 px shape, so row 88 in the centre
				// column must hold drawn pixels.
				Assert.True(preview.GetPixel(42, 88).A > 0);
			}
		}

		[Fact]
		public void DropShadowEditorChangesTheDesignAndUndoRestoresIt()
		{
			using (var form = Ui.Open())
			{
				var editor = Ui.Get<DropShadowControl>(form, "shapeDropShadowControl");
				var blur = Ui.Get<NumericUpDown>(editor, "blurNumericUpDown");
				// The starting width is kept so that the larger blur can be seen to widen the
				// preview.
				var width = Ui.Preview(form).Width;

				blur.Value = 20;
				Ui.Get<NumericUpDown>(editor, "xOffsetNumericUpDown").Value = -10;
				Ui.Settle();
				Assert.Equal(20f, Ui.Data(form).DropShadowData.Blur);
				Assert.Equal(-10f, Ui.Data(form).DropShadowData.Offset.X);
				Assert.True(Ui.Preview(form).Width > width);

				// A second burst: its undo step must hold the shadow of the first one.
				blur.Value = 30;
				Ui.Settle();
				// Undo steps back over the second burst only, so the blur returns to 20 and not to
				// its default.
				Ui.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").PerformClick();
				Assert.Equal(20f, Ui.Data(form).DropShadowData.Blur);
				Assert.Equal(20m, blur.Value);
			}
		}

		[Fact]
		public void BackgroundIsACheckerboardWhenTransparentAndOneColourOtherwise()
		{
			using (var form = Ui.Open())
			{
				var corner = Enumerable.Range(0, 16).Select(i => Ui.Preview(form).GetPixel(i, 0).ToArgb()).Distinct();
				// Exactly two colours, light grey and white, in the top row mark the checkerboard.
				Assert.Equal(new[] { Color.FromArgb(230, 230, 230).ToArgb(), Color.White.ToArgb() }.OrderBy(c => c), corner.OrderBy(c => c));

				Ui.Get<RadioButton>(form, "bgSingleColorRadioButton").Checked = true;
				Assert.False(Ui.Data(form).BGTransparent);
				Ui.Get<ColorControl>(form, "bgColorControl").Color = new HSVColor(Color.Red);
				// Both ends of the same 16-pixel run are red now, so the squares are gone.
				Assert.Equal(Color.Red.ToArgb(), Ui.Preview(form).GetPixel(0, 0).ToArgb());
				Assert.Equal(Color.Red.ToArgb(), Ui.Preview(form).GetPixel(15, 0).ToArgb());
			}
		}
	}
}
