/*
 * Shows the wait cursor from construction until Dispose, which restores the cursor that was
 * current beforehand; meant for a using block.
 */
using System;
using System.Windows.Forms;

namespace AquaMaker
{
	/// <summary>
	/// カーソルを砂時計にして、using抜けると戻すクラス
	/// </summary>
	internal class WaitCursor : IDisposable
	{
		private Cursor old;

		/// <summary>
		/// WaitCursorクラスのインスタンスを初期化します。
		/// </summary>
		internal WaitCursor()
		{
			this.old = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
		}

		public void Dispose()
		{
			Cursor.Current = old;
		}
	}
}
