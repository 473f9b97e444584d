// Stand-in for the commercial FlexCell grid (FlexCell.dll): Grid.ExportToExcel. Writes the grid
// as an Excel 2003 XML workbook (SpreadsheetML), which Excel opens; the callers name the file
// *.xls, so Excel asks once whether to open it despite the extension.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Xml;

namespace FlexCell
{
    public partial class Grid
    {
        private const string SpreadsheetNs = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>
        /// Writes every row of height > 0 and every shown column right of the fixed (selector)
        /// columns, with the texts as the grid shows them, merged ranges, bold/colours, alignment,
        /// wrapping and column widths. The callers pass (true, true) and (false, false); what the
        /// two flags chose cannot be told from them, so both give the same file here.
        /// </summary>
        public void ExportToExcel(string fileName, bool exportFlag1, bool exportFlag2)
        {
            CommitEdit();
            List<int> cols = Enumerable.Range(_fixedCols, Math.Max(0, Cols - _fixedCols)).Where(IsShown).ToList();
            List<int> rows = Enumerable.Range(0, Rows).Where(r => _rows[r].Height > 0).ToList();

            // first pass: one style per distinct look
            var styles = new Dictionary<string, string>();
            var cellStyle = new Dictionary<long, string>();
            foreach (int r in rows)
                foreach (int c in cols)
                {
                    string key = StyleXml(r, c);
                    string id;
                    if (!styles.TryGetValue(key, out id)) styles.Add(key, id = "s" + (styles.Count + 1));
                    cellStyle[(long)r * Cols + c] = id;
                }

            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), NewLineHandling = NewLineHandling.Entitize };
            using (XmlWriter w = XmlWriter.Create(fileName, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", SpreadsheetNs);
                w.WriteAttributeString("xmlns", "ss", null, SpreadsheetNs);
                w.WriteStartElement("", "Styles", SpreadsheetNs);
                foreach (KeyValuePair<string, string> s in styles)
                {
                    w.WriteStartElement("", "Style", SpreadsheetNs);
                    w.WriteAttributeString("ss", "ID", SpreadsheetNs, s.Value);
                    w.WriteRaw(s.Key);
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                w.WriteStartElement("", "Worksheet", SpreadsheetNs);
                w.WriteAttributeString("ss", "Name", SpreadsheetNs, "Tabelle1");
                w.WriteStartElement("", "Table", SpreadsheetNs);
                foreach (int c in cols)
                {
                    w.WriteStartElement("", "Column", SpreadsheetNs);
                    w.WriteAttributeString("ss", "Width", SpreadsheetNs, (_cols[c].Width * 0.75).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                foreach (int r in rows)
                {
                    w.WriteStartElement("", "Row", SpreadsheetNs);
                    int lastWritten = 0;
                    for (int i = 0; i < cols.Count; i++)
                    {
                        int c = cols[i];
                        Range m = MergeAt(r, c);
                        int across = 0, down = 0;
                        if (m != null)
                        {
                            // only the first exported cell of a merged range is written; it spans the others
                            if (rows.First(x => x >= m.Row1) != r || cols.First(x => x >= m.Col1) != c) continue;
                            across = cols.Count(x => x > c && x <= m.Col2);
                            down = rows.Count(x => x > r && x <= m.Row2);
                        }
                        w.WriteStartElement("", "Cell", SpreadsheetNs);
                        if (lastWritten != i) w.WriteAttributeString("ss", "Index", SpreadsheetNs, (i + 1).ToString());
                        w.WriteAttributeString("ss", "StyleID", SpreadsheetNs, cellStyle[(long)r * Cols + c]);
                        if (across > 0) w.WriteAttributeString("ss", "MergeAcross", SpreadsheetNs, across.ToString());
                        if (down > 0) w.WriteAttributeString("ss", "MergeDown", SpreadsheetNs, down.ToString());
                        string text = GetText(r, c).Replace("\r\n", "\n");
                        if (text.Length > 0)
                        {
                            w.WriteStartElement("", "Data", SpreadsheetNs);
                            w.WriteAttributeString("ss", "Type", SpreadsheetNs, "String");
                            w.WriteString(text);
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                        lastWritten = i + 1 + across;
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        /// <summary>The SpreadsheetML style elements (made only from numbers and names, no cell text) for a cell.</summary>
        private string StyleXml(int r, int c)
        {
            CellData d = _rows[r].Cells[c];
            bool header = r < _fixedRows;
            AlignmentEnum a = d?.Alignment ?? (header ? AlignmentEnum.CenterCenter : _cols[c].Alignment);
            int h = ((int)a >> 4) & 0xF, v = (int)a & 0xF;
            var sb = new StringBuilder("<Alignment");
            if (h > 0) sb.Append(" ss:Horizontal=\"").Append(h == 1 ? "Left" : h == 2 ? "Center" : "Right").Append('"');
            sb.Append(" ss:Vertical=\"").Append(v == 1 ? "Top" : v == 3 ? "Bottom" : "Center").Append('"');
            if (d != null && d.WrapText || GetText(r, c).Contains("\n")) sb.Append(" ss:WrapText=\"1\"");
            sb.Append("/>");
            bool bold = header || d != null && d.FontBold;
            Color fore = d?.ForeColor ?? Color.Empty;
            if (bold || !fore.IsEmpty)
            {
                sb.Append("<Font");
                if (bold) sb.Append(" ss:Bold=\"1\"");
                if (!fore.IsEmpty) sb.Append(" ss:Color=\"").Append(Hex(fore)).Append('"');
                sb.Append("/>");
            }
            Color back = header ? SystemColors.Control : d != null && !d.BackColor.IsEmpty ? d.BackColor : Color.Empty;
            if (!back.IsEmpty && back.A > 0) sb.Append("<Interior ss:Color=\"").Append(Hex(back)).Append("\" ss:Pattern=\"Solid\"/>");
            return sb.ToString();
        }

        private static string Hex(Color c) { return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2"); }
    }
}
