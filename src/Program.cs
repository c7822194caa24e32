/*
 * Sets the shared message box caption, enables visual styles and the text rendering default, then
 * runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace AquaMaker
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			MsgBox.Caption = "AquaMaker2";
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
