/*
 * Makes the up-down box validate its text on every change instead of only when it loses focus. It
 * also keeps all of its text selected whenever the control lacks focus.
 */
using System;
using System.Windows.Forms;

namespace AquaMaker.Controls
{
	/// <summary>
	/// NumericUpDownを正しい動作にする。
	/// </summary>
	internal class NumericUpDownEx : NumericUpDown
	{
		private bool textChanging;

		private TextBoxBase TextBox
		{
			get { foreach (var ctl in Controls) { var tbx = ctl as TextBoxBase; if (tbx != null) return tbx; } return null; }
		}

		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				// Assignments arriving during the validation in OnTextChanged are dropped, which
				// stops the setter and OnTextChanged from re-entering each other.
				if (textChanging)
					return;

				base.Text = value;
				if (!Focused)
					Select(0, Text.Length);
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (textChanging)
				return;
			try
			{
				textChanging = true;
				ValidateEditText();
			}
			finally
			{
				// Reset in finally, so a throwing validation cannot leave every later Text
				// assignment ignored.
				textChanging = false;
			}
		}

		/// <summary>
		/// if (!Focused) 行が2回実行され、2回目の時点では NumericUpDown.edittext == null。<br/>
		/// ので、 Select(0, Text.Length); は、効かない！<br/>
		/// これを、無理矢理成功さたせるためのコード。
		/// </summary>
		/// <param name="e"></param>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Select(0, Text.Length);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			Select(0, Text.Length);
		}
	}
}
