/*
 * Shows a dialog for editing one table cell's alignment, size, no-wrap, border color and
 * background color, all held in an HtmlTableCellProperty. Assigning TableCellProperties stores
 * that object and copies its values into the controls. Reading the property writes the current
 * control values back into the same instance and returns it. The percent and pixel radio buttons
 * change the bound and step of the width and height spinners. Each color picker shows its selected
 * color as an HTML color string in its text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace quavitra {
    public class TableCellPropertyForm : Form {
        /// <summary>
        /// Percent-mode maximum for both spinners; the height spinner uses it too, despite the
        /// name.
        /// </summary>
        private const ushort MAXIMUM_WIDTH_PERCENT = 100;
        /// <summary>
        /// Pixel-mode maximum, and also the starting maximum set in the constructor for both
        /// spinners.
        /// </summary>
        private const ushort MAXIMUM_WIDTH_PIXEL = 2500;
        /// <summary>
        /// Spinner step divisor: percent mode steps by 100 / 20 = 5 and pixel mode by 2500 / 20 =
        /// 125.
        /// </summary>
        private const ushort WIDTH_INC_DIV = 20;
        /// <summary>
        /// The instance last given to the setter; the getter updates this same object rather than
        /// creating a new one.
        /// </summary>
        private HtmlTableCellProperty tableCellProperties;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button bCancel;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.GroupBox groupLayout;
        private System.Windows.Forms.GroupBox groupBorders;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.NumericUpDown numericWidth;
        private System.Windows.Forms.Panel groupPercentPixelWidth;
        private System.Windows.Forms.RadioButton radioWidthPixel;
        private System.Windows.Forms.RadioButton radioWidthPercent;
        private System.Windows.Forms.ComboBox listHorizontalAlignment;
        private System.Windows.Forms.Label labelHorizontalAlign;
        private DevComponents.DotNetBar.ColorPickerButton colorPickerBorderColor;
        private System.Windows.Forms.Label labelBorderColor;
        private System.Windows.Forms.GroupBox groupBackground;
        private System.Windows.Forms.Label labelBackgroundColor;
        private DevComponents.DotNetBar.ColorPickerButton colorPickerBackgroundColor;
        private System.Windows.Forms.ComboBox listVerticalAlignment;
        private System.Windows.Forms.Label labelVerticalAlign;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.NumericUpDown numericHeight;
        private System.Windows.Forms.Panel groupPercentPixelHeight;
        private System.Windows.Forms.RadioButton radioHeightPixel;
        private System.Windows.Forms.RadioButton radioHeightPercent;
        private System.Windows.Forms.CheckBox checkBoxNoWrap;
        private System.Windows.Forms.Button bHelp;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;

        public TableCellPropertyForm() {
            InitializeComponent();

            this.listHorizontalAlignment.Items.AddRange(Enum.GetNames(typeof(TableCellHorizontalAlignOption)));
            // The getter casts SelectedIndex straight to the enum, so each list position must
            // equal its enum value; the last enum name is dropped and cannot be chosen here.
            this.listHorizontalAlignment.Items.RemoveAt(this.listHorizontalAlignment.Items.Count - 1);

            this.listVerticalAlignment.Items.AddRange(Enum.GetNames(typeof(TableCellVerticalAlignOption)));
            this.listVerticalAlignment.Items.RemoveAt(this.listVerticalAlignment.Items.Count - 1);

            this.listVerticalAlignment.SelectedIndex = 0;
            this.listHorizontalAlignment.SelectedIndex = 0;

            // Sets the pixel bound before the setter below runs, so a stored pixel size up to 2500
            // is not cut down while no unit is chosen yet.
            this.numericWidth.Maximum = MAXIMUM_WIDTH_PIXEL;
            this.numericHeight.Maximum = MAXIMUM_WIDTH_PIXEL;

            // Runs the defaults through the setter so the field and every control start in
            // agreement.
            this.TableCellProperties = new HtmlTableCellProperty(true);
        }

        public HtmlTableCellProperty TableCellProperties {
            get {
                // An index of -1 means nothing is selected, and the stored alignment is then kept
                // as it was.
                if (listHorizontalAlignment.SelectedIndex != -1)
                    tableCellProperties.HorizontalAlignment = (TableCellHorizontalAlignOption)listHorizontalAlignment.SelectedIndex;

                if (listVerticalAlignment.SelectedIndex != -1)
                    tableCellProperties.VerticalAlignment = (TableCellVerticalAlignOption)listVerticalAlignment.SelectedIndex;

                // Min against Maximum keeps the decimal within ushort range before the cast, for
                // example 80 in percent mode gives CellWidth 80.
                tableCellProperties.CellWidth = (ushort)Math.Min(numericWidth.Value, numericWidth.Maximum);
                // When neither radio button is checked the unit becomes NotSet, while the number
                // is still copied.
                tableCellProperties.TableCellWidthMeasurement = radioWidthPercent.Checked ? MeasurementOption.Percent : radioWidthPixel.Checked ? MeasurementOption.Pixel : MeasurementOption.NotSet;

                tableCellProperties.CellHeight = (ushort)Math.Min(numericHeight.Value, numericHeight.Maximum);
                tableCellProperties.TableCellHeightMeasurement = radioHeightPercent.Checked ? MeasurementOption.Percent : radioHeightPixel.Checked ? MeasurementOption.Pixel : MeasurementOption.NotSet;

                tableCellProperties.BackgroundColor = colorPickerBackgroundColor.SelectedColor;
                tableCellProperties.BorderColor = colorPickerBorderColor.SelectedColor;

                // An indeterminate check box leaves NoWrap untouched, so a null value survives a
                // round trip through the dialog.
                if (checkBoxNoWrap.CheckState != System.Windows.Forms.CheckState.Indeterminate)
                    tableCellProperties.NoWrap = checkBoxNoWrap.Checked;

                return tableCellProperties;
            }
            set {
                tableCellProperties = value;

                // The enum value is used directly as the list index, matching the cast in the
                // getter.
                listHorizontalAlignment.SelectedIndex = (int)tableCellProperties.HorizontalAlignment;
                listVerticalAlignment.SelectedIndex = (int)tableCellProperties.VerticalAlignment;

                // Checking a radio button raises MeasurementOptionChanged, which sets that
                // spinner's Maximum before the value is clamped below; a width of 150 in percent
                // mode is therefore shown as 100.
                radioWidthPercent.Checked = tableCellProperties.TableCellWidthMeasurement == MeasurementOption.Percent;
                radioWidthPixel.Checked = tableCellProperties.TableCellWidthMeasurement == MeasurementOption.Pixel;

                radioHeightPercent.Checked = tableCellProperties.TableCellHeightMeasurement == MeasurementOption.Percent;
                radioHeightPixel.Checked = tableCellProperties.TableCellHeightMeasurement == MeasurementOption.Pixel;

                numericWidth.Value = Math.Min(tableCellProperties.CellWidth, numericWidth.Maximum);
                numericHeight.Value = Math.Min(tableCellProperties.CellHeight, numericHeight.Maximum);

                colorPickerBackgroundColor.SelectedColor = tableCellProperties.BackgroundColor;
                // The HTML color text is set here as well as in the change handler, so the button
                // text follows the loaded color.
                this.colorPickerBackgroundColor.Text = System.Drawing.ColorTranslator.ToHtml(this.colorPickerBackgroundColor.SelectedColor);

                colorPickerBorderColor.SelectedColor = tableCellProperties.BorderColor;
                this.colorPickerBorderColor.Text = System.Drawing.ColorTranslator.ToHtml(this.colorPickerBorderColor.SelectedColor);

                // A null NoWrap is shown as the indeterminate state of the three-state check box.
                if (tableCellProperties.NoWrap.HasValue)
                    checkBoxNoWrap.Checked = tableCellProperties.NoWrap.Value;
                else
                    checkBoxNoWrap.CheckState = System.Windows.Forms.CheckState.Indeterminate;

            }
        }

        #region Event handlers

        /// <summary>
        /// All four radio buttons share this handler, and each call resets both spinners. A pair
        /// with neither button checked keeps its previous maximum and step.
        /// </summary>
        private void MeasurementOptionChanged(object sender, EventArgs e) {
            if (radioWidthPercent.Checked) {
                numericWidth.Maximum = MAXIMUM_WIDTH_PERCENT;
                numericWidth.Increment = MAXIMUM_WIDTH_PERCENT / WIDTH_INC_DIV;
            }
            if (radioWidthPixel.Checked) {
                numericWidth.Maximum = MAXIMUM_WIDTH_PIXEL;
                numericWidth.Increment = MAXIMUM_WIDTH_PIXEL / WIDTH_INC_DIV;
            }
            if (radioHeightPercent.Checked) {
                numericHeight.Maximum = MAXIMUM_WIDTH_PERCENT;
                numericHeight.Increment = MAXIMUM_WIDTH_PERCENT / WIDTH_INC_DIV;
            }
            if (radioHeightPixel.Checked) {
                numericHeight.Maximum = MAXIMUM_WIDTH_PIXEL;
                numericHeight.Increment = MAXIMUM_WIDTH_PIXEL / WIDTH_INC_DIV;
            }
        }

        /// <summary>
        /// Keeps the button text equal to the HTML form of the picked border color.
        /// </summary>
        private void colorPickerBorderColor_SelectedColorChanged(object sender, EventArgs e) {
            this.colorPickerBorderColor.Text = System.Drawing.ColorTranslator.ToHtml(this.colorPickerBorderColor.SelectedColor);
        }

        private void colorPickerBackgroundColor_SelectedColorChanged(object sender, EventArgs e) {
            this.colorPickerBackgroundColor.Text = System.Drawing.ColorTranslator.ToHtml(this.colorPickerBackgroundColor.SelectedColor);
        }

        #endregion

        private void bHelp_Click(object sender, EventArgs e) {
            // Opens the form's page in the compiled help file. The F1 key reaches the same topic
            // through CNetHelpProvider.
            Help.ShowHelp(this, "HelpEditor.chm", "TableCellPropertyForm.htm");
        }

        /// <summary>
        /// Delete clears the border color to Color.Empty, which the getter then copies into
        /// BorderColor.
        /// </summary>
        private void colorPickerBorderColor_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete)
                colorPickerBorderColor.SelectedColor = Color.Empty;
        }

        /// <summary>
        /// Delete clears the background color in the same way.
        /// </summary>
        private void colorPickerBackgroundColor_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete)
                colorPickerBackgroundColor.SelectedColor = Color.Empty;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose( bool disposing ) {
	        if(disposing) {
		        if (components != null)
			        components.Dispose();
	        }
	        base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the controls, hooks up the radio, color picker and help handlers, and makes OK
        /// and Cancel the accept and cancel buttons so each closes the dialog with its
        /// DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableCellPropertyForm));
            this.bCancel = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.groupLayout = new System.Windows.Forms.GroupBox();
            this.checkBoxNoWrap = new System.Windows.Forms.CheckBox();
            this.labelHeight = new System.Windows.Forms.Label();
            this.numericHeight = new System.Windows.Forms.NumericUpDown();
            this.groupPercentPixelHeight = new System.Windows.Forms.Panel();
            this.radioHeightPixel = new System.Windows.Forms.RadioButton();
            this.radioHeightPercent = new System.Windows.Forms.RadioButton();
            this.listVerticalAlignment = new System.Windows.Forms.ComboBox();
            this.labelVerticalAlign = new System.Windows.Forms.Label();
            this.labelWidth = new System.Windows.Forms.Label();
            this.numericWidth = new System.Windows.Forms.NumericUpDown();
            this.groupPercentPixelWidth = new System.Windows.Forms.Panel();
            this.radioWidthPixel = new System.Windows.Forms.RadioButton();
            this.radioWidthPercent = new System.Windows.Forms.RadioButton();
            this.listHorizontalAlignment = new System.Windows.Forms.ComboBox();
            this.labelHorizontalAlign = new System.Windows.Forms.Label();
            this.groupBorders = new System.Windows.Forms.GroupBox();
            this.labelBorderColor = new System.Windows.Forms.Label();
            this.colorPickerBorderColor = new DevComponents.DotNetBar.ColorPickerButton();
            this.groupBackground = new System.Windows.Forms.GroupBox();
            this.labelBackgroundColor = new System.Windows.Forms.Label();
            this.colorPickerBackgroundColor = new DevComponents.DotNetBar.ColorPickerButton();
            this.bHelp = new System.Windows.Forms.Button();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.groupLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).BeginInit();
            this.groupPercentPixelHeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).BeginInit();
            this.groupPercentPixelWidth.SuspendLayout();
            this.groupBorders.SuspendLayout();
            this.groupBackground.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(236, 300);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 4;
            this.bCancel.Text = "Cancel";
            // 
            // bOK
            // 
            this.bOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOK.Location = new System.Drawing.Point(156, 300);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 23);
            this.bOK.TabIndex = 3;
            this.bOK.Text = "OK";
            // 
            // groupLayout
            // 
            this.groupLayout.Controls.Add(this.checkBoxNoWrap);
            this.groupLayout.Controls.Add(this.labelHeight);
            this.groupLayout.Controls.Add(this.numericHeight);
            this.groupLayout.Controls.Add(this.groupPercentPixelHeight);
            this.groupLayout.Controls.Add(this.listVerticalAlignment);
            this.groupLayout.Controls.Add(this.labelVerticalAlign);
            this.groupLayout.Controls.Add(this.labelWidth);
            this.groupLayout.Controls.Add(this.numericWidth);
            this.groupLayout.Controls.Add(this.groupPercentPixelWidth);
            this.groupLayout.Controls.Add(this.listHorizontalAlignment);
            this.groupLayout.Controls.Add(this.labelHorizontalAlign);
            this.groupLayout.Location = new System.Drawing.Point(8, 7);
            this.groupLayout.Name = "groupLayout";
            this.groupLayout.Size = new System.Drawing.Size(384, 134);
            this.groupLayout.TabIndex = 0;
            this.groupLayout.TabStop = false;
            this.groupLayout.Text = "Layout";
            // 
            // checkBoxNoWrap
            // 
            this.checkBoxNoWrap.AutoSize = true;
            this.checkBoxNoWrap.Location = new System.Drawing.Point(11, 92);
            this.checkBoxNoWrap.Name = "checkBoxNoWrap";
            this.checkBoxNoWrap.Size = new System.Drawing.Size(66, 17);
            this.checkBoxNoWrap.TabIndex = 10;
            this.checkBoxNoWrap.Text = "No wrap";
            this.checkBoxNoWrap.ThreeState = true;
            this.checkBoxNoWrap.UseVisualStyleBackColor = true;
            // 
            // labelHeight
            // 
            this.labelHeight.Location = new System.Drawing.Point(210, 92);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new System.Drawing.Size(42, 23);
            this.labelHeight.TabIndex = 7;
            this.labelHeight.Text = "Height:";
            // 
            // numericHeight
            // 
            this.numericHeight.Location = new System.Drawing.Point(252, 92);
            this.numericHeight.Name = "numericHeight";
            this.numericHeight.Size = new System.Drawing.Size(50, 20);
            this.numericHeight.TabIndex = 8;
            // 
            // groupPercentPixelHeight
            // 
            this.groupPercentPixelHeight.Controls.Add(this.radioHeightPixel);
            this.groupPercentPixelHeight.Controls.Add(this.radioHeightPercent);
            this.groupPercentPixelHeight.Location = new System.Drawing.Point(307, 82);
            this.groupPercentPixelHeight.Name = "groupPercentPixelHeight";
            this.groupPercentPixelHeight.Size = new System.Drawing.Size(69, 44);
            this.groupPercentPixelHeight.TabIndex = 9;
            // 
            // radioHeightPixel
            // 
            this.radioHeightPixel.Location = new System.Drawing.Point(4, 22);
            this.radioHeightPixel.Name = "radioHeightPixel";
            this.radioHeightPixel.Size = new System.Drawing.Size(56, 20);
            this.radioHeightPixel.TabIndex = 1;
            this.radioHeightPixel.Text = "Pixels";
            this.radioHeightPixel.CheckedChanged += new System.EventHandler(this.MeasurementOptionChanged);
            // 
            // radioHeightPercent
            // 
            this.radioHeightPercent.Location = new System.Drawing.Point(4, 4);
            this.radioHeightPercent.Name = "radioHeightPercent";
            this.radioHeightPercent.Size = new System.Drawing.Size(64, 20);
            this.radioHeightPercent.TabIndex = 0;
            this.radioHeightPercent.Text = "Percent";
            this.radioHeightPercent.CheckedChanged += new System.EventHandler(this.MeasurementOptionChanged);
            // 
            // listVerticalAlignment
            // 
            this.listVerticalAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listVerticalAlignment.FormattingEnabled = true;
            this.listVerticalAlignment.Location = new System.Drawing.Point(118, 56);
            this.listVerticalAlignment.Name = "listVerticalAlignment";
            this.listVerticalAlignment.Size = new System.Drawing.Size(80, 21);
            this.listVerticalAlignment.TabIndex = 3;
            // 
            // labelVerticalAlign
            // 
            this.labelVerticalAlign.Location = new System.Drawing.Point(8, 56);
            this.labelVerticalAlign.Name = "labelVerticalAlign";
            this.labelVerticalAlign.Size = new System.Drawing.Size(107, 23);
            this.labelVerticalAlign.TabIndex = 2;
            this.labelVerticalAlign.Text = "Vertical alignment:";
            // 
            // labelWidth
            // 
            this.labelWidth.Location = new System.Drawing.Point(210, 22);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new System.Drawing.Size(42, 23);
            this.labelWidth.TabIndex = 4;
            this.labelWidth.Text = "Width:";
            // 
            // numericWidth
            // 
            this.numericWidth.Location = new System.Drawing.Point(252, 22);
            this.numericWidth.Name = "numericWidth";
            this.numericWidth.Size = new System.Drawing.Size(50, 20);
            this.numericWidth.TabIndex = 5;
            // 
            // groupPercentPixelWidth
            // 
            this.groupPercentPixelWidth.Controls.Add(this.radioWidthPixel);
            this.groupPercentPixelWidth.Controls.Add(this.radioWidthPercent);
            this.groupPercentPixelWidth.Location = new System.Drawing.Point(307, 12);
            this.groupPercentPixelWidth.Name = "groupPercentPixelWidth";
            this.groupPercentPixelWidth.Size = new System.Drawing.Size(69, 44);
            this.groupPercentPixelWidth.TabIndex = 6;
            // 
            // radioWidthPixel
            // 
            this.radioWidthPixel.Location = new System.Drawing.Point(4, 22);
            this.radioWidthPixel.Name = "radioWidthPixel";
            this.radioWidthPixel.Size = new System.Drawing.Size(56, 20);
            this.radioWidthPixel.TabIndex = 1;
            this.radioWidthPixel.Text = "Pixels";
            this.radioWidthPixel.CheckedChanged += new System.EventHandler(this.MeasurementOptionChanged);
            // 
            // radioWidthPercent
            // 
            this.radioWidthPercent.Location = new System.Drawing.Point(4, 4);
            this.radioWidthPercent.Name = "radioWidthPercent";
            this.radioWidthPercent.Size = new System.Drawing.Size(64, 20);
            this.radioWidthPercent.TabIndex = 0;
            this.radioWidthPercent.Text = "Percent";
            this.radioWidthPercent.CheckedChanged += new System.EventHandler(this.MeasurementOptionChanged);
            // 
            // listHorizontalAlignment
            // 
            this.listHorizontalAlignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listHorizontalAlignment.FormattingEnabled = true;
            this.listHorizontalAlignment.Location = new System.Drawing.Point(118, 22);
            this.listHorizontalAlignment.Name = "listHorizontalAlignment";
            this.listHorizontalAlignment.Size = new System.Drawing.Size(80, 21);
            this.listHorizontalAlignment.TabIndex = 1;
            // 
            // labelHorizontalAlign
            // 
            this.labelHorizontalAlign.Location = new System.Drawing.Point(8, 22);
            this.labelHorizontalAlign.Name = "labelHorizontalAlign";
            this.labelHorizontalAlign.Size = new System.Drawing.Size(107, 23);
            this.labelHorizontalAlign.TabIndex = 0;
            this.labelHorizontalAlign.Text = "Horizontal alignment:";
            // 
            // groupBorders
            // 
            this.groupBorders.Controls.Add(this.labelBorderColor);
            this.groupBorders.Controls.Add(this.colorPickerBorderColor);
            this.groupBorders.Location = new System.Drawing.Point(8, 147);
            this.groupBorders.Name = "groupBorders";
            this.groupBorders.Size = new System.Drawing.Size(384, 66);
            this.groupBorders.TabIndex = 1;
            this.groupBorders.TabStop = false;
            this.groupBorders.Text = "Borders";
            // 
            // labelBorderColor
            // 
            this.labelBorderColor.Location = new System.Drawing.Point(8, 27);
            this.labelBorderColor.Name = "labelBorderColor";
            this.labelBorderColor.Size = new System.Drawing.Size(56, 23);
            this.labelBorderColor.TabIndex = 2;
            this.labelBorderColor.Text = "Color:";
            // 
            // colorPickerBorderColor
            // 
            this.colorPickerBorderColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.colorPickerBorderColor.BackColor = System.Drawing.SystemColors.Control;
            this.colorPickerBorderColor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.colorPickerBorderColor.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerBorderColor.Image")));
            this.colorPickerBorderColor.Location = new System.Drawing.Point(72, 25);
            this.colorPickerBorderColor.Name = "colorPickerBorderColor";
            this.colorPickerBorderColor.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.colorPickerBorderColor.Size = new System.Drawing.Size(104, 23);
            this.colorPickerBorderColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorPickerBorderColor.TabIndex = 3;
            this.colorPickerBorderColor.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.colorPickerBorderColor.SelectedColorChanged += new System.EventHandler(this.colorPickerBorderColor_SelectedColorChanged);
            this.colorPickerBorderColor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.colorPickerBorderColor_KeyUp);
            // 
            // groupBackground
            // 
            this.groupBackground.Controls.Add(this.labelBackgroundColor);
            this.groupBackground.Controls.Add(this.colorPickerBackgroundColor);
            this.groupBackground.Location = new System.Drawing.Point(8, 219);
            this.groupBackground.Name = "groupBackground";
            this.groupBackground.Size = new System.Drawing.Size(384, 66);
            this.groupBackground.TabIndex = 2;
            this.groupBackground.TabStop = false;
            this.groupBackground.Text = "Background";
            // 
            // labelBackgroundColor
            // 
            this.labelBackgroundColor.Location = new System.Drawing.Point(8, 22);
            this.labelBackgroundColor.Name = "labelBackgroundColor";
            this.labelBackgroundColor.Size = new System.Drawing.Size(56, 23);
            this.labelBackgroundColor.TabIndex = 0;
            this.labelBackgroundColor.Text = "Color:";
            // 
            // colorPickerBackgroundColor
            // 
            this.colorPickerBackgroundColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.colorPickerBackgroundColor.BackColor = System.Drawing.SystemColors.Control;
            this.colorPickerBackgroundColor.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.colorPickerBackgroundColor.Image = ((System.Drawing.Image)(resources.GetObject("colorPickerBackgroundColor.Image")));
            this.colorPickerBackgroundColor.Location = new System.Drawing.Point(72, 20);
            this.colorPickerBackgroundColor.Name = "colorPickerBackgroundColor";
            this.colorPickerBackgroundColor.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.colorPickerBackgroundColor.Size = new System.Drawing.Size(104, 23);
            this.colorPickerBackgroundColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorPickerBackgroundColor.TabIndex = 1;
            this.colorPickerBackgroundColor.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.colorPickerBackgroundColor.SelectedColorChanged += new System.EventHandler(this.colorPickerBackgroundColor_SelectedColorChanged);
            this.colorPickerBackgroundColor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.colorPickerBackgroundColor_KeyUp);
            // 
            // bHelp
            // 
            this.bHelp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bHelp.Location = new System.Drawing.Point(317, 300);
            this.bHelp.Name = "bHelp";
            this.bHelp.Size = new System.Drawing.Size(75, 23);
            this.bHelp.TabIndex = 5;
            this.bHelp.Text = "Help";
            this.bHelp.UseVisualStyleBackColor = true;
            this.bHelp.Click += new System.EventHandler(this.bHelp_Click);
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "HelpEditor.chm";
            // 
            // TableCellPropertyForm
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(402, 335);
            this.Controls.Add(this.bHelp);
            this.Controls.Add(this.groupBackground);
            this.Controls.Add(this.groupBorders);
            this.Controls.Add(this.groupLayout);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.CNetHelpProvider.SetHelpKeyword(this, "TableCellPropertyForm.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableCellPropertyForm";
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cell Properties";
            this.groupLayout.ResumeLayout(false);
            this.groupLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).EndInit();
            this.groupPercentPixelHeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericWidth)).EndInit();
            this.groupPercentPixelWidth.ResumeLayout(false);
            this.groupBorders.ResumeLayout(false);
            this.groupBackground.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
