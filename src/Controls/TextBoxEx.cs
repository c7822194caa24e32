using System.Windows.Forms;

namespace AquaMaker.Controls
{
	/// <summary>
	/// 「文字」タブの複数行テキスト入力欄。
	/// </summary>
	internal class TextBoxEx : TextBox
	{
	}
}
