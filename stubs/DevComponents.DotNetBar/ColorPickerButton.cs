// Stand-in for the commercial DevComponents DotNetBar colour picker button, which no registry
// serves: a plain Button with only the members that TableCellPropertyForm calls. A click lets the
// user pick a colour in the standard ColorDialog; the look-and-feel properties are kept, not drawn.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar {
    public enum eButtonColor { OrangeWithBackground }

    public enum eDotNetBarStyle { StyleManagerControlled }

    public enum eButtonTextAlignment { Left }

    public class ColorPickerButton : Button {
        private Color selectedColor;

        public event EventHandler SelectedColorChanged;

        public Color SelectedColor {
            get { return selectedColor; }
            set {
                if (selectedColor == value)
                    return;
                selectedColor = value;
                if (SelectedColorChanged != null)
                    SelectedColorChanged(this, EventArgs.Empty);
            }
        }

        public eButtonColor ColorTable { get; set; }

        public Rectangle SelectedColorImageRectangle { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public eButtonTextAlignment TextAlignment { get; set; }

        protected override void OnClick(EventArgs e) {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog()) {
                dialog.Color = SelectedColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SelectedColor = dialog.Color;
            }
        }
    }
}
