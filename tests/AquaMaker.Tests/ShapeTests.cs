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
		public void DropShadowEditorChangesTheDesignAndUndoRestoresIt()
		{
			using (var form = Ui.Open())
			{
				var editor = Ui.Get<DropShadowControl>(form, "shapeDropShadowControl");
				var blur = Ui.Get<NumericUpDown>(editor, "blurNumericUpDown");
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
				Ui.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").PerformClick();
				Assert.Equal(20f, Ui.Data(form).DropShadowData.Blur);
				Assert.Equal(20m, blur.Value);
			}
		}
	}
}
