using System.Windows.Forms;

namespace AquaMaker
{
	/// <summary>
	/// メッセージボックス用ヘルパクラス
	/// </summary>
	internal static class MsgBox
	{
		/// <summary>
		/// Default text shown until Caption is set. Program.Main sets it at startup.
		/// </summary>
		private static string caption = "キャプションを設定してください。";

		/// <summary>
		/// メッセージボックスのキャプションを取得又は設定します。
		/// </summary>
		internal static string Caption
		{
			// One caption shared by every dialog in the process.
			get { return MsgBox.caption; }
			set { MsgBox.caption = value; }
		}

		/// <summary>
		/// MessageBoxを 警告表示用 のアイコンで表示します。
		/// </summary>
		/// <param name="text">メッセージ</param>
		/// <returns>DialogResult</returns>
		internal static DialogResult Warning(string text)
		{
			return MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// MessageBoxを 警告表示用 のアイコンで表示します。<br />
		/// Control.の中で必要な時はこちらを使います。
		/// </summary>
		/// <param name="text">メッセージ</param>
		/// <returns>DialogResult</returns>
		internal static DialogResult _Warning(string text)
		{
			// Behaves the same as Warning. It is a separate entry point for calls made from inside
			// controls.
			return MessageBox.Show(text, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// MessageBoxを 質問表示用 のアイコンで表示します。
		/// </summary>
		/// <param name="text">メッセージ</param>
		/// <param name="cancelable">キャンセルボタンを表示します</param>
		/// <returns>DialogResult</returns>
		internal static DialogResult Question(string text, bool cancelable = false)
		{
			// With cancelable set, the result can also be Cancel, so callers must handle three
			// outcomes.
			return MessageBox.Show(text, Caption, cancelable ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
