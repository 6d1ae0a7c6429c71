/*
 * Builds a cell with browser-default alignments, a 3000-pixel width, a 40-percent height and a red
 * border, and hands it to TableCellPropertyForm. After OK it reads the cell back and prints each
 * public property by reflection, showing null as "not set". Cancel returns before anything is
 * printed.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using quavitra;

namespace TableCellExample {
    /// <summary>
    /// Plays the calling editor: hands the dialog a cell, and on OK prints the cell it reads back.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            HtmlTableCellProperty cell = new HtmlTableCellProperty(true);
            // 3000 is above the 2500 the form allows for pixels, so unless it is edited the
            // printed CellWidth is 2500.
            cell.CellWidth = 3000;
            cell.TableCellWidthMeasurement = MeasurementOption.Pixel;
            cell.CellHeight = 40;
            cell.TableCellHeightMeasurement = MeasurementOption.Percent;
            cell.BorderColor = Color.Red;

            using (TableCellPropertyForm form = new TableCellPropertyForm()) {
                form.TableCellProperties = cell;
                if (form.ShowDialog() != DialogResult.OK) {
                    Console.WriteLine("Cancelled: the cell is unchanged.");
                    return;
                }
                cell = form.TableCellProperties;
            }
            foreach (PropertyInfo property in typeof(HtmlTableCellProperty).GetProperties())
                Console.WriteLine("{0}={1}", property.Name, property.GetValue(cell, null) ?? "not set");
        }
    }
}
