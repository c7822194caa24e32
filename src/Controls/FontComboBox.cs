/*
 * Lists the installed font families in a combo box and, when items are owner-drawn, draws each
 * entry in its own typeface. UpdateFonts fills the list, and OnDrawItem reads each family name
 * back from its item to build the font it draws with.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;

namespace AquaMaker.Controls
{
    public class FontComboBox : ComboBox
    {
        private IContainer components;

        public FontComboBox()
        {
        }

        internal void UpdateFonts()
        {
            Items.Clear();

            using (var collection = new InstalledFontCollection()) {
                foreach (var family in collection.Families) {
                    // Only families with a regular style are kept, because OnDrawItem builds each
                    // font with the constructor that asks for that style.
                    if (family.IsStyleAvailable(FontStyle.Regular)) {
                        Items.Add(family.Name);
                    }
                }
            }
        }

        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // An index of -1 means there is no item, so there is no name to draw.
            if (e.Index == -1) return;

            e.DrawBackground();

            using (var font = new Font(Items[e.Index].ToString(), this.Font.Size))
            using (var brush = new SolidBrush(e.ForeColor))
            using (var format = new StringFormat(StringFormat.GenericTypographic)) {
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Items[e.Index].ToString(), font, brush, e.Bounds, format);
            }

            e.DrawFocusRectangle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
