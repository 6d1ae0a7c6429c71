/*
 * Drives TableCellPropertyForm without showing it. Each test gets a fresh form, finds controls by
 * name through a recursive Controls.Find, and uses reflection to call the protected On* handlers
 * in place of real keys and clicks. The tests cover the round trip of a full cell and show that
 * control edits reach the cell only when it is read. They also cover width clamping, the three
 * states of NoWrap, refusal of NotSet alignments, colour button text and Delete, unit switches,
 * and the help button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using quavitra;
using Xunit;

namespace Tests
{
    public class TableCellPropertyFormTests : IDisposable
    {
        /// <summary>
        /// The initializer runs once per test instance, so no test sees another test's edits, and
        /// Dispose releases the form.
        /// </summary>
        private readonly TableCellPropertyForm form = new TableCellPropertyForm();

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searching all children reaches controls inside nested containers; [0] throws when no
            // control has the name.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises a control's event as a user's key or click would.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // Matching the exact argument type picks one overload, such as OnKeyUp(KeyEventArgs).
            // NonPublic is needed because the On* methods are protected.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        private static HtmlTableCellProperty Cell()
        {
            // false leaves both alignments NotSet, which the form refuses, so the helper sets
            // Center and Bottom straight away.
            HtmlTableCellProperty cell = new HtmlTableCellProperty(false);
            cell.HorizontalAlignment = TableCellHorizontalAlignOption.Center;
            cell.VerticalAlignment = TableCellVerticalAlignOption.Bottom;
            cell.CellWidth = 300;
            cell.TableCellWidthMeasurement = MeasurementOption.Pixel;
            cell.CellHeight = 40;
            cell.TableCellHeightMeasurement = MeasurementOption.Percent;
            cell.BorderColor = Color.Red;
            cell.BackgroundColor = Color.FromArgb(0x12, 0x34, 0x56);
            cell.NoWrap = true;
            return cell;
        }

        [Fact]
        public void CellSetIntoTheFormComesBackUnchanged()
        {
            HtmlTableCellProperty cell = Cell();
            form.TableCellProperties = cell;

            HtmlTableCellProperty read = form.TableCellProperties;

            // Same shows that the getter writes the controls back into the instance that was set,
            // not into a copy.
            Assert.Same(cell, read);
            Assert.Equal(TableCellHorizontalAlignOption.Center, read.HorizontalAlignment);
            Assert.Equal(TableCellVerticalAlignOption.Bottom, read.VerticalAlignment);
            Assert.Equal(300, read.CellWidth);
            Assert.Equal(MeasurementOption.Pixel, read.TableCellWidthMeasurement);
            Assert.Equal(40, read.CellHeight);
            Assert.Equal(MeasurementOption.Percent, read.TableCellHeightMeasurement);
            Assert.Equal(Color.Red, read.BorderColor);
            Assert.Equal(Color.FromArgb(0x12, 0x34, 0x56), read.BackgroundColor);
            Assert.True(read.NoWrap);
        }

        [Fact]
        public void EditedControlsReachTheCellOnlyWhenItIsRead()
        {
            HtmlTableCellProperty cell = Cell();
            form.TableCellProperties = cell;

            Find<NumericUpDown>("numericWidth").Value = 640;
            // Index 2 reads back as Right because the form casts SelectedIndex straight to the
            // enum.
            Find<ComboBox>("listHorizontalAlignment").SelectedIndex = 2;
            Find<CheckBox>("checkBoxNoWrap").Checked = false;
            Find<RadioButton>("radioHeightPixel").Checked = true;

            // The cell still holds 300 after the spin box shows 640, so the controls are copied
            // into the cell only by the getter.
            Assert.Equal(300, cell.CellWidth);
            HtmlTableCellProperty read = form.TableCellProperties;
            Assert.Equal(640, read.CellWidth);
            Assert.Equal(TableCellHorizontalAlignOption.Right, read.HorizontalAlignment);
            Assert.False(read.NoWrap);
            Assert.Equal(MeasurementOption.Pixel, read.TableCellHeightMeasurement);
        }

        [Fact]
        public void WidthAboveTheMaximumIsClamped()
        {
            HtmlTableCellProperty cell = Cell();
            cell.CellWidth = 3000;
            form.TableCellProperties = cell;

            // The pixel maximum of the width spin box is 2500, so 3000 is clamped when it is set
            // and 2500 comes back.
            Assert.Equal(2500, form.TableCellProperties.CellWidth);
        }

        [Fact]
        public void UnsetNoWrapStaysUnset()
        {
            // true gives valid alignments and leaves NoWrap null, which shows as Indeterminate and
            // reads back as null.
            form.TableCellProperties = new HtmlTableCellProperty(true);

            Assert.Equal(CheckState.Indeterminate, Find<CheckBox>("checkBoxNoWrap").CheckState);
            Assert.Null(form.TableCellProperties.NoWrap);
        }

        [Fact]
        public void NotSetAlignmentIsRefused()
        {
            // Both alignments are NotSet, which has no list entry, so setting the property throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => form.TableCellProperties = new HtmlTableCellProperty(false));
        }

        [Fact]
        public void ColourButtonShowsTheNameAndDeleteClearsIt()
        {
            form.TableCellProperties = Cell();
            ColorPickerButton border = Find<ColorPickerButton>("colorPickerBorderColor");
            Assert.Equal("Red", border.Text);

            border.SelectedColor = Color.Blue;
            Assert.Equal("Blue", border.Text);
            // Delete on key-up clears the colour to Color.Empty and empties the button text.
            Raise(border, "OnKeyUp", new KeyEventArgs(Keys.Delete));

            Assert.Equal("", border.Text);
            Assert.Equal(Color.Empty, form.TableCellProperties.BorderColor);
        }
   
        [Fact]
        public void UnitSwitchSetsMaximumAndStep()
        {
            NumericUpDown width = Find<NumericUpDown>("numericWidth");
            HtmlTableCellProperty cell = Cell();
            cell.CellWidth = 3000;
            cell.TableCellWidthMeasurement = MeasurementOption.Percent;
            form.TableCellProperties = cell;

            // In percent the maximum is 100, so 3000 becomes 100 and the step is 5. Pixels raise
            // these to 2500 and 125. In both units the step is one twentieth of the maximum
            // (100/20 = 5, 2500/20 = 125).
            Assert.Equal(100, width.Value);
            Assert.Equal(100, width.Maximum);
            Assert.Equal(5, width.Increment);
            Find<RadioButton>("radioWidthPixel").Checked = true;
            Assert.Equal(2500, width.Maximum);
            Assert.Equal(125, width.Increment);
            Find<RadioButton>("radioHeightPixel").Checked = true;
            Assert.Equal(2500, Find<NumericUpDown>("numericHeight").Maximum);
            Find<RadioButton>("radioHeightPercent").Checked = true;
            Assert.Equal(5, Find<NumericUpDown>("numericHeight").Increment);
        }

        [Fact]
        public void HelpButtonAsksForTheFormsTopic()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string viewer = Path.Combine(folder, "viewer"), asked = Path.Combine(folder, "asked");
            // The script writes its first argument to a .part file and then renames it, so the
            // polling loop sees the file only once it is complete.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + asked + ".part && mv " + asked + ".part " + asked + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            // Under Mono this variable names the program that shows help, so the script records
            // the requested topic instead of a viewer opening.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                Raise(Find<Button>("bHelp"), "OnClick", EventArgs.Empty);
                // DialogResult stays None, so the help click does not close the dialog.
                Assert.Equal(DialogResult.None, form.DialogResult);

                // The viewer runs as a separate process, so the test polls up to 100 times at 50
                // ms, about five seconds.
                for (int i = 0; i < 100 && !File.Exists(asked); i++)
                    Thread.Sleep(50);
                Assert.Equal("HelpEditor.chm::/TableCellPropertyForm.htm\n", File.ReadAllText(asked));
            }
            finally
            {
                // Clearing the variable in finally keeps later tests from launching the script
                // even when an assertion failed.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                Directory.Delete(folder, true);
            }
        }
    }
}
