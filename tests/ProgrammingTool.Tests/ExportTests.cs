using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text.pdf;
using Xunit;

namespace ProgrammingTool.Tests
{
    public class ExportTests
    {
        // A manager holding a programming file's data: a contact, a keyfob and a wireless zone.
        static ProgrammingToolManager Manager()
        {
            Strings.SetLanguage("");    // the built-in texts
            VersionPlugIn.SystemType.setSystemTypesStr("AlarmView", "Guardian", "AVR");     // as frmMain does
            ProgrammingToolManager manager = new ProgrammingToolManager();
            // The panel's plug-in fills in the values a programming file holds, as manager.Clear() does with it.
            ((VersionPlugIn.IVersionPlugIn)Assembly.Load("V10008").CreateInstance("VersionPlugIn.VersionPlugIn"))
                .readDefaultProgrammingData(manager.ProgrammingDataSet, "english");
            manager.writeGeneralData("Contact1Name", "Alice Example");
            manager.writeGeneralData("Contact1Mobile", "0501234567");
            SetZone(manager, "Keyfob", 0, "DeviceName", "Front Fob");
            SetZone(manager, "RegularZone", 2, "DeviceName", "Kitchen Door");
            return manager;
        }

        internal static void SetZone(ProgrammingToolManager manager, string type, int index, string param, string value)
        {
            manager.ProgrammingDataSet.Tables["ZonesAndPeripherals"]
                .Select("Type='" + type + "' AND Index='" + index + "' AND ParamName='" + param + "'").Single()["ParamValue"] = value;
        }

        // The text of the PDF's strings, each followed by '|'. With PtPdfWriter's font (Identity-H) the strings hold
        // glyph numbers, which the font's ToUnicode map ("<glyph><glyph><unicode>" lines) turns back into text.
        static string PdfText(string file)
        {
            PdfReader reader = new PdfReader(file);
            Dictionary<int, char> chars = new Dictionary<int, char>();
            for (int i = 1; i < reader.XrefSize; i++)
            {
                if (!(reader.GetPdfObject(i) is PrStream stream)) continue;
                foreach (Match m in Regex.Matches(Encoding.ASCII.GetString(PdfReader.GetStreamBytes(stream)), "<(\\w{4})><\\1><(\\w{4})>"))
                    chars[Convert.ToInt32(m.Groups[1].Value, 16)] = (char)Convert.ToInt32(m.Groups[2].Value, 16);
            }

            StringBuilder text = new StringBuilder();
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                PdfContentParser parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(page)));
                List<PdfObject> operands = new List<PdfObject>();
                while (parser.Parse(operands).Count > 0)
                {
                    foreach (PdfString s in operands.OfType<PdfString>())
                    {
                        byte[] b = s.GetOriginalBytes();
                        for (int i = 0; i + 1 < b.Length; i += 2) text.Append(chars.TryGetValue(b[i] << 8 | b[i + 1], out char c) ? c : '?');
                        text.Append('|');
                    }
                }
            }
            return text.ToString();
        }

        // The text of a cell (column A to Z) in the stand-in workbook's tab-separated rows.
        internal static string Cell(string[] lines, string column, int row)
        {
            string[] cells = lines[row - 1].Split('\t');
            int col = column[0] - 'A';
            return col < cells.Length ? cells[col] : "";
        }

        [Fact]
        public void PdfExportHoldsTheValues()
        {
            ProgrammingToolManager manager = Manager();
            string file = Path.Combine(Path.GetTempPath(), "pt-export-test.pdf");
            // PtPdfWriter loads arial.ttf from the folder of the running exe, here the test host's.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "arial.ttf"),
                Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "arial.ttf"), true);

            new PtPdfWriter(manager).ExportConfiguration(file, manager);

            string text = PdfText(file);
            Assert.Contains("|Alice Example|", text);
            Assert.Contains("|0501234567|", text);
            Assert.Contains("|Front Fob|", text);
            Assert.Contains("|Kitchen Door|", text);
        }

        [Fact]
        public void ExcelTemplateHasTheFormButNoValues()
        {
            string file = Path.Combine(Path.GetTempPath(), "pt-export-template.xls");

            Assert.True(new PtExcelWriter().ExportConfigurationTemplate(file, Manager()));

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(Strings.Get("Miscellaneous", "Name"), Cell(lines, "C", 74));
            Assert.Equal("", Cell(lines, "D", 74));
            Assert.Equal("", Cell(lines, "D", 46));
            Assert.Contains("Merged\tA1:Q1", lines);
            Assert.Contains("List\tB7:B29\t" + ExporterData.EnabledItems, lines);
        }

        [Fact]
        public void ExcelExportToAnUnwritablePathFails()
        {
            string file = Path.Combine(Path.GetTempFileName(), "x.xls");    // a folder that is a file

            Assert.False(new PtExcelWriter().ExportConfigurationFull(file, Manager()));
        }
    }
}
