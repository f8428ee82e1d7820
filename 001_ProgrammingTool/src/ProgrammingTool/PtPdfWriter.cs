/*
 * Builds a PDF report of a stored device configuration (zones, sirens, passwords, contacts,
 * communication and system options) with iTextSharp, reading every value from the DataSet the
 * manager exposes when the writer is constructed. ExportConfiguration binds a Document to a file
 * stream, opens it, calls the section methods in a fixed order with page breaks between groups,
 * and closes the document in a finally block. Each section adds a numbered heading and one or more
 * PdfPTable grids filled cell by cell from GeneralData or ZoneData lookups. Stored integers become
 * text through ExporterData.getSubString, booleans print as Yes or No, and the user, duress,
 * 24-hour, master, installer and remote-access codes are replaced by asterisks of equal length.
 * The fonts and alignments set once in the constructor give every section the same look.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;


namespace ProgrammingTool
{
    /// <summary>
    /// Holds no per-export state beyond what the constructor sets, so one instance can write
    /// several files, each read from the same DataSet reference taken at construction.
    /// </summary>
    class PtPdfWriter
    {
        /// <summary>
        /// Taken from the manager once in the constructor; every section reads its values through
        /// this reference.
        /// </summary>
        private DataSet m_DataSet;

        /// <summary>
        /// Loaded once and shared by the four Font fields below, so every piece of text is drawn
        /// with the same TrueType file.
        /// </summary>
        BaseFont m_BaseFont;
        Font m_TitleFont;
        Font m_HeaderFont;
        /// <summary>
        /// Body text is 8 point and headers 9 point, which lets the widest grids (14 columns for
        /// video zones) fit across a full page width.
        /// </summary>
        Font m_TableFont;
        Font m_TableHeaderFont;

        /// <summary>
        /// Applied to every table's HorizontalAlignment; since most tables are narrower than 100
        /// percent, this setting pins them to the left margin.
        /// </summary>
        private int m_TableAlignment;
        /// <summary>
        /// Used only for the cells that span several columns or rows, so group titles sit centred
        /// over the columns they label.
        /// </summary>
        private int m_SplitHeaderAlignment;

        /// <summary>
        /// Captures the DataSet and builds the fonts up front so the section methods only lay out
        /// cells. Construction fails if the font file cannot be loaded, before any PDF file is
        /// touched.
        /// </summary>
        public PtPdfWriter(ProgrammingToolManager a_ProgrammingToolManager)
        {
            m_DataSet = a_ProgrammingToolManager.ProgrammingDataSet;

            // The font is read from arial.ttf in the executable's own folder; if that file is
            // absent, CreateFont throws here. IDENTITY_H selects Unicode horizontal encoding, so
            // glyphs outside a single-byte code page can be written as long as the font contains
            // them.
            m_BaseFont = BaseFont.CreateFont(Path.GetDirectoryName(Application.ExecutablePath) + "\\arial.ttf", BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
            m_TitleFont = new Font(m_BaseFont, 16, Font.BOLD);
            m_HeaderFont = new Font(m_BaseFont, 14);
            m_TableFont = new Font(m_BaseFont, 8);
            // Table headers are bold, 9 point and blue, which is what sets label cells apart from
            // the 8-point value cells throughout the report.
            m_TableHeaderFont = new Font(m_BaseFont, 9, Font.BOLD, BaseColor.Blue);

            m_TableAlignment = Element.ALIGN_LEFT;
            m_SplitHeaderAlignment = Element.ALIGN_CENTER;
        }

        /// <summary>
        /// a_PdfFileName is the path of the PDF that gets written. FileMode.Create overwrites an
        /// existing file of that name, and an existing report is truncated even if a later section
        /// fails.
        /// </summary>
        public void ExportConfiguration(string a_PdfFileName, ProgrammingToolManager a_ProgrammingToolManager)
        {
            // A Document made with no arguments uses iText's default page size and margins; the
            // logo position in addTitle is computed from whatever PageSize this gives.
            Document document = new Document();
            // The writer is attached before Open, as iText requires; the stream is opened with
            // FileMode.Create, so an existing file is truncated at this point, before any section
            // runs.
            PdfWriter.GetInstance(document, new FileStream(a_PdfFileName, FileMode.Create));

            // Content can only be added after Open; every add* call below depends on this order.
            document.Open();

            try
            {
                // The numbers in the section headings (1 to 12) are literal strings inside each
                // method, so reordering these calls changes page order without renumbering the
                // headings.
                addTitle(document);
                addCustomerData(document);
                addWirelessZones(document);
                // Each NewPage starts the following group on a fresh page; a group whose tables
                // outgrow a page simply flows onto further pages.
                document.NewPage();
                addWiredZones(document);
                addVideoZones(document);
                addKeyfobsKeypads(document);
                addPanic(document);
                addSiren(document);
                document.NewPage();
                addPasswords(document);
                addUsers(document);
                document.NewPage();
                addCms(document);
                addCommunication(document);
                document.NewPage();
                addCustomOperators(document);
                addSystem(document);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after success and after any exception, so the document is closed and
                // disposed whichever way the try block ends; the exception then reaches the
                // caller.
                document.Close();
                document.Dispose();
            }
        }

        /// <summary>
        /// Writes the report metadata, a large heading and the logo at a fixed spot in the
        /// top-right corner.
        /// </summary>
        public void addTitle(Document a_pDoc)
        {
            // Author and title set here go into the PDF's document properties rather than onto the
            // page; the author comes from the localized strings, while the title text is a
            // literal.
            a_pDoc.AddAuthor(Strings.Get("Miscellaneous", "Full_Company_Name"));
            a_pDoc.AddTitle("Configuration");
            // The visible heading is the literal word Configuration, not a localized string, and
            // uses the 16-point bold title font.
            a_pDoc.Add(MakeTitle("Configuration"));
            // Two blank title-font paragraphs follow; the one holding a space takes a 16-point
            // line, pushing the customer tables further down.
            a_pDoc.Add(MakeTitle(""));
            a_pDoc.Add(MakeTitle(" "));

            // The Logo 
            MemoryStream logo = new MemoryStream();
            // The logo bitmap is saved to PNG in memory and its bytes handed to iText, so no
            // temporary file is written.
            Files.getLogoBig().Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            Image logoImage = Image.GetInstance(logo.ToArray());
            // Scales the image to 8 percent of its pixel size; a larger source bitmap therefore
            // needs a smaller percentage to keep the same printed size.
            logoImage.ScalePercent(8f);
            // The position is the image's lower-left corner, measured from the page's bottom-left.
            // On a 595 by 842 point page it lands at x = 595 - 170 = 425, y = 842 - 90 = 752, near
            // the top-right. An absolutely positioned image takes no room in the text flow, so the
            // heading paragraphs are not pushed aside.
            logoImage.SetAbsolutePosition(a_pDoc.PageSize.Width - 20f - 150f, a_pDoc.PageSize.Height - 30f - 60f);
            a_pDoc.Add(logoImage);

        }

        /// <summary>
        /// Emits four two-column label/value tables at 60 percent width: customer name, the two SIM
        /// numbers, owner details, and system version data. Each table has 20 points of spacing on
        /// its outer edges and 10 between neighbours.
        /// </summary>
        private void addCustomerData(Document a_pDoc)
        {
            // An empty heading paragraph keeps this section's vertical rhythm in line with the
            // numbered sections, which all start with a MakeHeader line.
            a_pDoc.Add(MakeHeader(""));

            PdfPTable table = new PdfPTable(2);
            // WidthPercentage is a share of the usable page width; with equal widths {1, 1} each
            // column gets 30 percent of it here.
            table.WidthPercentage = 60;
            float[] widths = new float[] { 1f, 1f };
            table.SetWidths(widths);

            // Spacing before and after adds up between neighbouring tables: this table's 10 after
            // plus the next table's 10 before leaves a 20-point gap.
            table.SpacingBefore = 20;
            table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "Customer_Name")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "CustomerName")));

            a_pDoc.Add(table);

            // The same variable is reused for each new table; the previous one has already been
            // added, so reassigning it does not affect what was written.
            table = new PdfPTable(2);
            table.WidthPercentage = 60;
            widths = new float[] { 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "SIM1_Number")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "SystemPhoneNum")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "SIM2_Number")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "SystemBackupPhoneNum")));

            a_pDoc.Add(table);

            table = new PdfPTable(2);
            table.WidthPercentage = 60;
            widths = new float[] { 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            // Owner fields are read one by one by key; adding a field means adding another
            // label/value pair here, which keeps the two-column rows complete.
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerName")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "Phone")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerPhoneNum")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "Address")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerAddress")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "City")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerCity")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "State")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerState")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "Country")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerCountry")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Email")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerEmail")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "EndOfMaintenance")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerEndOfMaintenance")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "Notes")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OwnerNotes")));

            a_pDoc.Add(table);

            table = new PdfPTable(2);
            table.WidthPercentage = 60;
            widths = new float[] { 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = 10;
            table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "System_Version")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "SystemSoftwareVersion")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "Active_Language")));
            // The active language is read from Charsets, not from the DataSet, so it reflects the
            // program's current setting when the export runs.
            string lang = ProgrammingTool.Controls.Charsets.ActiveLanguage;
            // Upper-cases the whole string, takes its first character and appends the rest
            // unchanged: "english" becomes "E" + "nglish" = "English". An empty string would make
            // the index fail, so a non-empty language name is required.
            lang = lang.ToUpper()[0] + lang.Substring(1);
            table.AddCell(MakeCell(lang));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "Active_System_Type")));
            // The system type also comes from program state (VersionPlugIn) rather than from the
            // stored data.
            table.AddCell(MakeCell(VersionPlugIn.SystemType.getActiveToString()));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "St1Frequency")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "St1Frequency")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmGeneral", "St1Version")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "St1Version")));

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Lists the 23 regular zones as a 12-column grid: one header row, then one row per zone,
        /// with zone numbers shown from 1.
        /// </summary>
        private void addWirelessZones(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("1 " + Strings.Get("frmProgramming", "Zones")));

            // PdfPTable fills cells left to right and moves to a new row after the given count, so
            // each loop iteration must add exactly 12 cells to keep every zone on its own row.
            PdfPTable table = new PdfPTable(12);
            table.WidthPercentage = 100;
            // Relative widths, one per column, which must match the 12 columns; ID and Name get 4
            // parts of the 30-part total (about 13 percent of the width each).
            float[] widths = new float[] {
                2f, 2.5f, 4f, 4f, 3f, 2f, 2f, 2f, 2f, 2f, 2f, 3f
            };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;
            
            // The header row's cell order defines the column meaning; the per-zone cells in the
            // loop must be added in exactly this order.
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Zone")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Enabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "ID")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Zone_Type")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Away")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Home")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Partial")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Siren")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Chime")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Force_Arm")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Swinger_Bypass")));
            // Data rows use 0-based indices 0 to 22 into the RegularZone rows while printing 1 to
            // 23; the wired and video sections continue this numbering at 24 and 25.
            for (int zone = 0; zone < 23; zone++) {
                table.AddCell(MakeCell((zone + 1).ToString()));
                // Boolean readings select the bool overload of MakeCell and print as the fixed
                // words Yes or No.
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "RegularZone", zone, "DeviceEnabled")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "RegularZone", zone, "DeviceID")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "RegularZone", zone, "DeviceName")));
                // The zone type is stored as an integer and turned into its label through the
                // ZoneTypeItems list; the swinger setting at the end of the row uses the
                // SwingerShutdown list in the same way.
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.ZoneTypeItems, ZoneData.getIntValue(m_DataSet, "RegularZone", zone, "DeviceZoneType"))));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "RegularZone", zone, "DeviceArmAway")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "RegularZone", zone, "DeviceArmHome")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "RegularZone", zone, "DeviceArmPartial")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "RegularZone", zone, "DeviceSiren")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "RegularZone", zone, "DeviceChime")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "RegularZone", zone, "DeviceForceArm")));
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.SwingerShutdown, ZoneData.getIntValue(m_DataSet, "RegularZone", zone, "DeviceSwingerBypass"))));
            }

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Prints the single wired zone in an 11-column grid; unlike the wireless table there is no
        /// ID column, so each row has one cell fewer.
        /// </summary>
        private void addWiredZones(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("2 " + Strings.Get("frmProgramming", "Wired_Zones")));
            PdfPTable table = new PdfPTable(11);
            table.WidthPercentage = 100;
            float[] widths = new float[] {
                2f, 2f, 4f, 3f, 2f, 2f, 2f, 2f, 2f, 3f, 3.5f
            };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;
  
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Zone")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Enabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Zone_Type")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Away")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Home")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Partial")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Siren")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Chime")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Force_Arm")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Swinger_Bypass")));

            // Only index 0 of the WiredZone rows is read, and it is shown as zone 24 (0 + 24),
            // right after the 23 wireless zones.
            int zone = 0;
            table.AddCell(MakeCell((zone + 24).ToString()));
            table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "WiredZone", zone, "DeviceEnabled")));
            table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "WiredZone", zone, "DeviceName")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.ZoneTypeItems, ZoneData.getIntValue(m_DataSet, "WiredZone", zone, "DeviceZoneType"))));
            table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "WiredZone", zone, "DeviceArmAway")));
            table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "WiredZone", zone, "DeviceArmHome")));
            table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "WiredZone", zone, "DeviceArmPartial")));
            table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "WiredZone", zone, "DeviceSiren")));
            table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "WiredZone", zone, "DeviceChime")));
            table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "WiredZone", zone, "DeviceForceArm")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.SwingerShutdown, ZoneData.getIntValue(m_DataSet, "WiredZone", zone, "DeviceSwingerBypass"))));

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Prints the six video zones in a 14-column grid with extra columns for look-in, video
        /// verification and LED indication, and no chime column.
        /// </summary>
        private void addVideoZones(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("3 " + Strings.Get("frmProgramming", "Video_Zones")));
            PdfPTable table = new PdfPTable(14);
            table.WidthPercentage = 100;
            float[] widths = new float[] {
                2f, 2.5f, 3.3f, 4f, 3f, 2f, 2f, 2f, 2f, 2f, 2.5f, 2f, 2f, 3f
            };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Zone")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Enabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "ID")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Zone_Type")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Away")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Home")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Partial")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Siren")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Force_Arm")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Remote_look_In")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Video_Verif")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Led_Ind")));
            table.AddCell(MakeHeaderCell(Strings.Get("Zones", "Swinger_Bypass")));
            // Indices 0 to 5 of the VideoZone rows are printed as zones 25 to 30, following wired
            // zone 24.
            for (int zone = 0; zone < 6; zone++)
            {
                // Each iteration adds exactly 14 cells, matching the 14 header cells, so every
                // video zone occupies one row.
                table.AddCell(MakeCell((zone + 25).ToString()));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceEnabled")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "VideoZone", zone, "DeviceID")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "VideoZone", zone, "DeviceName")));
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.ZoneTypeItems, ZoneData.getIntValue(m_DataSet, "VideoZone", zone, "DeviceZoneType"))));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceArmAway")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceArmHome")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceArmPartial")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceSiren")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceForceArm")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceRemoteLookIn")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceVideoVerification")));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "VideoZone", zone, "DeviceLedIndication")));
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.SwingerShutdown, ZoneData.getIntValue(m_DataSet, "VideoZone", zone, "DeviceSwingerBypass"))));
            }

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Lists six keyfob entries with enabled flag, ID and name in a 4-column table at 60
        /// percent width, numbered 1 to 6.
        /// </summary>
        private void addKeyfobsKeypads(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("4 " + Strings.Get("frmProgramming", "Keyfobs_Keypads")));
            PdfPTable table = new PdfPTable(4);
            table.WidthPercentage = 60;
            float[] widths = new float[] {
                2f, 2f, 4f, 5f
            };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;
 
            table.AddCell(MakeHeaderCell(Strings.Get("frmKeyfobs", "Keyfob")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Enabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "ID")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            // The loop variable is named zone but indexes the Keyfob rows 0 to 5.
            for (int zone = 0; zone < 6; zone++)
            {
                table.AddCell(MakeCell((zone + 1).ToString()));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "Keyfob", zone, "DeviceEnabled")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "Keyfob", zone, "DeviceID")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "Keyfob", zone, "DeviceName")));
            }

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Lists six panic buttons with enabled flag, ID, name and type, numbered 1 to 6 from
        /// indices 0 to 5 of the PanicButton rows.
        /// </summary>
        private void addPanic(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("5 " + Strings.Get("frmProgramming", "Panic_Buttons")));
            PdfPTable table = new PdfPTable(5);
            table.WidthPercentage = 60;
            float[] widths = new float[] {
                2f, 2f, 4f, 4f, 3f
            };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmPanicButtons", "Panic")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Enabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "ID")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmPanicButtons", "Type")));
            for (int zone = 0; zone < 6; zone++)
            {
                table.AddCell(MakeCell((zone + 1).ToString()));
                table.AddCell(MakeCell(ZoneData.getBooleanValue(m_DataSet, "PanicButton", zone, "DeviceEnabled")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "PanicButton", zone, "DeviceID")));
                table.AddCell(MakeCell(ZoneData.getValue(m_DataSet, "PanicButton", zone, "DeviceName")));
                // The stored type integer is mapped to text through PanicTypeItems, so the label
                // depends on that list's order.
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.PanicTypeItems, ZoneData.getIntValue(m_DataSet, "PanicButton", zone, "PanicButtonType"))));
            }

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Builds two tables: a 7-column one for the external siren with a spanning heading over
        /// its last two columns, and a narrow 3-column one for the internal siren whose columns
        /// line up under the first three of the table above.
        /// </summary>
        private void addSiren(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("6 " + Strings.Get("frmProgramming", "Siren")));
            PdfPTable table = new PdfPTable(7);
            // Seven equal columns at 90 percent width give each column 90 / 7, about 12.86 percent
            // of the page width.
            table.WidthPercentage = 90;
            float[] widths = new float[] {
                1f, 1f, 1f, 1f, 1f, 1f, 1f
            };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            // A borderless cell added where no content belongs, so the gap shows as blank space
            // rather than an empty box.
            PdfPCell fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            // Five fillers followed by a heading spanning two columns make 5 + 2 = 7 cells,
            // exactly one row, which places the heading over the last two columns, Arming_Tones
            // and Entry_Exit_Tones.
            for (int counter = 0; counter < 5; counter++)
            {
                table.AddCell(fillerCell);
            }
            // A PdfPCell is used instead of a Phrase here because only a cell can carry Colspan
            // and its own alignment.
            PdfPCell tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSiren", "Away_Options"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            // The filler sits above the row-label column, so the six column labels that follow
            // line up with the six values in the Ext_Siren row.
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Enabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "ID")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmSiren", "Cut_Off")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmSiren", "Start_Delay")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmSiren", "Arming_Tones")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmSiren", "Entry_Exit_Tones")));

            // The row label plus six values make one complete 7-cell row.
            table.AddCell(MakeHeaderCell(Strings.Get("frmSiren", "Ext_Siren")));
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "ExternalSirenEnabled")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "ExternalSirenDeviceID")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "ExternalSirenCutOff")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "ExternalSirenStartDelay")));
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "AwayArmTonesEnabled")));
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "AwayEntryExitTonesEnabled")));

            a_pDoc.Add(table);

            table = new PdfPTable(3);
            // Three equal columns at 38.5 percent give about 12.83 percent each, close to the
            // 12.86 percent columns above, so this small table reads as a continuation of the
            // first three columns.
            table.WidthPercentage = 38.5f;
            widths = new float[] { 1f, 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = 10;
            table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            // A filler, then two labels, then the Internal_Siren label and two values form two
            // complete 3-cell rows.
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Enabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmSiren", "Cut_Off")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmSiren", "Internal_Siren")));
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "InternalSirenEnabled")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "InternalSirenCutOff")));

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Builds four tables: six users with name, masked password and two permission flags; the
        /// duress and 24-hour codes; the master user code; and the installer code with its access
        /// mode.
        /// </summary>
        private void addPasswords(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("7 " + Strings.Get("frmProgramming", "Passwords")));
            string password;

            PdfPTable table = new PdfPTable(5);
            table.WidthPercentage = 70;
            float[] widths = new float[] {
                1f, 1f, 1f, 1f, 1f
            };
            table.SetWidths(widths);
            table.SpacingBefore = 20;
            table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            // The top-left corner stays blank so the four column labels sit above the value
            // columns, and each user row starts with its own label.
            PdfPCell fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Password")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "Remote_Commands")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "Remote_Look_In")));
            
            // Keys are built from the 1-based user number, so userNo 0 reads User1Name,
            // User1Password and so on, up to User6.
            for (int userNo = 0; userNo < 6; userNo++)
            {
                // The user number is appended straight after the localized word, with no space in
                // between.
                table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "User") + (userNo+1).ToString()));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "User" + (userNo + 1).ToString() + "Name")));

                // Only the length of the stored password is kept: PadLeft on an empty string with
                // the password's length yields that many asterisks, so "1234" prints as "****" and
                // an empty password prints as an empty cell.
                password = GeneralData.getValue(m_DataSet, "User" + (userNo + 1).ToString() + "Password");
                password = string.Empty.PadLeft(password.Length, '*');
                table.AddCell(MakeCell(password));

                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "User" + (userNo + 1).ToString() + "RemoteCmdsEnabled")));
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "User" + (userNo + 1).ToString() + "RemoteLookInEnabled")));
            }

            a_pDoc.Add(table);

            table = new PdfPTable(2);
            table.WidthPercentage = 40;
            widths = new float[] { 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "Duress_Code")));
            // The same masking applies to the duress and 24-hour limited codes, so the report
            // reveals only how many characters each holds.
            password = GeneralData.getValue(m_DataSet, "DuressCodePassword");
            password = string.Empty.PadLeft(password.Length, '*');
            table.AddCell(MakeCell(password));

            table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "a24H_Limited_Code")));
            password = GeneralData.getValue(m_DataSet, "24HLimitedCodePassword");
            password = string.Empty.PadLeft(password.Length, '*');
            table.AddCell(MakeCell(password));

            a_pDoc.Add(table);

            table = new PdfPTable(2);
            table.WidthPercentage = 40;
            widths = new float[] { 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "Master_User")));
            password = GeneralData.getValue(m_DataSet, "MasterUserPassword");
            password = string.Empty.PadLeft(password.Length, '*');
            table.AddCell(MakeCell(password));

            a_pDoc.Add(table);

            // Three columns with a blank corner cell give a header row of Password and Access_Mode
            // above the single Installer row.
            table = new PdfPTable(3);
            table.WidthPercentage = 60;
            widths = new float[] { 2f, 2f, 2f };
            table.SetWidths(widths);
            table.SpacingBefore = 10;
            table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Password")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "Access_Mode")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmPasswords", "Installer")));
            password = GeneralData.getValue(m_DataSet, "InstallerPassword");
            password = string.Empty.PadLeft(password.Length, '*');
            table.AddCell(MakeCell(password));
            // The installer access mode is stored as an integer and mapped to its label through
            // AccessModeItems.
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.AccessModeItems, GeneralData.getIntValue(m_DataSet, "InstallerEnableProgrammingMode"))));

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Builds three tables: the system name, four event-report flags under a spanning heading,
        /// and a 7-column contact grid with one row per setting and one column per contact.
        /// </summary>
        private void addUsers(Document a_pDoc)
        {
            // Controls every loop in the contact grid; the grid is created with 7 columns and 7
            // widths, which equals maxContacts + 1 for the label column, so changing this constant
            // means changing both of those as well.
            const int maxContacts = 6;

            a_pDoc.Add(MakeHeader("8 " + Strings.Get("frmProgramming", "User_Contacts")));

            // A 3:2 width split at 30 percent of the page gives the label 18 percent and the value
            // 12 percent.
            PdfPTable table = new PdfPTable(2);
            table.WidthPercentage = 30;
            float[] widths = new float[] { 3f, 2f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "System_Name")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "SystemName")));
            a_pDoc.Add(table);

            table = new PdfPTable(2);
            table.WidthPercentage = 30;
            widths = new float[] { 2f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = 20;
            table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            // A heading spanning both columns titles the four event flags beneath it.
            PdfPCell tableHeader = new PdfPCell(new Phrase(Strings.Get("frmUserContacts", "Event_Report"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "Alarm_Events")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstAlarmEventsEnabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "Power")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstPowerReportsEnabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "Arm_Disarm")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstArmDisarmReportsEnabled")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "Service")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstServiceReportsEnabled")));

            a_pDoc.Add(table);
            
            // The grid is laid out transposed: rows are settings and columns are contacts, so each
            // row needs one label plus maxContacts values.
            table = new PdfPTable(7);
            table.WidthPercentage = 100;
            // The label column gets 1.7 parts of the 7.7-part total, about 22 percent; each
            // contact column about 13 percent.
            widths = new float[] { 1.7f, 1f, 1f, 1f, 1f, 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = 10;
            table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            PdfPCell fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);
            // The header row is a blank corner cell plus one label per contact, with a space
            // between the localized word and the number, e.g. "User 3".
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "User") + " " + contact.ToString()));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Name")));
            // Each loop runs from 1 to maxContacts so keys like Contact1Name to Contact6Name are
            // read in column order.
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Contact" + contact.ToString() + "Name")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Mobile")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Contact" + contact.ToString() + "Mobile")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Email")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Contact" + contact.ToString() + "Email")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "SMS_Remote_Commands")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "Contact" + contact.ToString() + "SmsRemoteCmdsEnabled")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "SMS_Event_Report")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "Contact" + contact.ToString() + "SmsEventReportEnabled")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "MMS_Remote_Look_In")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "Contact" + contact.ToString() + "MmsRemoteLookInEnabled")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "MMS_Video_Events")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "Contact" + contact.ToString() + "MmsVideoEventsEnabled")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "Email_Event_Report")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "Contact" + contact.ToString() + "EmailEventReportEnabled")));
            }

            table.AddCell(MakeHeaderCell(Strings.Get("frmUserContacts", "Email_Video_Events")));
            for (int contact = 1; contact <= maxContacts; contact++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "Contact" + contact.ToString() + "EmailVideoEventsEnabled")));
            }

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Builds four tables: the account ID, report/restore flags per event type, the settings of
        /// the two CMS contacts side by side, and the retry count and delay.
        /// </summary>
        private void addCms(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("9 " + Strings.Get("frmProgramming", "CMS_Contacts")));

            PdfPTable table = new PdfPTable(2);
            table.WidthPercentage = 30;
            float[] widths = new float[] { 3f, 2f };
            table.SetWidths(widths);
            table.SpacingBefore = 20;
            table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Account_ID")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "AccountID")));
            a_pDoc.Add(table);

            // Three columns: event label, report flag and restore flag; a blank corner cell places
            // Report and Restore over the flag columns.
            table = new PdfPTable(3);
            table.WidthPercentage = 50;
            widths = new float[] { 2f, 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;
            // Every data row here must add three cells; rows without a restore flag use a
            // borderless filler in that column.
            PdfPCell fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Report")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Restore")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Burglary_Alarm")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsBurglaryAlarmReportEnabled")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsBurglaryAlarmRestoreEnabled")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Fire_Alarm")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsFireAlarmReportEnabled")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsFireAlarmRestoreEnabled")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Arm_Disarm")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsArmDisarmReportEnabled")));
            // Arm_Disarm and Video_Events have no restore value, so a filler completes their rows
            // and keeps the next rows aligned.
            fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Video_Events")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsVideoEventsEnabled")));
            fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Medical")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmdMedicalReportEnabled")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsMedicalRestoreEnabled")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Service")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsServiceReportEnabled")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsServiceRestoreEnabled")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Power")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsPowerReportEnabled")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "CmsPowerRestoreEnabled")));

            a_pDoc.Add(table);

            // Three equal columns: setting label, CMS 1 value, CMS 2 value; the blank corner cell
            // puts the CMS headings over the value columns.
            table = new PdfPTable(3);
            table.WidthPercentage = 50;
            widths = new float[] { 1f, 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "CMS") + " 1"));
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "CMS") + " 2"));
            
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Protocol")));
                // Protocol and periodic-test settings are stored as integers and mapped to text
                // through their ExporterData lists, once per CMS.
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.CmsProtocolItems, GeneralData.getIntValue(m_DataSet, "Cms1Protocol"))));
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.CmsProtocolItems, GeneralData.getIntValue(m_DataSet, "Cms2Protocol"))));
          
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Mobile")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms1Mobile")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms2Mobile")));
            
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Email")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms1Email")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms2Email")));
           
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "IP")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms1GprsIP")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms2GprsIP")));
           
            table.AddCell(MakeHeaderCell(Strings.Get("Miscellaneous", "Port")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms1GprsPort")));
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Cms2GprsPort")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Periodic_Test")));
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.PeriodicTestItems, GeneralData.getIntValue(m_DataSet, "Cms1PeriodicTest"))));
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.PeriodicTestItems, GeneralData.getIntValue(m_DataSet, "Cms2PeriodicTest"))));
         
            // Only CMS 2 has a backup mode, so the CMS 1 column is left blank with a filler and
            // the value lands under CMS 2.
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Backup")));
                fillerCell = new PdfPCell();
                fillerCell.Border = Rectangle.NO_BORDER;
                table.AddCell(fillerCell);
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.BackupTypeItems, GeneralData.getIntValue(m_DataSet, "Cms2BackupMode"))));
            
            // The reverse case: only CMS 1 has a keep-session-open setting, so the filler goes in
            // the CMS 2 column to close the row.
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Keep_Session_Open")));
                table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.KeepSessionOpenItems, GeneralData.getIntValue(m_DataSet, "Cms1SessionOpen"))));
                fillerCell = new PdfPCell();
                fillerCell.Border = Rectangle.NO_BORDER;
                table.AddCell(fillerCell);
        
            a_pDoc.Add(table);


            // A two-column table with a spanning Retries heading, showing the stored count and
            // delay as read.
            table = new PdfPTable(2);
            table.WidthPercentage = 30;
            widths = new float[] { 2f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = 10;
            table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            PdfPCell tableHeader = new PdfPCell(new Phrase(Strings.Get("frmCmsContacts", "Retries"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Count")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "CmsRetriesCount")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmCmsContacts", "Delay")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "CmsRetriesDelay")));

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Shows the main SIM's operator country and name, then the second SIM's operator and its
        /// two options, each block under spanning headings.
        /// </summary>
        private void addCommunication(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("10 " + Strings.Get("frmProgramming", "Communication")));

            PdfPTable table = new PdfPTable(2);
            table.WidthPercentage = 40;
            float[] widths = new float[] { 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            PdfPCell tableHeader = new PdfPCell(new Phrase(Strings.Get("frmCommunication", "Sim1_Cellular_Operator"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCommunication", "Country")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "GsmOperatorCountry")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmCommunication", "Operator")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "GsmOperatorName")));

            a_pDoc.Add(table);

            table = new PdfPTable(2);
            table.WidthPercentage = 40;
            widths = new float[] { 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            // Two stacked full-width headings, each with Colspan 2 filling a whole row, title the
            // second SIM block before its label/value rows.
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmCommunication", "Sim2"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmCommunication", "Cellular_Operator"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCommunication", "Country")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "GsmBackupOperatorCountry")));
            table.AddCell(MakeHeaderCell(Strings.Get("frmCommunication", "Operator")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "GsmBackupOperatorName")));

            // A third spanning heading separates the operator rows from the options rows within
            // the same table.
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmCommunication", "Options"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCommunication", "Main_Sim_Restore")));
            // Both SIM options are stored as integers and mapped to labels through SimRestoreItems
            // and SimKeepAliveItems.
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.SimRestoreItems, GeneralData.getIntValue(m_DataSet, "Sim2MainSimRestore"))));
            table.AddCell(MakeHeaderCell(Strings.Get("frmCommunication", "Sim_Keep_Alive")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.SimKeepAliveItems, GeneralData.getIntValue(m_DataSet, "Sim2KeepAlive"))));

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Prints the settings of four operators side by side in a 6-column grid: a group column, a
        /// label column and one column per operator, with the GPRS and MMS rows grouped under tall
        /// headings spanning several rows.
        /// </summary>
        private void addCustomOperators(Document a_pDoc)
        {

            a_pDoc.Add(MakeHeader("11 " + Strings.Get("frmCommunication", "Operator_parameters")));

            // Six equal columns at full width: column 0 holds the group headings, column 1 the
            // setting labels, columns 2 to 5 operators 1 to 4.
            PdfPTable table = new PdfPTable(6);
            table.WidthPercentage = 100;
            float[] widths = new float[] { 1f, 1f, 1f, 1f, 1f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;

            PdfPCell fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            // Two blank cells plus four operator headings make the first 6-cell row; each index is
            // appended with no separator.
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeHeaderCell(Strings.Get("frmCommunication", "Operator") + operatorIndex.ToString()));
            }
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "Oper_Name")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                // Keys are the setting name, an underscore and the operator number, so this loop
                // reads OprsName_1 through OprsName_4.
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsName" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "SMS_SC")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsSmsScAddr" + "_" + operatorIndex.ToString())));
            }
            // This heading has Rowspan 6, so it fills column 0 of the next six rows; those rows
            // then need only five cells each (label plus four values).
            PdfPCell tableHeader = new PdfPCell(new Phrase(Strings.Get("frmCustomOperator", "GPRS_Settings"), m_TableHeaderFont));
            // The span must equal the GPRS rows that follow: APN, User_Name, Password, Gateway_IP,
            // DNS_1 and DNS_2 make six. Adding or removing a GPRS row without changing this number
            // shifts later cells into the wrong columns.
            tableHeader.Rowspan = 6;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            tableHeader.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            table.AddCell(tableHeader);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "APN")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsGprsApn" + "_" + operatorIndex.ToString())));
            }
            // From here on each GPRS row adds five cells, because column 0 is already taken by the
            // spanning heading.
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "User_Name")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsGprsUserName" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "Password")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsGprsPassword" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "Gateway_IP")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsGprsGateway" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "DNS_1")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsGprsDns1" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "DNS_2")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsGprsDns2" + "_" + operatorIndex.ToString())));
            }
            // The MMS block works the same way with Rowspan 7 covering APN, User_Name, Password,
            // Gateway_IP, MMS_Server_Address, Port and WAP2.
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmCustomOperator", "MMS_Settings"), m_TableHeaderFont));
            tableHeader.Rowspan = 7;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            tableHeader.VerticalAlignment = PdfPCell.ALIGN_MIDDLE;
            table.AddCell(tableHeader);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "APN")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsMmsApn" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "User_Name")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsMmsUserName" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "Password")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsMmsPassword" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "Gateway_IP")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsMmsGateway" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "MMS_Server_Address")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsMmsServer" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "Port")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "OprsMmsPort" + "_" + operatorIndex.ToString())));
            }
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "WAP2")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "OprsWap2" + "_" + operatorIndex.ToString())));
            }
            // After the MMS span ends, column 0 is free again, so the Secured_Network row begins
            // with a filler to keep six cells.
            fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmCustomOperator", "Secured_Network")));
            for (int operatorIndex = 1; operatorIndex <= 4; operatorIndex++)
            {
                table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "OprsSecuredNetwork" + "_" + operatorIndex.ToString())));
            }

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Builds two grids of side-by-side option groups, each group a label/value pair under a
        /// heading spanning two columns, with narrow blank columns between groups.
        /// </summary>
        private void addSystem(Document a_pDoc)
        {
            a_pDoc.Add(MakeHeader("12 " + Strings.Get("frmProgramming", "System_Options")));

            // Eleven columns: four two-column groups (8) plus three single gap columns between
            // them (3).
            PdfPTable table = new PdfPTable(11);
            table.WidthPercentage = 100;
            // The three 0.5 entries are the gap columns; with a 14.5-part total each gap is about
            // 3.4 percent of the width.
            float[] widths = new float[] { 1.5f, 1f, 0.5f, 2f, 1f, 0.5f, 2f, 2f, 0.5f, 2.5f, 1f };
            table.SetWidths(widths);
            table.SpacingBefore = 20;
            table.SpacingAfter = 10;
            table.HorizontalAlignment = m_TableAlignment;

            // The heading row is heading(2) + gap + heading(2) + gap + heading(2) + gap +
            // heading(2) = 11 cells.
            PdfPCell tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSystemOptions", "Entry_Exit_Options"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            PdfPCell fillerCell = new PdfPCell();
            fillerCell.Border = Rectangle.NO_BORDER;
            table.AddCell(fillerCell);
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSystemOptions", "Arm_Disarm"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(fillerCell);
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSystemOptions", "Remote_Access"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(fillerCell);
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSystemOptions", "Overriding_Prevention"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);

            // Each following row repeats label, value, gap for each group, ending on the last
            // group's value: 4 × 2 + 3 = 11 cells.
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Entry_Delay")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "SysOptionsEntryDelay")));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Forced_Arm")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SysOptionsForcedArmEnabled")));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Access_Mode")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.RemoteModeItems, GeneralData.getIntValue(m_DataSet, "RemoteAccessMode"))));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "BackupBatteryLoss")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "BackupBatteryDisconnected")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Exit_Delay")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "SysOptionsExitDelay")));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "One_Key_Arming")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SysOptionsOneKeyArmingEnabled")));
            table.AddCell(fillerCell);
            // The remote access code is masked like the passwords section: one asterisk per stored
            // character.
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Code")));
            string password = GeneralData.getValue(m_DataSet, "RemoteAccessCode");
            password = string.Empty.PadLeft(password.Length, '*');
            table.AddCell(MakeCell(password));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "AC_Loss")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "AcLoss")));

            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Tones")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.SirenToneItems, GeneralData.getIntValue(m_DataSet, "SysOptionsEntryExitTones"))));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Wireless_Keypad_Only")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SysOptionsWirelessKeypadOnly")));
            // The remote-access group has no third setting, so four fillers cover the gap before
            // it, its label and value cells, and the gap after it, keeping ZoneSupervisionLoss
            // under the last group.
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "ZoneSupervisionLoss")));
            table.AddCell(MakeCell(GeneralData.getBooleanValue(m_DataSet, "SupervisionLoss")));
            a_pDoc.Add(table);


            // Eight columns: three two-column groups (6) plus two gap columns (2); widths {2, 1,
            // 0.5, 2, 2, 0.5, 2, 2} with the 0.5 entries as gaps.
            table = new PdfPTable(8);
            table.WidthPercentage = 100;
            widths = new float[] { 2f, 1f, 0.5f, 2f, 2f, 0.5f, 2f, 2f };
            table.SetWidths(widths);
            table.SpacingBefore = 10;
            table.SpacingAfter = 20;
            table.HorizontalAlignment = m_TableAlignment;
            
            // Heading row: heading(2) + gap + heading(2) + gap + heading(2) = 8 cells.
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSystemOptions", "Supervision_Options"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(fillerCell);
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSystemOptions", "PGM"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);
            table.AddCell(fillerCell);
            tableHeader = new PdfPCell(new Phrase(Strings.Get("frmSystemOptions", "Triggers"), m_TableHeaderFont));
            tableHeader.Colspan = 2;
            tableHeader.HorizontalAlignment = m_SplitHeaderAlignment;
            table.AddCell(tableHeader);

            // The first data row fills all three groups: connection timeout, PGM trigger condition
            // and trigger 1, each mapped from its stored integer.
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Connection_Timeout")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.ConnectionTimeoutItems, GeneralData.getIntValue(m_DataSet, "SysOptionsConnectionTimeout"))));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Trigger_Upon")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.PgmTriggerUponItems, GeneralData.getIntValue(m_DataSet, "Pgm1TriggerUpon"))));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Trigger") + " 1"));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.Trigger1InputsItems, GeneralData.getIntValue(m_DataSet, "Trigger1Type"))));

            // The supervision group has only one setting, so on the next two rows three fillers
            // cover its label, value and the following gap.
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);

            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Output_Type")));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.PgmOutputTypeItems, GeneralData.getIntValue(m_DataSet, "Pgm1OutputType"))));
            table.AddCell(fillerCell);
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Trigger") + " 2"));
            // Triggers 2 and 3 share the Trigger23InputsItems list, while trigger 1 uses its own
            // Trigger1InputsItems.
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.Trigger23InputsItems, GeneralData.getIntValue(m_DataSet, "Trigger2Type"))));
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);
            table.AddCell(fillerCell);
            // The pulse width is printed as its stored value, not through an item list.
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Pulse")));
            table.AddCell(MakeCell(GeneralData.getValue(m_DataSet, "Pgm1PulseWidth")));
            
            table.AddCell(fillerCell);
            
            table.AddCell(MakeHeaderCell(Strings.Get("frmSystemOptions", "Trigger") + " 3"));
            table.AddCell(MakeCell(ExporterData.getSubString(ExporterData.Trigger23InputsItems, GeneralData.getIntValue(m_DataSet, "Trigger3Type"))));

            a_pDoc.Add(table);
        }

        /// <summary>
        /// Value cells are plain Phrases; table.AddCell(Phrase) takes border and padding from the
        /// table's default cell, which is why value and label cells share one box style.
        /// </summary>
        private Phrase MakeCell(string a_CellText)
        {
            return new Phrase(a_CellText, m_TableFont);
        }
        /// <summary>
        /// Booleans become the fixed words Yes and No, not localized strings, whatever the report's
        /// language.
        /// </summary>
        private Phrase MakeCell(bool a_Value)
        {
            string text = a_Value ? "Yes" : "No";
            return MakeCell(text);
        }
        /// <summary>
        /// Labels differ from values only by font: 9-point bold blue instead of 8-point plain.
        /// </summary>
        private Phrase MakeHeaderCell(string a_CellText)
        {
            return new Phrase(a_CellText, m_TableHeaderFont);
        }
        /// <summary>
        /// Titles and headers are returned as paragraphs so each starts on its own line in the
        /// document flow.
        /// </summary>
        private IElement MakeTitle(string a_Title)
        {
            return new Paragraph(a_Title, m_TitleFont);
        }
        private IElement MakeHeader(string a_Header)
        {
            return new Paragraph(a_Header, m_HeaderFont);
        }
    }
}
