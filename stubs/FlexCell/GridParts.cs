// Stand-in for the commercial FlexCell grid (FlexCell.dll): the enums, the cell, column, row and
// range objects and the event arguments that the program's grids use. Written from the program's
// call sites; only the members the program calls.
using System;
using System.Drawing;
using System.Globalization;

namespace FlexCell
{
    /// <summary>
    /// Text alignment. The program uses several naming schemes for the same positions; the value
    /// holds the horizontal part in the high nibble (0 general, 1 left, 2 center, 3 right) and the
    /// vertical part in the low nibble (0 general = middle, 1 top, 2 middle, 3 bottom).
    /// General places numbers right and other text left.
    /// </summary>
    public enum AlignmentEnum
    {
        General = 0x00,
        GeneralLeft = 0x10,
        GeneralRight = 0x30,
        GeneralCenterCenter = 0x22,
        GeneralMiddleLeft = 0x12,
        GeneralMiddleRight = 0x32,
        GeneralLeftCenterWrap = 0x12,
        LeftCenter = 0x12,
        CenterLeft = 0x12,
        CenterLeftMiddle = 0x12,
        Center = 0x22,
        CenterCenter = 0x22,
        CenterMiddle = 0x22,
        CenterTop = 0x21,
        CenterBottom = 0x23,
        CenterRightBottom = 0x33,
        RightCenter = 0x32,
        RightTop = 0x31,
        RightTopNoWrap = 0x31,
        flexAlignCenterCenter = 0x22,
        flexAlignCenterTop = 0x21,
        flexAlignRightTop = 0x31,
        grxAlignCenterCenter = 0x22,
        grxAlignCenterTop = 0x21,
        grxAlignLeftCenter = 0x12,
    }

    public enum CellTypeEnum { TextBox = 0, Text = 0, CheckBox = 1, Checkbox = 1, Button = 2, Image = 3 }

    /// <summary>Input filter of a column while editing. RingsatzViewerCtl casts 6 (a decimal mask).</summary>
    public enum MaskEnum { None = 0, PlainText = 1, Integer = 2, NumericPositive = 3, Numeric = 4, Numerical = 4, Decimal = 6 }

    public enum SelectionModeEnum { ByCell = 0, ByRow = 1, FreeRange = 2 }

    public enum DrawModeEnum { Normal = 0, OwnerDraw = 1, flexDMOwnerDraw = 1 }

    public enum BorderStyleEnum { Fixed3D = 0, FixedSingle = 1, Light3D = 2 }

    public enum SortIndicatorEnum { None = 0, Ascending = 1, Descending = 2 }

    /// <summary>One cell, as returned by Grid.Cell(row, col) and Grid.ActiveCell.</summary>
    public class Cell
    {
        private readonly Grid _grid;
        private readonly int _row, _col;

        internal Cell(Grid grid, int row, int col)
        {
            _grid = grid;
            _row = row;
            _col = col;
        }

        public int Row { get { return _row; } }
        public int Col { get { return _col; } }

        /// <summary>Never null. Check-box cells hold "1" or "0".</summary>
        public string Text
        {
            get { return _grid.GetText(_row, _col); }
            set { _grid.SetText(_row, _col, value ?? ""); }
        }

        /// <summary>The text as a whole number; empty or non-numeric text gives 0.</summary>
        public int IntegerValue
        {
            get
            {
                string t = Text;
                int i;
                if (int.TryParse(t, NumberStyles.Integer, CultureInfo.CurrentCulture, out i))
                    return i;
                double d = DoubleValue;
                return d > int.MinValue && d < int.MaxValue ? (int)d : 0;
            }
        }

        /// <summary>The text as a number in the current culture; empty or non-numeric text gives 0.</summary>
        public double DoubleValue
        {
            get
            {
                double d;
                return double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out d) ? d : 0;
            }
        }

        /// <summary>True for "1" (a ticked check box); "0" and "" give false.</summary>
        public bool BooleanValue
        {
            get { return Text.Trim() == "1"; }
        }

