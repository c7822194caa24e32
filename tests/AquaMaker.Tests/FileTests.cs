/*
 * Covers saving, opening, dropping, recent files, refusing a foreign file, the modified mark and
 * PNG export through the main form's menus. Dialogs are answered through Ui.Modal, files go to
 * fresh temporary paths, and designs are compared by their serialized bytes. The recent-files test
 * puts the user setting back afterwards.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AquaMaker.Controls;
using Xunit;

namespace AquaMaker.Tests
{
	public class FileTests
	{
		private static void Click(MainForm form, string item)
		{
			Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
		}

		[Fact]
		public void SavedDesignOpensAgainTheSameAndByDragAndDrop()
		{
			var path = Ui.TempPath(".am2");
			using (var form = Ui.Open())
			{
				Ui.Get<RadioButton>(form, "design05RadioButton").Checked = true;
				Ui.Get<NumericUpDown>(form, "baseWidthNumericUpDown").Value = 120;
				Ui.Get<TextBoxEx>(form, "textBox").Text = "Hi";
				Ui.Get<RadioButton>(form, "bgSingleColorRadioButton").Checked = true;
				Ui.Settle();
				// The serialized bytes fingerprint the whole design, so a reopened file can be
				// compared exactly.
				var saved = Ui.Bytes(Ui.Data(form));

				Ui.Modal(() => Click(form, "saveAsToolStripMenuItem"), dialog => Ui.ChooseFile(dialog, path));
				Assert.Equal(Path.GetFileName(path) + " - AquaMaker2", form.Text);
				Click(form, "newToolStripMenuItem");
				Assert.Equal("新しいデザイン - AquaMaker2", form.Text);
				Assert.NotEqual(saved, Ui.Bytes(Ui.Data(form)));

				Ui.Modal(() => Click(form, "openToolStripMenuItem"), dialog => Ui.ChooseFile(dialog, path));
				Assert.Equal(saved, Ui.Bytes(Ui.Data(form)));
				Assert.Equal("Hi", Ui.Get<TextBoxEx>(form, "textBox").Text);
				Assert.Equal(Path.GetFileName(path) + " - AquaMaker2", form.Text);

				Click(form, "newToolStripMenuItem");
				// The handler is called directly by name, with a second path that was never
				// written; the design read must still equal the saved one.
				var drop = new DataObject(DataFormats.FileDrop, new[] { path, Ui.TempPath(".am2") });
				Ui.Call(form, "MainForm_DragDrop", form, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
				Assert.Equal(saved, Ui.Bytes(Ui.Data(form)));
			}
		}

		[Fact]
		public void RecentFilesKeepTheNewestFirstWithoutRepeatsAcrossRuns()
		{
			var settings = Properties.Settings.Default;
			var kept = settings.RecentFiles;
			try
			{
				// Start from an empty list so the counts below come only from this test's saves.
				settings.RecentFiles = "";
				var paths = Enumerable.Range(0, 18).Select(i => Ui.TempPath(".am2")).ToList();
				List<string> recent;
				using (var form = Ui.Open())
				{
					// 18 distinct saves, then paths[5] again: the repeat moves to the front
					// instead of appearing twice, and with a cap of 16 the two oldest, paths[0]
					// and paths[1], fall out.
					foreach (var path in paths.Concat(new[] { paths[5] }))
					{
						Ui.Set(form, "dataPath", path);
						Click(form, "saveToolStripMenuItem");
					}
					recent = Ui.Get<List<string>>(form, "recentFiles");
					Assert.Equal(new[] { paths[5], paths[17], paths[16] }, recent.Take(3));
					Assert.Equal(16, recent.Distinct().Count());
					Assert.Equal(16, recent.Count);
					form.Close();
				}
				// Closing the form stores the list in settings, which is how the second form gets
				// it back.
				Assert.Equal(string.Join("|", recent), settings.RecentFiles);

				using (var form = Ui.Open())
				{
					Assert.Equal(recent, Ui.Get<List<string>>(form, "recentFiles"));
					var menu = Ui.Get<ToolStripMenuItem>(form, "recentFileToolStripMenuItem").DropDownItems;
					Assert.Equal("&1 " + paths[5], menu[0].Text);
					Assert.Equal("&10 " + recent[15], menu[15].Text);

					// By the order checked above, the third entry is paths[16]; opening it moves
					// it to the front.
					menu[2].PerformClick();
					Assert.Equal(Path.GetFileName(paths[16]) + " - AquaMaker2", form.Text);
					Assert.Equal(paths[16], Ui.Get<List<string>>(form, "recentFiles")[0]);
				}
			}
			finally
			{
				settings.RecentFiles = kept;
				settings.Save();
			}
		}

		[Fact]
		public void FileWithAnotherHeaderIsRefusedAndTheDesignStays()
		{
			var path = Ui.TempPath(".am2");
			ChunkSerializer.Serialize(path, "OtherMaker_000", new Data());
			// A different header is refused by the reader itself, before any form is involved.
			Assert.Throws<ChunkSerializerException>(() => ChunkSerializer.Unserialize(path, Data.SerializationPrefix, new Data()));

			using (var form = Ui.Open())
			{
				Ui.Get<RadioButton>(form, "design00RadioButton").Checked = true;
				string warning = null;
				Ui.Modal(() => Ui.Call(form, "Open", path), dialog =>
				{
					warning = Ui.Get<string>(dialog, "msgbox_text");
					dialog.DialogResult = DialogResult.OK;
				});
				Assert.Equal("この形式には対応していません。", warning);
				Assert.Equal(Design.Circle00, Ui.Data(form).Design);
				Assert.DoesNotContain(path, Ui.Get<List<string>>(form, "recentFiles"));
			}
		}

		[Fact]
		public void ModifiedMarkComesAndGoesAndNewAsksToSaveFirst()
		{
			using (var form = Ui.Open())
			{
				Ui.Get<RadioButton>(form, "design00RadioButton").Checked = true;
				// The mark appears once the design differs from the new or last saved state, and
				// an undo back to that state removes it.
				Assert.Equal("新しいデザイン<変更> - AquaMaker2", form.Text);
				Click(form, "undoToolStripMenuItem");
				Assert.Equal("新しいデザイン - AquaMaker2", form.Text);
				Click(form, "redoToolStripMenuItem");
				Assert.Equal("新しいデザイン<変更> - AquaMaker2", form.Text);

				// Cancel aborts New; No discards the change and resets to the default Circle02.
				Ui.Modal(() => Click(form, "newToolStripMenuItem"), dialog => dialog.DialogResult = DialogResult.Cancel);
				Assert.Equal(Design.Circle00, Ui.Data(form).Design);
				Ui.Modal(() => Click(form, "newToolStripMenuItem"), dialog => dialog.DialogResult = DialogResult.No);
				Assert.Equal(Design.Circle02, Ui.Data(form).Design);
				Assert.Equal("新しいデザイン - AquaMaker2", form.Text);
			}
		}

		[Fact]
		public void AnEditAfterUndoingPastASaveStaysModified()
		{
			var path = Ui.TempPath(".am2");
			using (var form = Ui.Open())
			{
				Ui.Get<RadioButton>(form, "design01RadioButton").Checked = true;
				Ui.Modal(() => Click(form, "saveAsToolStripMenuItem"), dialog => Ui.ChooseFile(dialog, path));
				Click(form, "undoToolStripMenuItem");
				// The undo went back past the save point, and this edit drops the redo step that
				// held the saved state, so no undo or redo can reach it and the mark stays.
				Ui.Get<RadioButton>(form, "design03RadioButton").Checked = true;
				Assert.Equal(Path.GetFileName(path) + "<変更> - AquaMaker2", form.Text);
				Click(form, "undoToolStripMenuItem");
				Assert.Equal(Path.GetFileName(path) + "<変更> - AquaMaker2", form.Text);
			}
		}

		[Fact]
		public void ExportKeepsAlphaWhenTransparentAndFlattensASingleColour()
		{
			var transparent = Ui.TempPath(".png");
			var flat = Ui.TempPath(".png");
			using (var form = Ui.Open())
			{
				// Exported with the untouched transparent background, so the corner outside the
				// shape is fully transparent and the centre inside it opaque.
				Ui.Modal(() => Click(form, "exportToolStripMenuItem"), dialog => Ui.ChooseFile(dialog, transparent));
				Ui.Get<RadioButton>(form, "bgSingleColorRadioButton").Checked = true;
				Ui.Get<ColorControl>(form, "bgColorControl").Color = new HSVColor(Color.Red);
				Ui.Modal(() => Click(form, "exportToolStripMenuItem"), dialog => Ui.ChooseFile(dialog, flat));
			}
			using (var image = new Bitmap(transparent))
			{
				Assert.Equal(new Size(90, 90), image.Size);
				Assert.Equal(0, image.GetPixel(0, 0).A);
				Assert.Equal(255, image.GetPixel(45, 45).A);
			}
			using (var image = new Bitmap(flat))
			{
				// A single colour background is written without an alpha channel, with the red
				// reaching the corner pixel.
				Assert.False(Image.IsAlphaPixelFormat(image.PixelFormat));
				Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 0).ToArgb());
			}
		}
	}
}
