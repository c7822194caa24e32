/*
 * Keeps a hex text box and an HSV picker control in step in both directions. Two counters stop the
 * updates from looping. updateText raises textChangedEnable so that its own text change is
 * ignored. The text handler raises updateTextEnable while it sets the picker, so any
 * HSVColorChanged that this causes does not rewrite the text being typed.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace AquaMaker
{
    public partial class HSVColorPickerForm : Form
    {
        public HSVColorPickerForm()
        {
            InitializeComponent();
        }

        internal HSVColorPickerControl PickerControl { get { return hsvColorPickerControl; } }

        int textChangedEnable, updateTextEnable;
        private void updateText()
        {
            if (updateTextEnable == 0) {
                textChangedEnable++;
                try {
                    colorTextBox.Text = PickerControl.HSVColor.ToColor().ToHexString();
                }
                finally {
                    textChangedEnable--;
                }
            }
        }


        #region Event Handlers

        private void HSVColorPicker_Load(object sender, EventArgs e)
        {
            updateText();
        }


        private void hsvColorPickerControl_HSVColorChanged(object sender, EventArgs e)
        {
            updateText();
        }

        private void colorTextBox_TextChanged(object sender, EventArgs e)
        {
            if (textChangedEnable == 0) {
                try {
                    // Only a complete #RRGGBB value is acted on, and anything else is ignored; for
                    // example, #FF8000 becomes (255, 128, 0).
                    var m = System.Text.RegularExpressions.Regex.Match(colorTextBox.Text, "^#[0-9a-fA-F]{6}$");
                    if (m.Success) {
                        var hc = m.Value;
                        var c = Color.FromArgb(Convert.ToInt32(hc.Substring(1, 2), 16),
                            Convert.ToInt32(hc.Substring(3, 2), 16),
                            Convert.ToInt32(hc.Substring(5, 2), 16));
                        // Skips the update when the picker already shows this RGB, so a grey keeps
                        // the hue it has stored instead of resetting it to 0 through the
                        // conversion.
                        if (!PickerControl.HSVColor.ToColor().Equals(c)) {
                            updateTextEnable++;
                            try {
                                PickerControl.HSVColor = new HSVColor(c);
                            }
                            finally {
                                updateTextEnable--;
                            }
                        }
                    }
                }
                catch (Exception) {
                }
            }
        }

        #endregion
    }
}