        /// <summary>Overrides the column's alignment for this cell.</summary>
        public AlignmentEnum Alignment { set { _grid.Data(_row, _col).Alignment = value; _grid.Redraw(); } }
        public bool WrapText { set { _grid.Data(_row, _col).WrapText = value; _grid.Redraw(); } }
        public bool FontBold { set { _grid.Data(_row, _col).FontBold = value; _grid.Redraw(); } }
        public Color ForeColor { set { _grid.Data(_row, _col).ForeColor = value; _grid.Redraw(); } }
        public Color BackColor { set { _grid.Data(_row, _col).BackColor = value; _grid.Redraw(); } }

        /// <summary>Makes this cell the active one (raising LeaveRow, which may refuse) and focuses the grid.</summary>
        public void SetFocus()
        {
            _grid.MoveTo(_row, _col);
            _grid.Focus();
        }
    }

    /// <summary>Settings of one column, as returned by Grid.Column(col).</summary>
    public class Column
    {
        private readonly Grid _grid;
        private readonly ColumnData _data;
        private readonly int _col;

        internal Column(Grid grid, int col)
        {
            _grid = grid;
            _col = col;
            _data = grid.ColumnAt(col);
        }

        /// <summary>Default alignment of the column's data cells.</summary>
        public AlignmentEnum Alignment { set { _data.Alignment = value; _grid.Redraw(); } }

        /// <summary>A hidden column keeps its cells and its width.</summary>
        public bool Visible { get { return _data.Visible; } set { _data.Visible = value; _grid.Redraw(); } }

        public bool Locked { set { _data.Locked = value; } }
        public CellTypeEnum CellType { set { _data.CellType = value; _grid.Redraw(); } }
        public MaskEnum Mask { set { _data.Mask = value; } }

        /// <summary>Decimals the numeric masks accept; 0 means whole numbers only.</summary>
        public int DecimalLength { set { _data.DecimalLength = value; } }

        /// <summary>Width in pixels.</summary>
        public short Width { get { return _data.Width; } set { _data.Width = Math.Max((short)0, value); _grid.Redraw(); } }

        public SortIndicatorEnum UserSortIndicator { set { _data.SortIndicator = value; _grid.Redraw(); } }

        /// <summary>Makes the column as wide as its widest text (header included).</summary>
        public void AutoFit() { _grid.AutoFitColumn(_col); }
    }

    /// <summary>One row, as returned by Grid.Row(row).</summary>
    public class Row
    {
        private readonly Grid _grid;
        private readonly int _row;

        internal Row(Grid grid, int row)
        {
            _grid = grid;
            _row = row;
        }

        /// <summary>Height in pixels; 0 hides the row.</summary>
        public short Height
        {
            get { return _grid.RowAt(_row).Height; }
            set { _grid.RowAt(_row).Height = Math.Max((short)0, value); _grid.Redraw(); }
        }

        /// <summary>Makes the row as high as its (wrapped, multi-line) texts need.</summary>
        public void AutoFit() { _grid.AutoFitRow(_row); }
    }

    /// <summary>A block of cells, bounds inclusive, as returned by Grid.Range(r1, c1, r2, c2).</summary>
    public class Range
    {
        private readonly Grid _grid;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(Grid grid, int r1, int c1, int r2, int c2)
        {
            _grid = grid;
            Row1 = Math.Min(r1, r2);
            Row2 = Math.Max(r1, r2);
            Col1 = Math.Min(c1, c2);
            Col2 = Math.Max(c1, c2);
        }

        public Color BackColor
        {
            set
            {
                for (int r = Row1; r <= Row2; r++)
                    for (int c = Col1; c <= Col2; c++)
                        _grid.Data(r, c).BackColor = value;
                _grid.Redraw();
            }
        }

        /// <summary>Selects the block: the active cell moves to its first cell (raising LeaveRow and RowColChange) and is scrolled into view.</summary>
        public void SelectCells() { _grid.SelectRange(this); }

        /// <summary>Shows the block as one cell with the text of its first cell.</summary>
        public void Merge() { _grid.AddMerge(this); }

        internal bool Contains(int r, int c) { return r >= Row1 && r <= Row2 && c >= Col1 && c <= Col2; }
    }

    internal sealed class CellData
    {
        internal string Text = "";
        internal AlignmentEnum? Alignment;
        internal bool WrapText, FontBold;
        internal Color ForeColor = Color.Empty, BackColor = Color.Empty;
    }

    internal sealed class RowData
    {
        internal short Height;
        internal CellData[] Cells;
    }

    internal sealed class ColumnData
    {
        internal short Width = 64;
        internal bool Visible = true, Locked;
        internal AlignmentEnum Alignment;
        internal CellTypeEnum CellType;
        internal MaskEnum Mask;
        internal int DecimalLength;
        internal SortIndicatorEnum SortIndicator;
    }

    public partial class Grid
    {
        public delegate void RowColChangeEventHandler(object Sender, RowColChangeEventArgs e);
        public delegate void OwnerDrawCellEventHandler(object Sender, OwnerDrawCellEventArgs e);
        public delegate void DoubleClickEventHandler(object Sender, EventArgs e);
        public delegate void GetCellTextEventHandler(object Sender, GetCellTextEventArgs e);
        public delegate void SetCellTextEventHandler(object Sender, SetCellTextEventArgs e);
        public delegate void LeaveRowEventHandler(object Sender, LeaveRowEventArgs e);
        public delegate void CellChangingEventHandler(object Sender, CellChangingEventArgs e);
        public delegate void CellChangeEventHandler(object Sender, CellChangeEventArgs e);
        public delegate void MaskErrorEventHandler(object Sender, MaskErrorEventArgs e);
        public delegate void AfterUserSortEventHandler(object Sender, AfterUserSortEventArgs e);

        public abstract class CellEventArgs : EventArgs
        {
            internal CellEventArgs(int row, int col) { Row = row; Col = col; }
            public int Row { get; }
            public int Col { get; }
        }

        /// <summary>The active cell has moved to another row or column (ActiveCell already points there).</summary>
        public class RowColChangeEventArgs : CellEventArgs
        {
            internal RowColChangeEventArgs(int row, int col) : base(row, col) { }
        }

        /// <summary>Raised for every painted cell while DrawMode is OwnerDraw; Handled skips the grid's own text or check box.</summary>
        public class OwnerDrawCellEventArgs : CellEventArgs
        {
            internal OwnerDrawCellEventArgs(int row, int col, Rectangle bounds, Graphics graphics) : base(row, col)
            {
                Bounds = bounds;
                Graphics = graphics;
            }
            public Rectangle Bounds { get; }
            public Graphics Graphics { get; }
            public bool Handled { get; set; }
        }

        /// <summary>The active cell is about to leave Row; Cancel keeps it there.</summary>
        public class LeaveRowEventArgs : EventArgs
        {
            internal LeaveRowEventArgs(int row) { Row = row; }
            public int Row { get; }
            public bool Cancel { get; set; }
        }

        /// <summary>The user has started to change the cell; the new value is not stored yet.</summary>
        public class CellChangingEventArgs : CellEventArgs
        {
            internal CellChangingEventArgs(int row, int col) : base(row, col) { }
        }

        /// <summary>The cell's text has changed.</summary>
        public class CellChangeEventArgs : CellEventArgs
        {
            internal CellChangeEventArgs(int row, int col) : base(row, col) { }
        }

        /// <summary>A typed character does not fit the column's Mask and was refused.</summary>
        public class MaskErrorEventArgs : CellEventArgs
        {
            internal MaskErrorEventArgs(int row, int col) : base(row, col) { }
        }

        /// <summary>Virtual mode: asks for the text of a cell; set Text and Changed = true to supply it.</summary>
        public class GetCellTextEventArgs : CellEventArgs
        {
            internal GetCellTextEventArgs(int row, int col, string text) : base(row, col) { Text = text; }
            public string Text { get; set; }
            public bool Changed { get; set; }
        }

        /// <summary>The user has entered Text into the cell; raised before it is stored.</summary>
        public class SetCellTextEventArgs : CellEventArgs
        {
            internal SetCellTextEventArgs(int row, int col, string text) : base(row, col) { Text = text; }
            public string Text { get; }
        }

        /// <summary>The rows have been sorted by a click on the header of Col.</summary>
        public class AfterUserSortEventArgs : EventArgs
        {
            internal AfterUserSortEventArgs(int col) { Col = col; }
            public int Col { get; }
        }
    }
}
