/*
 * Checks the About dialog's three labels by running the program in a new application domain. A
 * callback queued there opens the dialog when the main form starts, copies the label texts into
 * domain data and presses OK. The test reads that data once the program returns, and unloads the
 * domain even on failure.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AquaMaker.Tests
{
	public class AboutTests
	{
		// Runs inside the program's own domain, where AquaMaker.exe is the entry assembly.
		private static void OpenAboutOnce()
		{
			Ui.WhenStarted(form =>
				Ui.Modal(() => Ui.Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick(), dialog =>
				{
					AppDomain.CurrentDomain.SetData("about", new[] { "titleLabel", "versionLabel", "copyrightLabel" }
						.Select(name => Ui.Get<Label>(dialog, name).Text).ToArray());
					Ui.Get<Button>(dialog, "OK").PerformClick();
				}));
		}

		[Fact]
		public void AboutDialogShowsProductNameVersionAndCopyright()
		{
			var exe = typeof(MainForm).Assembly.Location;
			var domain = AppDomain.CreateDomain("AquaMaker", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				domain.DoCallBack(OpenAboutOnce);
				domain.ExecuteAssembly(exe);
				Assert.Equal(new[] { "AquaMaker2", "Version 1.0.0", "Copyright © AquaMaker2 developers" }, (string[])domain.GetData("about"));
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}
	}
}
