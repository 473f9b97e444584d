using System;
using FlexCell;

namespace obverel.brilator.RingManager.GUI.Utils
{
    /// <summary>
    /// Set of Helpers for FlexGrid-Objekts
    /// </summary>
    static class FlexGridHelper
    {
        /// <summary>
        /// Animiert den Grid zu einer bestimmten Reihe und selektiert diese für eine Sekunde.
        /// </summary>
        /// <param name="flexGrid">Zu verwendendes FlexGrid.</param>
        /// <param name="rowIndex">Gewünschter Index der Reihe, welcher angezeigt werden soll.</param>
        public static void HighlightAndShow(FlexCell.Grid flexGrid, int rowIndex)
        {
            // Dauert auf die Reihenfolge achten,
            // da Änerung des TopRows das Layout des Grids ändert
            // und so die Reiheanzahl und somit auch aktuell sichtbare Reihen (Selektionsbereich) ändert.

            flexGrid.AutoRedraw = false;

            // finally restores AutoRedraw and repaints even if selecting throws. A rowIndex of 0
            // or less only repaints.
            try
            {
                // Taken before TopRow changes, as the comment above requires. Example: TopRow 10
                // and BottomRow 30 give 19.
                int visibleRows = (flexGrid.BottomRow - flexGrid.TopRow) - 1;

                // Row 0 is the header row and is never selected.
                if (rowIndex > 0)
                {
                    if ((flexGrid.TopRow <= rowIndex) && (flexGrid.BottomRow >= rowIndex))
                    {
                        // Gewünschter Index befindet sich im sichtbaren Bereich
                        int oldLeftCol = flexGrid.LeftCol;

                        // Selects the whole row, columns 0 to Cols - 1.
                        flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();

                        // TopRow wird automatisch angepasst
                        // Bugfix: springt bei Seitenveränderung zu LeftCol 0.
                        // Deshalb LeftCol = aktuelle LeftCol wenn neu selektiert
                        if (flexGrid.LeftCol != oldLeftCol)
                        {
                            flexGrid.LeftCol = oldLeftCol;
                            //Hack. Brauchts!!!!
                            flexGrid.LeftCol = oldLeftCol;
                            flexGrid.LeftCol = oldLeftCol;
                        }
                    }
                    else
                    {
                        // Gewünschter Index nicht im sichtbaren Bereich

                        // Prüfen ob Index + Anz. sichtbare Reihen > Reihenanzahl => Legacy FlexCell Line 1271
                        if (rowIndex + visibleRows <= flexGrid.Rows)
                        {
                            flexGrid.TopRow = rowIndex;
                        }
                        else
                        {
                            // Clamps so the last rows fill the view. Example with Rows 100 and
                            // visibleRows 19: row 50 gives TopRow 50, row 90 gives 100 - 19 - 1 =
                            // 80.
                            flexGrid.TopRow = flexGrid.Rows - visibleRows - 1;
                        }

                        // Selection comes after the TopRow change, because scrolling changes which
                        // rows are visible.
                        flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
                    }
                }
            }
            finally
            {
                flexGrid.Refresh();
                flexGrid.AutoRedraw = true;
            }
        }
        /// <summary>
        /// Finds the row whose cell in colIX holds pk, then scrolls and selects like the other
        /// overload. It does not restore LeftCol and does not suppress redraw.
        /// </summary>
        public static void HighlightAndShow(FlexCell.Grid flexGrid, int colIX, int pk)
        {
            // Dauert auf die Reihenfolge achten,
            // da Änerung des TopRows das Layout des Grids ändert
            // und so die Reiheanzahl und somit auch aktuell sichtbare Reihen (Selektionsbereich) ändert.

            int visibleRows = (flexGrid.BottomRow - flexGrid.TopRow) - 1;

            // Index ermitteln
            int rowIndex = 0;
            // Starts at 1 to skip the header row. The loop does not stop at a match, so the last
            // matching row wins. With no match rowIndex stays 0 and nothing happens.
            for (int j = 1; j < flexGrid.Rows; j++)
            {
                if (flexGrid.Cell(j, colIX).IntegerValue == pk)
                {
                    rowIndex = j;
                }
            }

            if (rowIndex > 0)
            {
                if ((flexGrid.TopRow <= rowIndex) && (flexGrid.BottomRow >= rowIndex))
                {
                    // Gewünschter Index befindet sich im sichtbaren Bereich
                    flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
                }
                else
                {
                    // Gewünschter Index nicht im sichtbaren Bereich

                    // Prüfen ob Index + Anz. sichtbare Reihen > Reihenanzahl => Legacy FlexCell Line 1271
                    if (rowIndex + visibleRows <= flexGrid.Rows)
                    {
                        flexGrid.TopRow = rowIndex;
                    }
                    else
                    {
                        flexGrid.TopRow = flexGrid.Rows - visibleRows - 1;
                    }

                    flexGrid.Range(rowIndex, 0, rowIndex, flexGrid.Cols - 1).SelectCells();
                }
            }
        }

