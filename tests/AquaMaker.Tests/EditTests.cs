/*
 * Drives the main form to check preview zoom and the undo and redo history. Spinner changes wait
 * on a timer before they become a history step, so tests call Ui.Settle first. The later tests
 * cover a change still waiting when Undo or New is used, and the fifty-step limit.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AquaMaker.Controls;
using Xunit;

namespace AquaMaker.Tests
{
	public class EditTests
	{
		[Fact]
		public void ZoomScalesThePreviewScrollSize()
		{
			using (var form = Ui.Open())
			{
				var preview = Ui.Get<PreviewControl>(form, "previewControl");
				var size = Ui.Preview(form).Size;
				Ui.Get<ToolStripComboBox>(form, "zoomToolStripComboBox").SelectedItem = "6倍";
				Assert.Equal(6, preview.Zoom);
				Assert.Equal(new Size(size.Width * 6, size.Height * 6), preview.AutoScrollMinSize);
			}
		}

		[Fact]
		public void UndoAndRedoStepThroughChangesAndABurstIsOneStep()
		{
			using (var form = Ui.Open())
			{
				var width = Ui.Get<NumericUpDown>(form, "baseWidthNumericUpDown");
				var undo = Ui.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem");
				var redo = Ui.Get<ToolStripMenuItem>(form, "redoToolStripMenuItem");
				Assert.False(undo.Enabled);

				width.Value = 100;
				Ui.Settle();
				undo.PerformClick();
				// The default width is 80, so undoing the settled change to 100 goes back to it.
				Assert.Equal(80, Ui.Data(form).BaseSize.Width);
				Assert.Equal(80m, width.Value);
				redo.PerformClick();
				Assert.Equal(100, Ui.Data(form).BaseSize.Width);
				Assert.False(redo.Enabled);

				// Ten changes before the timer fires settle into a single step, so one undo goes
				// from 110 straight back to 100.
				for (int i = 101; i <= 110; i++)
					width.Value = i;
				Ui.Settle();
				Assert.Equal(110, Ui.Data(form).BaseSize.Width);
				undo.PerformClick();
				Assert.Equal(100, Ui.Data(form).BaseSize.Width);
			}
		}

		[Fact]
		public void UndoAndNewTakeASpinnerChangeStillWaitingForItsTimer()
		{
			using (var form = Ui.Open())
			{
				var width = Ui.Get<NumericUpDown>(form, "baseWidthNumericUpDown");
				var undo = Ui.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem");
				Ui.Get<RadioButton>(form, "design01RadioButton").Checked = true;
				// Undo comes before any Settle: the pending width change is committed and then
				// undone, and the design change before it stays.
				width.Value = 100;
				undo.PerformClick();
				Assert.Equal(Design.Circle01, Ui.Data(form).Design);
				Assert.Equal(80, Ui.Data(form).BaseSize.Width);

				// The change must ask to be saved, and must not enter the new design's history.
				width.Value = 120;
				var asked = false;
				Ui.Modal(() => Ui.Get<ToolStripMenuItem>(form, "newToolStripMenuItem").PerformClick(), dialog =>
				{
					asked = true;
					dialog.DialogResult = DialogResult.No;
				});
				Assert.True(asked);
				// New reset the design to the default Circle02 with an empty history, so this
				// choice is the only step and one undo empties the list.
				Ui.Get<RadioButton>(form, "design03RadioButton").Checked = true;
				undo.PerformClick();
				Assert.Equal(Design.Circle02, Ui.Data(form).Design);
				Assert.False(undo.Enabled);
			}
		}

		[Fact]
		public void UndoKeepsTheNewestFiftySteps()
		{
			using (var form = Ui.Open())
			{
				// Each design change is one step; after 60 of them the 10th is the oldest kept.
				for (int i = 1; i <= 60; i++)
					Ui.Get<RadioButton>(form, "design0" + (i % 7) + "RadioButton").Checked = true;
				Assert.Equal(50, Ui.Get<LinkedList<Data>>(form, "undoDatas").Count);

				var undo = Ui.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem");
				while (undo.Enabled)
					undo.PerformClick();
				// Undoing every kept step lands on the state after change 10, design 10 % 7 = 3,
				// and each undo moves one entry to the redo list.
				Assert.Equal((Design)(10 % 7), Ui.Data(form).Design);
				Assert.Equal(50, Ui.Get<LinkedList<Data>>(form, "redoDatas").Count);
			}
		}
	}
}
