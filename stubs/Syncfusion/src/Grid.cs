// Stand-in for the Syncfusion grid control's style types (a paid control, not served here):
// only the alignment and the cell style the Folha modules name, written from their callers.
using System.Drawing;

namespace Syncfusion.Windows.Forms.Grid
{
    /// <summary>Horizontal alignment of a grid column's cells.</summary>
    public enum GridHorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    /// <summary>Style of one cell: the text shown, its font and its background.</summary>
    public class GridStyleInfo
    {
        public string Text { get; set; } = string.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Syncfusion.Grid.GridFontInfo Font { get; } = new Syncfusion.Grid.GridFontInfo();
        public GridHorizontalAlignment HorizontalAlignment { get; set; }
    }
}

namespace Syncfusion.Grid
{
    /// <summary>Font settings of a cell style.</summary>
    public class GridFontInfo
    {
        public bool Bold { get; set; }
    }
}
