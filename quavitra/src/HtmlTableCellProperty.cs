using System.Drawing;

namespace quavitra {
    /// <summary>
    /// The form lists every name but the last and casts SelectedIndex straight back, so the
    /// members run 0, 1, 2... in this order and NotSet comes last.
    /// </summary>
    public enum TableCellHorizontalAlignOption {
        Left,
        Center,
        Right,
        NotSet
    }

    public enum TableCellVerticalAlignOption {
        Top,
        Middle,
        Bottom,
        NotSet
    }

    public enum MeasurementOption {
        Pixel,
        Percent,
        NotSet
    }

    /// <summary>
    /// The attributes of one HTML table cell. Sizes of 0, NotSet measurements, Color.Empty and a
    /// null NoWrap mean that the attribute is not set.
    /// </summary>
    public class HtmlTableCellProperty {
        public TableCellHorizontalAlignOption HorizontalAlignment { get; set; }
        public TableCellVerticalAlignOption VerticalAlignment { get; set; }
        public ushort CellWidth { get; set; }
        public ushort CellHeight { get; set; }
        public MeasurementOption TableCellWidthMeasurement { get; set; } = MeasurementOption.NotSet;
        public MeasurementOption TableCellHeightMeasurement { get; set; } = MeasurementOption.NotSet;
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public bool? NoWrap { get; set; }

        /// <summary>
        /// With htmlDefaults the alignments are those a browser gives a cell with no attributes
        /// (Left, Middle); without, both are NotSet.
        /// </summary>
        public HtmlTableCellProperty(bool htmlDefaults) {
            HorizontalAlignment = htmlDefaults ? TableCellHorizontalAlignOption.Left : TableCellHorizontalAlignOption.NotSet;
            VerticalAlignment = htmlDefaults ? TableCellVerticalAlignOption.Middle : TableCellVerticalAlignOption.NotSet;
        }
    }
}