        public static void ToDecimalCol(FlexCell.Grid flexGrid, int colIX)
        {
            // Defaults are two decimals and CenterRightBottom.
            ToDecimalCol(flexGrid, colIX, 2, FlexCell.AlignmentEnum.CenterRightBottom);
        }

        public static void ToDecimalCol(FlexCell.Grid flexGrid, int colIX, FlexCell.AlignmentEnum alignment)
        {
            ToDecimalCol(flexGrid, colIX, 2, alignment);
        }

        public static void ToDecimalCol(FlexCell.Grid flexGrid, int colIX, int decLength)
        {
            ToDecimalCol(flexGrid, colIX, decLength, FlexCell.AlignmentEnum.CenterRightBottom);
        }

        public static void ToDecimalCol(FlexCell.Grid flexGrid, int colIX, int decLength, FlexCell.AlignmentEnum alignment)
        {
            flexGrid.Column(colIX).Alignment = alignment;
            flexGrid.Column(colIX).CellType = CellTypeEnum.Text;
            flexGrid.Column(colIX).Mask = MaskEnum.Numeric;
            flexGrid.Column(colIX).DecimalLength = decLength;
        }

        public static void ToIntCol(FlexCell.Grid flexGrid, int colIX)
        {
            ToIntCol(flexGrid, colIX, AlignmentEnum.CenterRightBottom);
        }

        public static void ToIntCol(FlexCell.Grid flexGrid, int colIX, FlexCell.AlignmentEnum alignment)
        {
            flexGrid.Column(colIX).Alignment = alignment;
            flexGrid.Column(colIX).CellType = CellTypeEnum.Text;
            // DecimalLength is not touched, so a column earlier made decimal keeps that setting.
            flexGrid.Column(colIX).Mask = MaskEnum.Numeric;
        }

        internal static void ToBoolCol(FlexCell.Grid flexGrid, int colIX)
        {
            flexGrid.Column(colIX).CellType = CellTypeEnum.Checkbox;
            flexGrid.Column(colIX).Alignment = FlexCell.AlignmentEnum.CenterMiddle;
            flexGrid.Column(colIX).Locked = true;
        }

        internal static void AutoFitAllCols(FlexCell.Grid flexGrid)
        {
            // RowHeader immer 20 breit 
            flexGrid.Column(0).Width = 20;

            // Starts at 1 because column 0 keeps its fixed width of 20. Hidden columns keep their
            // width.
            for (int i = 1; i < flexGrid.Cols; i++)
            {
                if (flexGrid.Column(i).Visible)
                {
                    flexGrid.Column(i).AutoFit();
                }
            }
        }

        internal static void FormatHeader(FlexCell.Grid flexGrid, int colIX, String caption)
        {
            // Row 0 is the header row and row 1 the sub-header row.
            FormatHeader(flexGrid, 0, colIX, caption);
        }

        internal static void FormatSubHeader(FlexCell.Grid flexGrid, int colIX, String caption)
        {
            FormatHeader(flexGrid, 1, colIX, caption);
        }

        internal static void FormatHeader(FlexCell.Grid flexGrid, int rowIX, int colIX, String caption)
        {
            flexGrid.Cell(rowIX, colIX).Text = caption;
            
            flexGrid.Cell(rowIX, colIX).Alignment = FlexCell.AlignmentEnum.CenterLeftMiddle;
        }
    }
}
