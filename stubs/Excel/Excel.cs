// Stand-in for Microsoft Excel and its interop assembly Microsoft.Office.Interop.Excel (a host program these
// machines lack), with only the members and enum values that PtExcelWriter uses. The worksheet keeps the cell
// texts, merges, drop-down lists and borders written into it; Workbook.SaveAs writes them to the file as plain
// text: the cells as tab-separated rows from A1 on, then one line per merged area ("Merged<TAB>B5:C5"), list
// ("List<TAB>B7:B29<TAB>Yes,No") and border setting ("Borders<TAB>A4:Q30<TAB>xlEdgeTop<TAB>xlContinuous<TAB>xlMedium").
// Fonts, widths, alignment and page setup are kept only in memory; Paste ignores the pictures on the clipboard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode { xlNoChange }
    public enum XlSaveConflictResolution { xlLocalSessionChanges }
    public enum XlPageOrientation { xlLandscape }
    public enum XlPaperSize { xlPaperA4 }
    public enum XlDVType { xlValidateList }
    public enum XlDVAlertStyle { xlValidAlertInformation }
    public enum XlFormatConditionOperator { xlBetween }
    public enum XlBordersIndex { xlEdgeBottom, xlEdgeTop, xlEdgeRight, xlEdgeLeft }
    public enum XlBorderWeight { xlThin, xlMedium, xlHairline }
    public enum XlLineStyle { xlContinuous }
    public enum Constants { xlTop, xlBottom, xlLeft, xlRight, xlCenter }

    public class Application
    {
        public Application() { Workbooks = new Workbooks(this); }
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }
        public Sheets Worksheets => ActiveWorkbook.Worksheets;
        /// <summary>
        /// Quit does nothing here, unlike Excel, where it ends the Excel process.
        /// </summary>
        public void Quit() { }
    }

    public class ApplicationClass : Application { }

    public class Workbooks
    {
        private readonly Application m_App;
        internal Workbooks(Application a_App) { m_App = a_App; }
        public Workbook Add() { return m_App.ActiveWorkbook = new Workbook(m_App); }
    }

    public class Workbook
    {
        private readonly Application m_App;
        internal Workbook(Application a_App) { m_App = a_App; }
        public string Title { get; set; }
        public Sheets Worksheets { get; } = new Sheets();

        /// <summary>
        /// SaveChanges and Filename are ignored here, so closing never saves, unlike Excel, which
        /// saves when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (m_App.ActiveWorkbook == this) m_App.ActiveWorkbook = null;
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            // Only the first worksheet is written, and the format, password and backup arguments
            // are ignored, unlike Excel, which applies them.
            File.WriteAllText((string)Filename, ((Worksheet)Worksheets[1]).ToText(), Encoding.UTF8);
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> m_Sheets = new List<Worksheet> { new Worksheet() };
        public object this[object Index] => m_Sheets[(int)Index - 1];
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int Row, int Col), string> Cells = new Dictionary<(int, int), string>();
        internal readonly List<Range> Merged = new List<Range>();
        internal readonly List<string> Notes = new List<string>();

        public PageSetup PageSetup { get; } = new PageSetup();
        public HPageBreaks HPageBreaks { get; } = new HPageBreaks();
        /// <summary>
        /// Both cells must be given here as plain A1-style strings; a Cell1 such as "$A$1" or
        /// "A1:B2", or an omitted Cell2, throws here, while Excel accepts them.
        /// </summary>
        public Range get_Range(object Cell1, object Cell2) { return new Range(this, (string)Cell1, (string)Cell2); }
        // Excel pastes the clipboard's picture over the destination; the text form has no place for pictures.
        public void Paste(object Destination, object Link) { }

        internal string ToText()
        {
            StringBuilder text = new StringBuilder();
            int rows = Cells.Keys.Select(k => k.Row).DefaultIfEmpty().Max(), cols = Cells.Keys.Select(k => k.Col).DefaultIfEmpty().Max();
            for (int row = 1; row <= rows; row++)
            {
                text.AppendLine(string.Join("\t", Enumerable.Range(1, cols).Select(col => Cells.TryGetValue((row, col), out string cell) ? cell : "")));
            }
            Merged.ForEach(range => text.AppendLine("Merged\t" + range));
            Notes.ForEach(note => text.AppendLine(note));
            return text.ToString();
        }
    }

    public class Range
    {
        private readonly Worksheet m_Sheet;
        internal readonly int Row1, Col1, Row2, Col2;
        private Borders m_Borders;

        internal Range(Worksheet a_Sheet, string a_Cell1, string a_Cell2)
        {
            m_Sheet = a_Sheet;
            ParseCell(a_Cell1, out Row1, out Col1);
            ParseCell(a_Cell2, out Row2, out Col2);
            Validation = new Validation(this);
        }

        public Validation Validation { get; }
        public Font Font { get; } = new Font();
        public object ColumnWidth { get; set; }
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public Range Columns => this;
        public Borders Borders => m_Borders ?? (m_Borders = new Borders(this));
        internal Worksheet Sheet => m_Sheet;

        // Every cell of the range gets the value, except cells that a merged area covers beyond its first cell. A
        // leading apostrophe only marks the value as text and is not part of it.
        public object Value2
        {
            set
            {
                string text = Convert.ToString(value);
                if (text.StartsWith("'")) text = text.Substring(1);
                foreach ((int Row, int Col) cell in GetCells())
                {
                    if (!m_Sheet.Merged.Any(m => m.Contains(cell) && (m.Row1, m.Col1) != cell)) m_Sheet.Cells[cell] = text;
                }
            }
        }

        public object Text => m_Sheet.Cells.TryGetValue((Row1, Col1), out string text) ? text : "";

        /// <summary>
        /// Across is ignored here, so the whole range becomes one merged area, unlike Excel, where
        /// Across set to true merges each row separately.
        /// </summary>
        public void Merge(object Across)
        {
            if (Row1 == Row2 && Col1 == Col2) return;
            m_Sheet.Merged.Add(this);
            foreach ((int Row, int Col) cell in GetCells().Skip(1)) m_Sheet.Cells.Remove(cell);
        }

        /// <summary>
        /// AutoFit changes no column width here, unlike Excel, which fits the columns to their
        /// contents.
        /// </summary>
        public object AutoFit() { return true; }

        public override string ToString() { return CellName(Row1, Col1) + ":" + CellName(Row2, Col2); }

        private IEnumerable<(int Row, int Col)> GetCells()
        {
            for (int row = Row1; row <= Row2; row++)
                for (int col = Col1; col <= Col2; col++) yield return (row, col);
        }

        private bool Contains((int Row, int Col) a_Cell)
        {
            return a_Cell.Row >= Row1 && a_Cell.Row <= Row2 && a_Cell.Col >= Col1 && a_Cell.Col <= Col2;
        }

        private static void ParseCell(string a_Cell, out int a_Row, out int a_Col)
        {
            string letters = new string(a_Cell.TakeWhile(char.IsLetter).ToArray());
            a_Col = letters.ToUpperInvariant().Aggregate(0, (col, letter) => col * 26 + letter - 'A' + 1);
            a_Row = int.Parse(a_Cell.Substring(letters.Length));
        }

        private static string CellName(int a_Row, int a_Col)
        {
            string letters = "";
            for (; a_Col > 0; a_Col = (a_Col - 1) / 26) letters = (char)('A' + (a_Col - 1) % 26) + letters;
            return letters + a_Row;
        }
    }

    public class Validation
    {
        private readonly Range m_Range;
        internal Validation(Range a_Range) { m_Range = a_Range; }
        public bool InCellDropdown { get; set; }

        public void Add(XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2)
        {
            m_Range.Sheet.Notes.Add("List\t" + m_Range + "\t" + Formula1);
        }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
    }

    // A border setting is noted when its weight is set, which the caller does after the line style.
    public class Borders : Border
    {
        private readonly Dictionary<XlBordersIndex, Border> m_Edges = new Dictionary<XlBordersIndex, Border>();
        internal Borders(Range a_Range) : base(a_Range, "") { }
        public Border this[XlBordersIndex Index] => m_Edges.TryGetValue(Index, out Border edge) ? edge : (m_Edges[Index] = new Border(m_Range, Index + "\t"));
    }

    public class Border
    {
        protected readonly Range m_Range;
        private readonly string m_Edge;
        internal Border(Range a_Range, string a_Edge) { m_Range = a_Range; m_Edge = a_Edge; }
        public object LineStyle { get; set; }

        public object Weight
        {
            set { m_Range.Sheet.Notes.Add("Borders\t" + m_Range + "\t" + m_Edge + LineStyle + "\t" + value); }
        }
    }

    public class PageSetup
    {
        public object Zoom { get; set; }
        public XlPageOrientation Orientation { get; set; }
        public XlPaperSize PaperSize { get; set; }
    }

    public class HPageBreaks
    {
        // The text form has no pages.
        public void Add(object Before) { }
    }
}
