/*
 * Exports the programming data set to a hidden Excel workbook as one formatted worksheet, either
 * as an empty template or with the stored values filled in. ExportConfiguration starts Excel
 * through COM interop. It then draws every section's layout (titles, labels, borders and drop-down
 * lists with default choices) and, only for the full export, writes the data-set values over those
 * defaults into the same cells. The Fill methods depend on the Blank methods having already laid
 * out and merged their cells. Column sizing, print setup and the page break are applied only after
 * all values are in. All helpers act on the worksheet and data set held in the fields, so they
 * work only while an export is running, and most of them hand the COM objects they fetch to
 * ReleaseComObject.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Microsoft.Office.Interop.Excel;

namespace ProgrammingTool {
	/// <summary>
	/// Keeps no state between exports other than the fields below, which each ExportConfiguration
	/// call reassigns.
	/// </summary>
	internal class PtExcelWriter {
		/// <summary>
		/// Culture applied to the current thread for the whole export and swapped back at the end
		/// of ExportConfiguration.
		/// </summary>
		private const string m_EnglishCultureName = "en-US";

		/// <summary>
		/// Point size for section titles written through MergeCellsAndSetTitle and for any cell
		/// written with a_BigFont true; every other cell gets m_FontSizeRegular.
		/// </summary>
		private const int m_FontSizeBig = 12;
		private const int m_FontSizeRegular = 10;

		/// <summary>
		/// Data set read by every Fill method and by the workbook title; taken from the manager at
		/// the start of each export.
		/// </summary>
		private DataSet m_DataSet;
		/// <summary>
		/// Excel instance started for one export; it is quit and released in ExportConfiguration's
		/// finally block.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Application m_ExcelApp;
		/// <summary>
		/// First sheet of the new workbook; every layout and value helper writes to it, so the
		/// helpers must only run after ExportConfiguration has set it.
		/// </summary>
		private Worksheet m_ExcelWorksheet;
		private Workbooks m_ExcelWorkbooks;
		private Workbook m_ExcelWorkbook;
		
		/// <summary>
		/// Produces the layout with drop-down defaults only; the data set is still read for the
		/// workbook title.
		/// </summary>
		public bool ExportConfigurationTemplate(string a_ExcelFileName, ProgrammingToolManager a_ProgrammingToolManager) {
			return ExportConfiguration(a_ExcelFileName, a_ProgrammingToolManager, false);
		}
		
		/// <summary>
		/// Produces the layout and then overwrites the defaults with the values stored in the data
		/// set.
		/// </summary>
		public bool ExportConfigurationFull(string a_ExcelFileName, ProgrammingToolManager a_ProgrammingToolManager) {
			return ExportConfiguration(a_ExcelFileName, a_ProgrammingToolManager, true);
		}
		
		/// <summary>
		/// Returns false when any exception is thrown during the export; the message goes to
		/// MtConsole and is not rethrown, so callers learn of a failure only through the return
		/// value.
		/// </summary>
		private bool ExportConfiguration(string a_ExcelFileName, ProgrammingToolManager a_ProgrammingToolManager, bool a_IncludingParameters) {
			// save current culture and change it temporarily to english - to force all the data writen to excel file to be in "english" culture
			CultureInfo currCulture = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo(m_EnglishCultureName);

			bool b_Ret = true;

			// Captured before Excel starts so that the title lookup and every Fill method share
			// one data set.
			m_DataSet = a_ProgrammingToolManager.ProgrammingDataSet;

			try {
				// Start Excel and get Application object. 
				m_ExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
				// Hidden so the workbook is built without showing a window; the instance is still
				// quit explicitly in the finally block.
				m_ExcelApp.Visible = false;

				m_ExcelWorkbooks = m_ExcelApp.Workbooks;

				// Create workbook
				m_ExcelWorkbooks.Add();

				// Workbooks.Add makes the new workbook the active one, which is how it is picked
				// up here; SaveFile later saves through ActiveWorkbook as well.
				m_ExcelWorkbook = m_ExcelApp.ActiveWorkbook;
				// Set for both template and full exports, so SystemName is read from the data set
				// even when no parameters are filled.
				m_ExcelWorkbook.Title = GeneralData.getStringValue(m_DataSet, "SystemName");

				// Excel collections are 1-based, so index 1 is the first sheet of the new
				// workbook.
				m_ExcelWorksheet = (Worksheet)m_ExcelApp.Worksheets[1];
				
				// fill up the Excel sheet

				AddPictures();
				// The header and pictures come first; each Blank call after them draws one
				// numbered section (titles 1 to 13) in its own fixed block of cells.
				FillHeader();

				// Blank methods run for both export kinds and merge cells and set drop-down
				// defaults, so they must run before any Fill method; otherwise a merge would drop
				// the written values or the defaults would overwrite them.
				BlankWirelessZones();
				BlankWiredZones();
				BlankVideoZones();

				BlankKeyfobsKeypads();

				BlankPanic();

				BlankSiren();

				BlankPasswords();

				BlankUsers();

				BlankCms();
				
				BlankCommunication();

				BlankSystem();
				BlankSystemHW();

				BlankCustomOperators();

				// Only the full export reads parameters; the Fill calls replace the drop-down
				// defaults and leave the labels in place.
				if (a_IncludingParameters) {
					FillWirelessZones();
					FillWiredZones();
					FillVideoZones();

					FillKeyfobsKeypads();

					FillPanic();

					FillSiren();
					
					FillPasswords();
					
					FillUsers();

					FillCms();
					
					FillCommunication();

					FillSystem();
					FillSystemHW();
					
					FillCustomOperators();
				}

				// Runs after all values are written so that AutoFit sizes columns A to Q to their
				// final content; A1:Q129 spans from the header down to the bottom of the
				// custom-operator block.
				AutoSizeColumns("A1", "Q129");
				SetPrintOptions();

				// Places a horizontal print break above row 64.
				AddPageBreak(64);

				// Saving is the last step inside try, so a failure in any earlier step leaves the
				// target path untouched, because SaveFile has not yet deleted the old file.
				SaveFile(a_ExcelFileName);
			} catch (Exception e) {
				MtConsole.WriteLine("Exception while Export the configuration: " + e.Message);
				b_Ret = false;
			} finally {
				// Release COM objects
				if (m_ExcelWorksheet != null) {
					// The fields are released first; the workbook is then fetched again through
					// ActiveWorkbook to close it before Excel quits.
					ReleaseComObject(m_ExcelWorksheet);
				}
				
				if (m_ExcelWorkbooks != null) {
					ReleaseComObject(m_ExcelWorkbooks);
				}

				if (m_ExcelWorkbook != null) {
					ReleaseComObject(m_ExcelWorkbook);
				}

				if (m_ExcelApp != null) {
					if (m_ExcelApp.ActiveWorkbook != null) {
						// Closed without saving. After a successful export the file is already
						// written, and after a failure the half-built workbook is discarded.
						m_ExcelApp.ActiveWorkbook.Close(false, false, false);
					}
					// Quit closes the hidden instance before its reference is released.
					m_ExcelApp.Quit();
					ReleaseComObject(m_ExcelApp);
				}
			}

			// Reached on success and failure alike, because the catch swallows every Exception.
			Thread.CurrentThread.CurrentCulture = currCulture;

			return b_Ret;
		}

		/// <summary>
		/// Places images through the clipboard: each image is copied to the clipboard and pasted
		/// into a range. Clipboard calls need an STA thread, and they replace whatever the user had
		/// copied.
		/// </summary>
		private void AddPictures() {
			// because of a bug in excel, it needs to get the range of N5:N6 (instead of N6:N6) as the size of the picture,
			// with this, the image is getting in the right place
			Range range = m_ExcelWorksheet.get_Range("N5", "N6");
			// The true argument keeps the data on the clipboard after this process exits.
			Clipboard.SetDataObject(Files.getLogoSmall(), true);
			m_ExcelWorksheet.Paste(range, Files.getLogoSmall());

			// M9:R30 receives the second image, beside the zone table, whose bordered grid ends at
			// column K.
			range = m_ExcelWorksheet.get_Range("M9", "R30");
			Clipboard.SetDataObject(Files.getSystemWithAccessoriesImage(), true);
			m_ExcelWorksheet.Paste(range, Files.getSystemWithAccessoriesImage());
			ReleaseComObject(range);
		}

		/// <summary>
		/// Draws section 13: four operator blocks side by side from row 109 to row 129. Each
		/// block's columns come from GetCustomColumns, with cols[0] holding the operator and group
		/// headings, cols[1] the field labels and cols[2] the value cells that FillCustomOperators
		/// writes.
		/// </summary>
		private void BlankCustomOperators() {
			MergeCellsAndSetTitle("A109", "A109", "13");

			MergeCellsAndSetTitle("B109", "D109", Strings.Get("frmCommunication", "Operator_parameters"));

			// Operator numbers 1 to 4 are passed as text because GetCustomColumns switches on the
			// string.
			for (int i = 0; i < 4; i++) {
				string numAsStr = (i + 1).ToString();
				string[] cols = this.GetCustomColumns(numAsStr);

				this.SetHeaderText(cols[0] + "111", Strings.Get("frmCommunication", "Operator") + numAsStr);
				this.SetCellValue(cols[1] + "111", Strings.Get("frmCustomOperator", "Oper_Name"));

				this.SetCellValue(cols[0] + "113", Strings.Get("frmCustomOperator", "GPRS_Settings"));
				this.SetCellValue(cols[1] + "113", Strings.Get("frmCustomOperator", "APN"));
				this.SetCellValue(cols[1] + "114", Strings.Get("frmCustomOperator", "User_Name"));
				this.SetCellValue(cols[1] + "115", Strings.Get("frmCustomOperator", "Password"));
				this.SetCellValue(cols[1] + "116", Strings.Get("frmCustomOperator", "Gateway_IP"));
				this.SetCellValue(cols[1] + "117", Strings.Get("frmCustomOperator", "DNS_1"));
				this.SetCellValue(cols[1] + "118", Strings.Get("frmCustomOperator", "DNS_2"));

				this.SetCellValue(cols[0] + "120", Strings.Get("frmCustomOperator", "MMS_Settings"));
				this.SetCellValue(cols[1] + "120", Strings.Get("frmCustomOperator", "APN"));
				this.SetCellValue(cols[1] + "121", Strings.Get("frmCustomOperator", "User_Name"));
				this.SetCellValue(cols[1] + "122", Strings.Get("frmCustomOperator", "Password"));
				this.SetCellValue(cols[1] + "123", Strings.Get("frmCustomOperator", "Gateway_IP"));
				this.SetCellValue(cols[1] + "124", Strings.Get("frmCustomOperator", "MMS_Server_Address"));
				this.SetCellValue(cols[1] + "125", Strings.Get("frmCustomOperator", "Port"));

				this.SetCellValue(cols[1] + "126", Strings.Get("frmCustomOperator", "WAP2"));
				// The WAP2 and secured-network cells default to item 0 of EnabledItems, whereas
				// most Enabled lists elsewhere in the sheet default to item 1.
				this.SetDropDownLists(cols[2] + "126", cols[2] + "126", ExporterData.EnabledItems, 0);

				this.SetCellValue(cols[1] + "128", Strings.Get("frmCustomOperator", "Secured_Network"));
				this.SetDropDownLists(cols[2] + "128", cols[2] + "128", ExporterData.EnabledItems, 0);

				// Each operator gets four bordered groups: the name row, GPRS rows 113–118, MMS
				// rows 120–126 and the single row 128. Rows 112, 119 and 127 stay unbordered as
				// spacers.
				SetBorders(BorderType.All, BorderThickness.Thin, cols[1] + "111", cols[2] + "111");

				SetBorders(BorderType.All, BorderThickness.Thin, cols[1] + "113", cols[2] + "118");
				SetBorders(BorderType.All, BorderThickness.Thin, cols[1] + "120", cols[2] + "126");
				SetBorders(BorderType.All, BorderThickness.Thin, cols[1] + "128", cols[2] + "128");
			}

			// One medium frame encloses all four operator blocks and the section title.
			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A109", "Q129");
		}

		/// <summary>
		/// Reads each operator's values with keys built from a prefix plus the operator number. For
		/// example, OprsGprsApn_ with 3 gives OprsGprsApn_3, which is written to K113 because
		/// operator 3 maps to columns I, J and K.
		/// </summary>
		private void FillCustomOperators() {
			for (int i = 0; i < 4; i++) {
				string numAsStr = (i + 1).ToString();
				string[] cols = this.GetCustomColumns(numAsStr);

				this.SetCellValue(cols[2] + "111", GeneralData.getStringValue(m_DataSet, "OprsName_" + numAsStr));

				this.SetCellValue(cols[2] + "113", GeneralData.getStringValue(m_DataSet, "OprsGprsApn_" + numAsStr));
				this.SetCellValue(cols[2] + "114", GeneralData.getStringValue(m_DataSet, "OprsGprsUserName_" + numAsStr));
				this.SetCellValue(cols[2] + "115", GeneralData.getStringValue(m_DataSet, "OprsGprsPassword_" + numAsStr));
				this.SetCellValue(cols[2] + "116", GeneralData.getStringValue(m_DataSet, "OprsGprsGateway_" + numAsStr));
				this.SetCellValue(cols[2] + "117", GeneralData.getStringValue(m_DataSet, "OprsGprsDns1_" + numAsStr));
				this.SetCellValue(cols[2] + "118", GeneralData.getStringValue(m_DataSet, "OprsGprsDns2_" + numAsStr));

				this.SetCellValue(cols[2] + "120", GeneralData.getStringValue(m_DataSet, "OprsMmsApn_" + numAsStr));
				this.SetCellValue(cols[2] + "121", GeneralData.getStringValue(m_DataSet, "OprsMmsUserName_" + numAsStr));
				this.SetCellValue(cols[2] + "122", GeneralData.getStringValue(m_DataSet, "OprsMmsPassword_" + numAsStr));
				this.SetCellValue(cols[2] + "123", GeneralData.getStringValue(m_DataSet, "OprsMmsGateway_" + numAsStr));
				this.SetCellValue(cols[2] + "124", GeneralData.getStringValue(m_DataSet, "OprsMmsServer_" + numAsStr));
				this.SetCellValue(cols[2] + "125", GeneralData.getStringValue(m_DataSet, "OprsMmsPort_" + numAsStr));

				// Booleans go through the bool overload of SetCellValue and appear as Yes or No.
				this.SetCellValue(cols[2] + "126", GeneralData.getBooleanValue(m_DataSet, "OprsWap2_" + numAsStr));

				this.SetCellValue(cols[2] + "128", GeneralData.getBooleanValue(m_DataSet, "OprsSecuredNetwork_" + numAsStr));
			}
		}

		/// <summary>
		/// Maps an operator number to its three columns: 1 → A,B,C; 2 → E,F,G; 3 → I,J,K; 4 →
		/// M,N,O, leaving one empty column between blocks. Any other string, including null, lands
		/// on S,T,U, outside the A:Q area that is autosized and framed.
		/// </summary>
		private string[] GetCustomColumns(string a_OperNumber) {
			string[] cols;

			switch (a_OperNumber) {
				case "1":
					cols = new string[] { "A", "B", "C" };
					break;
				case "2":
					cols = new string[] { "E", "F", "G" };
					break;
				case "3":
					cols = new string[] { "I", "J", "K" };
					break;
				case "4":
					cols = new string[] { "M", "N", "O" };
					break;
				default:
					cols = new string[] { "S", "T", "U" };
					break;
			}

			return cols;
		}

		/// <summary>
		/// Draws section 12 in A105:K108. Only the version row's value cell is filled later, so the
		/// serial-number value cell D106 stays blank in both exports.
		/// </summary>
		private void BlankSystemHW() {
			MergeCellsAndSetTitle("A105", "A105", "12");

			// The texts 'System' and 'Serial Number' are written as literals here, not looked up
			// through Strings.Get like the other labels.
			MergeCellsAndSetTitle("B105", "C105", "System");
			MergeCellsAndSetValue("B106", "C106", "Serial Number", false);
			MergeCellsAndSetValue("B107", "C107", Strings.Get("frmGeneral", "System_Version"), false);

			SetBorders(BorderType.All, BorderThickness.Thin, "B106", "D107");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A105", "K108");
		}

		/// <summary>
		/// Writes the version next to its label merged over B107:C107.
		/// </summary>
		private void FillSystemHW() {
			SetCellValue("D107", GeneralData.getStringValue(m_DataSet, "SystemSoftwareVersion"));
		}

		/// <summary>
		/// Draws section 11 in L76:Q108. Group headings are merged over M:N, item labels go in
		/// column N, and the matching value or drop-down sits in column O on the same row, which is
		/// where FillSystem writes.
		/// </summary>
		private void BlankSystem() {
			MergeCellsAndSetTitle("L76", "L76", "11");

			MergeCellsAndSetTitle("M76", "N76", Strings.Get("frmProgramming", "System_Options"));

			MergeCellsAndSetValue("M77", "N77", Strings.Get("frmSystemOptions", "Entry_Exit_Options"), true);
			SetCellValue("N78", Strings.Get("frmSystemOptions", "Entry_Delay"));
			SetCellValue("N79", Strings.Get("frmSystemOptions", "Exit_Delay"));
			SetCellValue("N80", Strings.Get("frmSystemOptions", "Tones"));

			MergeCellsAndSetValue("M82", "N82", Strings.Get("frmSystemOptions", "Arm_Disarm"), true);
			SetCellValue("N83", Strings.Get("frmSystemOptions", "Forced_Arm"));
			SetCellValue("N84", Strings.Get("frmSystemOptions", "One_Key_Arming"));
			// The true flag asks SetMultipleCellsValue to set this column's width from the label's
			// length, as with the other long labels passed with the same flag.
			SetCellValue("N85", Strings.Get("frmSystemOptions", "Wireless_Keypad_Only"), true, false, false);

			MergeCellsAndSetValue("M87", "N87", Strings.Get("frmSystemOptions", "Remote_Access"), true);
			SetCellValue("N88", Strings.Get("frmSystemOptions", "Access_Mode"), true, false, false);

			SetCellValue("N89", Strings.Get("frmSystemOptions", "Code"));

			MergeCellsAndSetValue("M91", "N91", Strings.Get("frmSystemOptions", "Overriding_Prevention"), true);
			SetCellValue("N92", Strings.Get("frmSystemOptions", "BackupBatteryLoss"));
			SetCellValue("N93", Strings.Get("frmSystemOptions", "AC_Loss"));
			SetCellValue("N94", Strings.Get("frmSystemOptions", "ZoneSupervisionLoss"));

			MergeCellsAndSetValue("M96", "N96", Strings.Get("frmSystemOptions", "Supervision_Options"), true);
			SetCellValue("N97", Strings.Get("frmSystemOptions", "Connection_Timeout"));
			
			MergeCellsAndSetValue("M99", "N99", Strings.Get("frmSystemOptions", "PGM"), true);
			SetCellValue("N100", Strings.Get("frmSystemOptions", "Trigger_Upon"));
			SetCellValue("N101", Strings.Get("frmSystemOptions", "Output_Type"));
			SetCellValue("N102", Strings.Get("frmSystemOptions", "Pulse"));
			
			MergeCellsAndSetValue("M104", "N104", Strings.Get("frmSystemOptions", "Triggers"), true);
			SetCellValue("N105", Strings.Get("frmSystemOptions", "Trigger") + " 1");
			SetCellValue("N106", Strings.Get("frmSystemOptions", "Trigger") + " 2");
			SetCellValue("N107", Strings.Get("frmSystemOptions", "Trigger") + " 3");

			SetBorders(BorderType.All, BorderThickness.Thin, "N78", "O80");
			SetBorders(BorderType.All, BorderThickness.Thin, "N83", "O85");
			SetBorders(BorderType.All, BorderThickness.Thin, "N88", "O89");
			SetBorders(BorderType.All, BorderThickness.Thin, "N92", "O94");
			SetBorders(BorderType.All, BorderThickness.Thin, "N97", "O97");
			SetBorders(BorderType.All, BorderThickness.Thin, "N100", "O102");
			SetBorders(BorderType.All, BorderThickness.Thin, "N105", "O107");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "L76", "Q108");

			// The last argument picks the default item. For example, 3 on RemoteModeItems
			// preselects its fourth entry, falling back to the first when the list has fewer than
			// four.
			SetDropDownLists("O80", "O80", ExporterData.SirenToneItems, 0);
			SetDropDownLists("O83", "O85", ExporterData.EnabledItems, 1);
			SetDropDownLists("O88", "O88", ExporterData.RemoteModeItems, 3);
			SetDropDownLists("O92", "O94", ExporterData.EnabledItems, 1);
			SetDropDownLists("O97", "O97", ExporterData.ConnectionTimeoutItems, 1);
			SetDropDownLists("O100", "O100", ExporterData.PgmTriggerUponItems, 0);
			SetDropDownLists("O101", "O101", ExporterData.PgmOutputTypeItems, 0);
			SetDropDownLists("O105", "O105", ExporterData.Trigger1InputsItems, 0);
			SetDropDownLists("O106", "O106", ExporterData.Trigger23InputsItems, 0);
			SetDropDownLists("O107", "O107", ExporterData.Trigger23InputsItems, 0);
		}

		/// <summary>
		/// Choice settings are stored as integers and passed to ExporterData.getSubString with the
		/// same list that backs the cell's drop-down; delays, the access code and the pulse width
		/// are copied as strings.
		/// </summary>
		private void FillSystem() {
			SetCellValue("O78", GeneralData.getStringValue(m_DataSet, "SysOptionsEntryDelay"));
			SetCellValue("O79", GeneralData.getStringValue(m_DataSet, "SysOptionsExitDelay"));
			SetCellValue("O80", ExporterData.getSubString(ExporterData.SirenToneItems, GeneralData.getIntValue(m_DataSet, "SysOptionsEntryExitTones")));

			SetCellValue("O83", GeneralData.getBooleanValue(m_DataSet, "SysOptionsForcedArmEnabled"));
			SetCellValue("O84", GeneralData.getBooleanValue(m_DataSet, "SysOptionsOneKeyArmingEnabled"));
			SetCellValue("O85", GeneralData.getBooleanValue(m_DataSet, "SysOptionsWirelessKeypadOnly"));

			SetCellValue("O88", ExporterData.getSubString(ExporterData.RemoteModeItems, GeneralData.getIntValue(m_DataSet, "RemoteAccessMode")));
			SetCellValue("O89", GeneralData.getStringValue(m_DataSet, "RemoteAccessCode"));

			SetCellValue("O92", GeneralData.getBooleanValue(m_DataSet, "BackupBatteryDisconnected"));
			SetCellValue("O93", GeneralData.getBooleanValue(m_DataSet, "AcLoss"));
			SetCellValue("O94", GeneralData.getBooleanValue(m_DataSet, "SupervisionLoss"));

			SetCellValue("O97", ExporterData.getSubString(ExporterData.ConnectionTimeoutItems, GeneralData.getIntValue(m_DataSet, "SysOptionsConnectionTimeout")));

			SetCellValue("O100", ExporterData.getSubString(ExporterData.PgmTriggerUponItems, GeneralData.getIntValue(m_DataSet, "Pgm1TriggerUpon")));
			SetCellValue("O101", ExporterData.getSubString(ExporterData.PgmOutputTypeItems, GeneralData.getIntValue(m_DataSet, "Pgm1OutputType")));
			SetCellValue("O102", GeneralData.getStringValue(m_DataSet, "Pgm1PulseWidth"));

			SetCellValue("O105", ExporterData.getSubString(ExporterData.Trigger1InputsItems, GeneralData.getIntValue(m_DataSet, "Trigger1Type")));
			SetCellValue("O106", ExporterData.getSubString(ExporterData.Trigger23InputsItems, GeneralData.getIntValue(m_DataSet, "Trigger2Type")));
			SetCellValue("O107", ExporterData.getSubString(ExporterData.Trigger23InputsItems, GeneralData.getIntValue(m_DataSet, "Trigger3Type")));

		}
		
		/// <summary>
		/// Draws section 10 in L72:Q75, with labels in column M and values in column N.
		/// </summary>
		private void BlankCommunication() {
			MergeCellsAndSetTitle("L72", "L72", "10");

			MergeCellsAndSetTitle("M72", "N72", Strings.Get("frmProgramming", "Communication"));

			SetCellValue("M73", Strings.Get("frmCommunication", "Country"));
			SetCellValue("M74", Strings.Get("frmCommunication", "Operator"));

			SetBorders(BorderType.All, BorderThickness.Thin, "M73", "N74");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "L72", "Q75");
		}

		/// <summary>
		/// Writes the stored country and operator name beside the labels set by BlankCommunication.
		/// </summary>
		private void FillCommunication() {
			SetCellValue("N73", GeneralData.getStringValue(m_DataSet, "GsmOperatorCountry"));
			SetCellValue("N74", GeneralData.getStringValue(m_DataSet, "GsmOperatorName"));
		}

		/// <summary>
		/// Draws section 9 in L44:Q71: the account ID, a report/restore grid for seven event types,
		/// two CMS blocks and the retry settings.
		/// </summary>
		private void BlankCms() {
			MergeCellsAndSetTitle("L45", "L45", "9");
			
			MergeCellsAndSetTitle("M45", "N45", Strings.Get("frmProgramming", "CMS_Contacts"));

			SetCellValue("M46", Strings.Get("frmCmsContacts", "Account_ID"));

			MergeCellsAndSetValue("N48", "N48", Strings.Get("frmUserContacts", "Event_Report"), true);
			SetCellValue("P48", Strings.Get("frmCmsContacts", "Report"));
			SetCellValue("Q48", Strings.Get("frmCmsContacts", "Restore"));
			SetCellValue("O49", Strings.Get("frmCmsContacts", "Burglary_Alarm"));
			SetCellValue("O50", Strings.Get("frmCmsContacts", "Fire_Alarm"));
			SetCellValue("O51", Strings.Get("frmCmsContacts", "Arm_Disarm"));
			SetCellValue("O52", Strings.Get("frmCmsContacts", "Video_Events"));
			SetCellValue("O53", Strings.Get("frmCmsContacts", "Medical"));
			SetCellValue("O54", Strings.Get("frmCmsContacts", "Service"));
			SetCellValue("O55", Strings.Get("frmCmsContacts", "Power"));

			// A block offset of 7 puts CMS 1 in rows 57–62 and CMS 2 in rows 64–69, leaving row 63
			// as a gap.
			for (int i = 0; i < 2; i++) {
				string cmsNumStr = (i + 1).ToString();
				int extraOffset = i * 7;

				SetHeaderText("N" + (57 + extraOffset).ToString(), Strings.Get("frmCmsContacts", "CMS") + " " + cmsNumStr);
				SetCellValue("O" + (57 + extraOffset).ToString(), Strings.Get("frmCmsContacts", "Protocol"));
				SetCellValue("O" + (58 + extraOffset).ToString(), Strings.Get("Miscellaneous", "Mobile"));
				SetCellValue("O" + (59 + extraOffset).ToString(), Strings.Get("Miscellaneous", "Email"));
				SetCellValue("O" + (60 + extraOffset).ToString(), Strings.Get("Miscellaneous", "IP"));
				SetCellValue("O" + (61 + extraOffset).ToString(), Strings.Get("Miscellaneous", "Port"));
				SetCellValue("O" + (62 + extraOffset).ToString(), Strings.Get("frmCmsContacts", "Periodic_Test"));

				SetDropDownLists("P" + (57 + extraOffset).ToString(), "P" + (57 + extraOffset).ToString(), ExporterData.CmsProtocolItems, 0);
				SetDropDownLists("P" + (62 + extraOffset).ToString(), "P" + (62 + extraOffset).ToString(), ExporterData.PeriodicTestItems, 0);
			}

			// Backup sits on row 70, directly under the CMS 2 block, and shares its border
			// O64:Q70.
			SetCellValue("O70", Strings.Get("frmCmsContacts", "Backup"));

			// The retry labels go in columns L and M on rows 68–70, beside the lower CMS block.
			MergeCellsAndSetValue("L68", "M68", Strings.Get("frmCmsContacts", "Retries"), true);
			SetCellValue("L69", Strings.Get("frmCmsContacts", "Count"));
			SetCellValue("L70", Strings.Get("frmCmsContacts", "Delay"));

			SetBorders(BorderType.All, BorderThickness.Thin, "M46", "N46");

			SetBorders(BorderType.All, BorderThickness.Thin, "O48", "Q55");

			SetBorders(BorderType.All, BorderThickness.Thin, "O57", "Q62");
			SetBorders(BorderType.All, BorderThickness.Thin, "O64", "Q70");

			SetBorders(BorderType.All, BorderThickness.Thin, "L69", "M70");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "L44", "Q71");

			// Report drop-downs cover all seven rows 49–55, but restore drop-downs skip rows 51
			// and 52, and FillCms writes no restore value there, so those two cells stay empty.
			SetDropDownLists("P49", "P55", ExporterData.EnabledItems, 1);
			SetDropDownLists("Q49", "Q50", ExporterData.EnabledItems, 1);
			SetDropDownLists("Q53", "Q55", ExporterData.EnabledItems, 1);
			SetDropDownLists("P70", "P70", ExporterData.BackupTypeItems, 0);
		}

		/// <summary>
		/// Writes into the cells prepared by BlankCms. The loop uses the same 7-row offset, so Cms1
		/// keys fill rows 57–61 and Cms2 keys fill rows 64–68, with the periodic test on rows 62
		/// and 69.
		/// </summary>
		private void FillCms() {
			SetCellValue("N46", GeneralData.getStringValue(m_DataSet, "AccountID"));

			SetCellValue("P49", GeneralData.getBooleanValue(m_DataSet, "CmsBurglaryAlarmReportEnabled"));
			SetCellValue("Q49", GeneralData.getBooleanValue(m_DataSet, "CmsBurglaryAlarmRestoreEnabled"));
			SetCellValue("P50", GeneralData.getBooleanValue(m_DataSet, "CmsFireAlarmReportEnabled"));
			SetCellValue("Q50", GeneralData.getBooleanValue(m_DataSet, "CmsFireAlarmRestoreEnabled"));
			SetCellValue("P51", GeneralData.getBooleanValue(m_DataSet, "CmsArmDisarmReportEnabled"));
			SetCellValue("P52", GeneralData.getBooleanValue(m_DataSet, "CmsVideoEventsEnabled"));
			SetCellValue("P53", GeneralData.getBooleanValue(m_DataSet, "CmdMedicalReportEnabled"));
			SetCellValue("Q53", GeneralData.getBooleanValue(m_DataSet, "CmsMedicalRestoreEnabled"));
			SetCellValue("P54", GeneralData.getBooleanValue(m_DataSet, "CmsServiceReportEnabled"));
			SetCellValue("Q54", GeneralData.getBooleanValue(m_DataSet, "CmsServiceRestoreEnabled"));
			SetCellValue("P55", GeneralData.getBooleanValue(m_DataSet, "CmsPowerReportEnabled"));
			SetCellValue("Q55", GeneralData.getBooleanValue(m_DataSet, "CmsPowerRestoreEnabled"));

			for (int i = 0; i < 2; i++) {
				string cmsNumStr = (i + 1).ToString();
				int extraOffset = i * 7;

				// Keys are formed as Cms, the number and the field; for i = 1 this reads
				// Cms2Protocol and writes it to P64.
				SetCellValue("P" + (57 + extraOffset).ToString(), ExporterData.getSubString(ExporterData.CmsProtocolItems, GeneralData.getIntValue(m_DataSet, "Cms" + cmsNumStr + "Protocol")));

				SetCellValue("P" + (58 + extraOffset).ToString(), GeneralData.getStringValue(m_DataSet, "Cms" + cmsNumStr + "Mobile"));
				SetCellValue("P" + (59 + extraOffset).ToString(), GeneralData.getStringValue(m_DataSet, "Cms" + cmsNumStr + "Email"));
				SetCellValue("P" + (60 + extraOffset).ToString(), GeneralData.getStringValue(m_DataSet, "Cms" + cmsNumStr + "GprsIP"));
				SetCellValue("P" + (61 + extraOffset).ToString(), GeneralData.getStringValue(m_DataSet, "Cms" + cmsNumStr + "GprsPort"));

				SetCellValue("P" + (62 + extraOffset).ToString(), ExporterData.getSubString(ExporterData.PeriodicTestItems, GeneralData.getIntValue(m_DataSet, "Cms" + cmsNumStr + "PeriodicTest")));
			}

			// BackupMode is written inside the Cms2 section of the DB (weird but that's the DB configuration)
			SetCellValue("P70", ExporterData.getSubString(ExporterData.BackupTypeItems, GeneralData.getIntValue(m_DataSet, "Cms2BackupMode")));

			// The retry count and delay go next to their labels at L69 and L70.
			SetCellValue("M69", GeneralData.getStringValue(m_DataSet, "CmsRetriesCount"));
			SetCellValue("M70", GeneralData.getStringValue(m_DataSet, "CmsRetriesDelay"));
		}

		/// <summary>
		/// Draws section 8 in A66:K104: the system-wide report switches in rows 67–71, then four
		/// user blocks of eight rows each.
		/// </summary>
		private void BlankUsers() {
			MergeCellsAndSetTitle("A66", "A66", "8");

			MergeCellsAndSetTitle("B66", "C66", Strings.Get("frmProgramming", "User_Contacts"));

			MergeCellsAndSetValue("B68", "C68", Strings.Get("frmUserContacts", "System_Name"), true);
			SetHeaderText("F67", Strings.Get("frmUserContacts", "Event_Report"));
			MergeCellsAndSetValue("G68", "H68", Strings.Get("frmUserContacts", "Alarm_Events"), false);
			MergeCellsAndSetValue("G69", "H69", Strings.Get("frmUserContacts", "Power"), false);
			MergeCellsAndSetValue("G70", "H70", Strings.Get("frmUserContacts", "Arm_Disarm"), false);
			MergeCellsAndSetValue("G71", "H71", Strings.Get("frmUserContacts", "Service"), false);

			for (int i = 0; i < 4; i++) {
				// Each user block starts 8 rows below the previous one: user 1 at row 73, user 2
				// at row 81, user 3 at row 89 and user 4 at row 97. Each block uses rows 73–79
				// plus its offset, leaving one blank row before the next block.
				int extraOffset = 8 * i;

				SetHeaderText("B" + (73 + extraOffset).ToString(), Strings.Get("frmUserContacts", "User") + " " + (i + 1).ToString());

				SetCellValue("C" + (74 + extraOffset).ToString(), Strings.Get("Miscellaneous", "Name"));
				SetCellValue("C" + (75 + extraOffset).ToString(), Strings.Get("Miscellaneous", "Mobile"));
				SetCellValue("C" + (76 + extraOffset).ToString(), Strings.Get("Miscellaneous", "Email"));
				SetHeaderText("F" + (73 + extraOffset).ToString(), Strings.Get("frmUserContacts", "Event_Report"));
				MergeCellsAndSetValue("G" + (74 + extraOffset).ToString(), "H" + (74 + extraOffset).ToString(), Strings.Get("frmUserContacts", "SMS_Remote_Commands"), false);
				MergeCellsAndSetValue("G" + (75 + extraOffset).ToString(), "H" + (75 + extraOffset).ToString(), Strings.Get("frmUserContacts", "SMS_Event_Report"), false);
				MergeCellsAndSetValue("G" + (76 + extraOffset).ToString(), "H" + (76 + extraOffset).ToString(), Strings.Get("frmUserContacts", "MMS_Remote_Look_In"), false);
				MergeCellsAndSetValue("G" + (77 + extraOffset).ToString(), "H" + (77 + extraOffset).ToString(), Strings.Get("frmUserContacts", "MMS_Video_Events"), false);
				MergeCellsAndSetValue("G" + (78 + extraOffset).ToString(), "H" + (78 + extraOffset).ToString(), Strings.Get("frmUserContacts", "Email_Event_Report"), false);
				MergeCellsAndSetValue("G" + (79 + extraOffset).ToString(), "H" + (79 + extraOffset).ToString(), Strings.Get("frmUserContacts", "Email_Video_Events"), false);

				// Six Enabled drop-downs per user in column F, one for each channel label merged
				// across G:H on the same row.
				SetDropDownLists("F" + (74 + extraOffset).ToString(), "F" + (79 + extraOffset).ToString(), ExporterData.EnabledItems, 1);

				// personal borders
				SetBorders(BorderType.All, BorderThickness.Thin, "C" + (74 + extraOffset).ToString(), "D" + (76 + extraOffset).ToString());
				SetBorders(BorderType.All, BorderThickness.Thin, "F" + (74 + extraOffset).ToString(), "H" + (79 + extraOffset).ToString());
			}

			// system's personal borders
			SetBorders(BorderType.All, BorderThickness.Thin, "B68", "D68");
			SetBorders(BorderType.All, BorderThickness.Thin, "F68", "H71");

			// sheet main borders
			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A66", "K104");

			// The four system-wide report switches on rows 68–71 get the same Enabled list and
			// default as the per-user switches.
			SetDropDownLists("F68", "F71", ExporterData.EnabledItems, 1);
		}

		/// <summary>
		/// Keys are Contact, the number and the field. For example, user 3 (i = 2, offset 16) reads
		/// Contact3Name into D90 and Contact3EmailVideoEventsEnabled into F95.
		/// </summary>
		private void FillUsers() {
			// The system name lands here as well as in the workbook title.
			SetCellValue("D68", GeneralData.getStringValue(m_DataSet, "SystemName"));
			SetCellValue("F68", GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstAlarmEventsEnabled"));
			SetCellValue("F69", GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstPowerReportsEnabled"));
			SetCellValue("F70", GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstArmDisarmReportsEnabled"));
			SetCellValue("F71", GeneralData.getBooleanValue(m_DataSet, "SysOptionsContactstServiceReportsEnabled"));

			for (int i = 0; i < 4; i++) {
				string userNumStr = (i + 1).ToString();
				int extraOffset = 8 * i;

				SetCellValue("D" + (74 + extraOffset).ToString(), GeneralData.getStringValue(m_DataSet, "Contact" + userNumStr + "Name"));
				SetCellValue("D" + (75 + extraOffset).ToString(), GeneralData.getStringValue(m_DataSet, "Contact" + userNumStr + "Mobile"));
				SetCellValue("D" + (76 + extraOffset).ToString(), GeneralData.getStringValue(m_DataSet, "Contact" + userNumStr + "Email"));
				SetCellValue("F" + (74 + extraOffset).ToString(), GeneralData.getBooleanValue(m_DataSet, "Contact" + userNumStr + "SmsRemoteCmdsEnabled"));
				SetCellValue("F" + (75 + extraOffset).ToString(), GeneralData.getBooleanValue(m_DataSet, "Contact" + userNumStr + "SmsEventReportEnabled"));
				SetCellValue("F" + (76 + extraOffset).ToString(), GeneralData.getBooleanValue(m_DataSet, "Contact" + userNumStr + "MmsRemoteLookInEnabled"));
				SetCellValue("F" + (77 + extraOffset).ToString(), GeneralData.getBooleanValue(m_DataSet, "Contact" + userNumStr + "MmsVideoEventsEnabled"));
				SetCellValue("F" + (78 + extraOffset).ToString(), GeneralData.getBooleanValue(m_DataSet, "Contact" + userNumStr + "EmailEventReportEnabled"));
				SetCellValue("F" + (79 + extraOffset).ToString(), GeneralData.getBooleanValue(m_DataSet, "Contact" + userNumStr + "EmailVideoEventsEnabled"));
			}
		}

		/// <summary>
		/// Draws section 7 in F53:K65: four fixed codes in G54:H57, the installer access mode
		/// beside them, and four user name/password rows 60–63.
		/// </summary>
		private void BlankPasswords() {
			MergeCellsAndSetTitle("F53", "F53", "7");

			MergeCellsAndSetTitle("G53", "H53", Strings.Get("frmProgramming", "Passwords"));

			SetCellValue("G54", Strings.Get("frmPasswords", "Duress_Code"));
			SetCellValue("G55", Strings.Get("frmPasswords", "a24H_Limited_Code"), true, false, false);
			SetCellValue("G56", Strings.Get("frmPasswords", "Master_User"));
			SetCellValue("G57", Strings.Get("frmPasswords", "Installer"));
			MergeCellsAndSetValue("I56", "J56", Strings.Get("frmPasswords", "Access_Mode"), false);
			// I57:J57 is merged with an empty value, so the access-mode drop-down added below
			// fills one wide cell under its label in I56:J56.
			MergeCellsAndSetValue("I57", "J57", "", false);

			for (int i = 0; i < 4; i++) {
				SetCellValue("G" + (60 + i).ToString(), Strings.Get("frmPasswords", "User") + (i + 1).ToString());
			}
			SetCellValue("H59", Strings.Get("Miscellaneous", "Name"));
			SetCellValue("I59", Strings.Get("Miscellaneous", "Password"));

			SetBorders(BorderType.All, BorderThickness.Thin, "G54", "H57");
			SetBorders(BorderType.All, BorderThickness.Thin, "I56", "J57");
			SetBorders(BorderType.All, BorderThickness.Thin, "G60", "I63");
			SetBorders(BorderType.All, BorderThickness.Thin, "H59", "I59");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "F53", "K65");

			SetDropDownLists("I57", "J57", ExporterData.AccessModeItems, 0);
		}

		/// <summary>
		/// The four fixed codes fill H54:H57, and users 1–4 fill rows 60–63 with names in column H
		/// and passwords in column I; the access-mode integer goes to the merged I57.
		/// </summary>
		private void FillPasswords() {
			SetCellValue("H54", GeneralData.getStringValue(m_DataSet, "DuressCodePassword"));
			SetCellValue("H55", GeneralData.getStringValue(m_DataSet, "24HLimitedCodePassword"));
			SetCellValue("H56", GeneralData.getStringValue(m_DataSet, "MasterUserPassword"));
			SetCellValue("H57", GeneralData.getStringValue(m_DataSet, "InstallerPassword"));

			for (int i = 0; i < 4; i++) {
				string numAsStr = (i + 1).ToString();
				SetCellValue("H" + (60 + i).ToString(), GeneralData.getStringValue(m_DataSet, "User" + numAsStr + "Name"));
				SetCellValue("I" + (60 + i).ToString(), GeneralData.getStringValue(m_DataSet, "User" + numAsStr + "Password"));
			}

			SetCellValue("I57", ExporterData.getSubString(ExporterData.AccessModeItems, GeneralData.getIntValue(m_DataSet, "InstallerEnableProgrammingMode")));
		}
		
		/// <summary>
		/// Draws section 6 in A53:E65: the external siren on row 55 and the internal siren on row
		/// 56, under the headings Enabled, ID, Cut Off and Start Delay.
		/// </summary>
		private void BlankSiren() {
			MergeCellsAndSetTitle("A53", "A53", "6");

			MergeCellsAndSetTitle("B53", "C53", Strings.Get("frmProgramming", "Siren"));

			SetCellValue("A55", Strings.Get("frmSiren", "Ext_Siren"));
			SetCellValue("A56", Strings.Get("frmSiren", "Internal_Siren"), true, false, false);

			SetHeaderText("B54", Strings.Get("Miscellaneous", "Enabled"));
			SetHeaderText("C54", Strings.Get("Miscellaneous", "ID"));
			SetHeaderText("D54", Strings.Get("frmSiren", "Cut_Off"));
			SetHeaderText("E54", Strings.Get("frmSiren", "Start_Delay"));

			// The internal siren row has no ID or start delay, so those cells hold dashes. The
			// leading apostrophe is Excel's text prefix, which stops an entry that starts with a
			// minus sign from being taken as a formula.
			SetCellValue("C56", "'---------------");
			SetCellValue("E56", "'---------------");

			SetBorders(BorderType.All, BorderThickness.Thin, "B54", "E56");
			SetBorders(BorderType.All, BorderThickness.Thin, "A55", "A56");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A53", "E65");

			SetDropDownLists("B55", "B56", ExporterData.EnabledItems, 1);
		}

		/// <summary>
		/// Row 56 gets only Enabled and Cut Off, matching the dashed cells left by BlankSiren.
		/// </summary>
		private void FillSiren() {
			SetCellValue("B55", GeneralData.getBooleanValue(m_DataSet, "ExternalSirenEnabled"));
			SetCellValue("C55", GeneralData.getStringValue(m_DataSet, "ExternalSirenDeviceID"));
			SetCellValue("D55", GeneralData.getStringValue(m_DataSet, "ExternalSirenCutOff"));
			SetCellValue("E55", GeneralData.getStringValue(m_DataSet, "ExternalSirenStartDelay"));

			SetCellValue("B56", GeneralData.getBooleanValue(m_DataSet, "InternalSirenEnabled"));
			SetCellValue("D56", GeneralData.getStringValue(m_DataSet, "InternalSirenCutOff"));
		}
		
		/// <summary>
		/// Draws section 5 in F44:K52: six numbered panic rows 46–51 with Enabled and Type
		/// drop-downs.
		/// </summary>
		private void BlankPanic() {
			MergeCellsAndSetTitle("F44", "F44", "5");

			MergeCellsAndSetTitle("G44", "H44", Strings.Get("frmProgramming", "Panic_Buttons"));

			SetHeaderText("F45", Strings.Get("frmPanicButtons", "Panic"));
			SetHeaderText("G45", Strings.Get("Miscellaneous", "Enabled"));
			SetHeaderText("H45", Strings.Get("Miscellaneous", "ID"));
			SetHeaderText("I45", Strings.Get("Miscellaneous", "Name"));
			SetHeaderText("J45", Strings.Get("frmPanicButtons", "Type"));

			SetBorders(BorderType.All, BorderThickness.Thin, "F45", "J51");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "F44", "K52");

			SetDropDownLists("G46", "G51", ExporterData.EnabledItems, 1);
			SetDropDownLists("J46", "J51", ExporterData.PanicTypeItems, 0);

			for (int i = 0; i < 6; i++) {
				SetCellValue("F" + (i + 46).ToString(), (i + 1).ToString());
			}
		}

		/// <summary>
		/// Row i + 46 holds panic-button index i, so index 0 goes to row 46 and index 5 to row 51;
		/// each call reads one field of that index from the PanicButton records.
		/// </summary>
		private void FillPanic() {
			for (int i = 0; i < 6; i++) {
				SetCellValue("G" + (i + 46).ToString(), ZoneData.getBooleanValue(m_DataSet, "PanicButton", i, "DeviceEnabled"));
				SetCellValue("H" + (i + 46).ToString(), ZoneData.getStringValue(m_DataSet, "PanicButton", i, "DeviceID"));
				SetCellValue("I" + (i + 46).ToString(), ZoneData.getStringValue(m_DataSet, "PanicButton", i, "DeviceName"));
				SetCellValue("J" + (i + 46).ToString(), ExporterData.getSubString(ExporterData.PanicTypeItems, ZoneData.getIntValue(m_DataSet, "PanicButton", i, "PanicButtonType")));
			}
		}
		
		/// <summary>
		/// Draws section 4 in A44:E52 with six numbered keyfob rows 46–51 and an Enabled drop-down
		/// in column B.
		/// </summary>
		private void BlankKeyfobsKeypads() {
			MergeCellsAndSetTitle("A44", "A44", "4");

			MergeCellsAndSetTitle("B44", "C44", Strings.Get("frmProgramming", "Keyfobs_Keypads"));

			SetHeaderText("A45", Strings.Get("frmKeyfobs", "Keyfob"));
			SetHeaderText("B45", Strings.Get("Miscellaneous", "Enabled"));
			SetHeaderText("C45", Strings.Get("Miscellaneous", "ID"));
			SetHeaderText("D45", Strings.Get("Miscellaneous", "Name"));

			SetBorders(BorderType.All, BorderThickness.Thin, "A45", "D51");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A44", "E52");

			SetDropDownLists("B46", "B51", ExporterData.EnabledItems, 1);

			for (int i = 0; i < 6; i++) {
				SetCellValue("A" + (i + 46).ToString(), (i + 1).ToString());
			}
		}

		/// <summary>
		/// Uses the same row mapping as FillPanic, reading from the Keyfob records.
		/// </summary>
		private void FillKeyfobsKeypads() {
			for (int i = 0; i < 6; i++) {
				SetCellValue("B" + (i + 46).ToString(), ZoneData.getBooleanValue(m_DataSet, "Keyfob", i, "DeviceEnabled"));
				SetCellValue("C" + (i + 46).ToString(), ZoneData.getStringValue(m_DataSet, "Keyfob", i, "DeviceID"));
				SetCellValue("D" + (i + 46).ToString(), ZoneData.getStringValue(m_DataSet, "Keyfob", i, "DeviceName"));
			}
		}

		/// <summary>
		/// Draws section 3 in A35:Q43: six video zones in rows 37–42, numbered 25 to 30 after the
		/// single wired zone 24, with drop-downs in column B and in columns E to M.
		/// </summary>
		private void BlankVideoZones() {
			MergeCellsAndSetTitle("A35", "A35", "3");

			MergeCellsAndSetTitle("B35", "C35", Strings.Get("frmProgramming", "Video_Zones"));

			SetHeaderText("A36", Strings.Get("Zones", "Zone"));
			SetHeaderText("B36", Strings.Get("Miscellaneous", "Enabled"));
			SetHeaderText("C36", Strings.Get("Miscellaneous", "ID"));
			SetHeaderText("D36", Strings.Get("Miscellaneous", "Name"));
			SetHeaderText("E36", Strings.Get("Zones", "Zone_Type"));
			SetHeaderText("F36", Strings.Get("Miscellaneous", "Away"));
			SetHeaderText("G36", Strings.Get("Miscellaneous", "Home"));
			SetHeaderText("H36", Strings.Get("Miscellaneous", "Partial"));
			SetHeaderText("I36", Strings.Get("Zones", "Siren"));
			SetHeaderText("J36", Strings.Get("Zones", "Force_Arm"));
			SetHeaderText("K36", Strings.Get("Zones", "Remote_look_In"));
			SetHeaderText("L36", Strings.Get("Zones", "Video_Verif"));
			SetHeaderText("M36", Strings.Get("Zones", "Led_Ind"));

			SetBorders(BorderType.All, BorderThickness.Thin, "A36", "M42");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A35", "Q43");

			SetDropDownLists("B37", "B42", ExporterData.EnabledItems, 1);
			SetDropDownLists("E37", "E42", ExporterData.ZoneTypeItems, 0);
			SetDropDownLists("F37", "F42", ExporterData.EnabledItems, 1);
			SetDropDownLists("G37", "G42", ExporterData.EnabledItems, 1);
			SetDropDownLists("H37", "H42", ExporterData.EnabledItems, 1);
			SetDropDownLists("I37", "I42", ExporterData.EnabledItems, 1);
			SetDropDownLists("J37", "J42", ExporterData.EnabledItems, 1);
			SetDropDownLists("K37", "K42", ExporterData.EnabledItems, 1);
			SetDropDownLists("L37", "L42", ExporterData.EnabledItems, 1);
			SetDropDownLists("M37", "M42", ExporterData.EnabledItems, 1);

			for (int i = 0; i < 6; i++) {
				SetCellValue("A" + (i + 37).ToString(), (i + 25).ToString());
			}
		}

		/// <summary>
		/// Rewrites the zone numbers 25–30 in column A along with the values; index i of the
		/// VideoZone records goes to row i + 37.
		/// </summary>
		private void FillVideoZones() {
			for (int i = 0; i < 6; i++) {
				SetCellValue("A" + (i + 37).ToString(), (i + 25).ToString());
				SetCellValue("B" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceEnabled"));
				SetCellValue("C" + (i + 37).ToString(), ZoneData.getStringValue(m_DataSet, "VideoZone", i, "DeviceID"));
				SetCellValue("D" + (i + 37).ToString(), ZoneData.getStringValue(m_DataSet, "VideoZone", i, "DeviceName"));
				SetCellValue("E" + (i + 37).ToString(), ExporterData.getSubString(ExporterData.ZoneTypeItems, ZoneData.getIntValue(m_DataSet, "VideoZone", i, "DeviceZoneType")));
				SetCellValue("F" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceArmAway"));
				SetCellValue("G" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceArmHome"));
				SetCellValue("H" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceArmPartial"));
				SetCellValue("I" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceSiren"));
				SetCellValue("J" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceForceArm"));
				SetCellValue("K" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceRemoteLookIn"));
				SetCellValue("L" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceVideoVerification"));
				SetCellValue("M" + (i + 37).ToString(), ZoneData.getBooleanValue(m_DataSet, "VideoZone", i, "DeviceLedIndication"));
			}
		}

		/// <summary>
		/// Draws section 2 in A31:Q34 for one wired zone on row 33, numbered 24. The zone has no
		/// ID, so C32 is blank and C33 shows dashes.
		/// </summary>
		private void BlankWiredZones() {
			MergeCellsAndSetTitle("A31", "A31", "2");

			MergeCellsAndSetTitle("B31", "C31", Strings.Get("frmProgramming", "Wired_Zones"));

			SetHeaderText("A32", Strings.Get("Zones", "Zone"));
			SetHeaderText("B32", Strings.Get("Miscellaneous", "Enabled"));
			SetCellValue("C32", "");
			SetCellValue("C33", "'---------------");
			SetHeaderText("D32", Strings.Get("Miscellaneous", "Name"));
			SetHeaderText("E32", Strings.Get("Zones", "Zone_Type"));
			SetHeaderText("F32", Strings.Get("Miscellaneous", "Away"));
			SetHeaderText("G32", Strings.Get("Miscellaneous", "Home"));
			SetHeaderText("H32", Strings.Get("Miscellaneous", "Partial"));
			SetHeaderText("I32", Strings.Get("Zones", "Siren"));
			SetHeaderText("J32", Strings.Get("Zones", "Chime"));
			SetHeaderText("K32", Strings.Get("Zones", "Force_Arm"));

			SetBorders(BorderType.All, BorderThickness.Thin, "A32", "K33");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A31", "Q34");

			SetDropDownLists("B33", "B33", ExporterData.EnabledItems, 1);
			SetDropDownLists("E33", "E33", ExporterData.ZoneTypeItems, 0);
			SetDropDownLists("F33", "F33", ExporterData.EnabledItems, 1);
			SetDropDownLists("G33", "G33", ExporterData.EnabledItems, 1);
			SetDropDownLists("H33", "H33", ExporterData.EnabledItems, 1);
			SetDropDownLists("I33", "I33", ExporterData.EnabledItems, 1);
			SetDropDownLists("J33", "J33", ExporterData.EnabledItems, 1);
			SetDropDownLists("K33", "K33", ExporterData.EnabledItems, 1);

			SetCellValue("A33", "24");
		}
		
		/// <summary>
		/// Only record index 0 of WiredZone is exported, matching the single row drawn by
		/// BlankWiredZones.
		/// </summary>
		private void FillWiredZones() {
			SetCellValue("B33", ZoneData.getBooleanValue(m_DataSet, "WiredZone", 0, "DeviceEnabled"));
			SetCellValue("D33", ZoneData.getStringValue(m_DataSet, "WiredZone", 0, "DeviceName"));
			SetCellValue("E33", ExporterData.getSubString(ExporterData.ZoneTypeItems, ZoneData.getIntValue(m_DataSet, "WiredZone", 0, "DeviceZoneType")));
			SetCellValue("F33", ZoneData.getBooleanValue(m_DataSet, "WiredZone", 0, "DeviceArmAway"));
			SetCellValue("G33", ZoneData.getBooleanValue(m_DataSet, "WiredZone", 0, "DeviceArmHome"));
			SetCellValue("H33", ZoneData.getBooleanValue(m_DataSet, "WiredZone", 0, "DeviceArmPartial"));
			SetCellValue("I33", ZoneData.getBooleanValue(m_DataSet, "WiredZone", 0, "DeviceSiren"));
			SetCellValue("J33", ZoneData.getBooleanValue(m_DataSet, "WiredZone", 0, "DeviceChime"));
			SetCellValue("K33", ZoneData.getBooleanValue(m_DataSet, "WiredZone", 0, "DeviceForceArm"));
		}

		/// <summary>
		/// Draws section 1 in A4:Q30: header row 6 and 23 wireless zone rows 7–29 numbered 1 to 23,
		/// with drop-downs in column B and in columns E to K.
		/// </summary>
		private void BlankWirelessZones() {
			MergeCellsAndSetTitle("A5", "A5", "1");

			MergeCellsAndSetTitle("B5", "C5", Strings.Get("frmProgramming", "Zones"));

			SetHeaderText("A6", Strings.Get("Zones", "Zone"));
			SetHeaderText("B6", Strings.Get("Miscellaneous", "Enabled"));
			SetHeaderText("C6", Strings.Get("Miscellaneous", "ID"));
			SetHeaderText("D6", Strings.Get("Miscellaneous", "Name"));
			SetHeaderText("E6", Strings.Get("Zones", "Zone_Type"));
			SetHeaderText("F6", Strings.Get("Miscellaneous", "Away"));
			SetHeaderText("G6", Strings.Get("Miscellaneous", "Home"));
			SetHeaderText("H6", Strings.Get("Miscellaneous", "Partial"));
			SetHeaderText("I6", Strings.Get("Zones", "Siren"));
			SetHeaderText("J6", Strings.Get("Zones", "Chime"));
			SetHeaderText("K6", Strings.Get("Zones", "Force_Arm"));

			SetBorders(BorderType.All, BorderThickness.Thin, "A6", "K29");

			SetBorders(BorderType.Perimeter, BorderThickness.Thick, "A4", "Q30");

			SetDropDownLists("B7", "B29", ExporterData.EnabledItems, 1);
			SetDropDownLists("E7", "E29", ExporterData.ZoneTypeItems, 0);
			SetDropDownLists("F7", "F29", ExporterData.EnabledItems, 1);
			SetDropDownLists("G7", "G29", ExporterData.EnabledItems, 1);
			SetDropDownLists("H7", "H29", ExporterData.EnabledItems, 1);
			SetDropDownLists("I7", "I29", ExporterData.EnabledItems, 1);
			SetDropDownLists("J7", "J29", ExporterData.EnabledItems, 1);
			SetDropDownLists("K7", "K29", ExporterData.EnabledItems, 1);

			for (int i = 0; i < 23; i++) {
				SetCellValue("A" + (i + 7).ToString(), (i + 1).ToString());
			}
			// Thirty spaces in C7 and D7 widen the ID and Name columns when AutoSizeColumns runs,
			// leaving room to type in the template; a full export overwrites these cells with real
			// values before autosizing.
			SetCellValue("C7", "                              ");
			SetCellValue("D7", "                              ");
		}

		/// <summary>
		/// Row i + 7 holds RegularZone index i, so index 0 is zone 1 on row 7 and index 22 is zone
		/// 23 on row 29.
		/// </summary>
		private void FillWirelessZones() {
			for (int i = 0; i < 23; i++) {
				SetCellValue("B" + (i + 7).ToString(), ZoneData.getBooleanValue(m_DataSet, "RegularZone", i, "DeviceEnabled"));
				SetCellValue("C" + (i + 7).ToString(), ZoneData.getStringValue(m_DataSet, "RegularZone", i, "DeviceID"));
				SetCellValue("D" + (i + 7).ToString(), ZoneData.getStringValue(m_DataSet, "RegularZone", i, "DeviceName"));
				SetCellValue("E" + (i + 7).ToString(), ExporterData.getSubString(ExporterData.ZoneTypeItems, ZoneData.getIntValue(m_DataSet, "RegularZone", i, "DeviceZoneType")));
				SetCellValue("F" + (i + 7).ToString(), ZoneData.getBooleanValue(m_DataSet, "RegularZone", i, "DeviceArmAway"));
				SetCellValue("G" + (i + 7).ToString(), ZoneData.getBooleanValue(m_DataSet, "RegularZone", i, "DeviceArmHome"));
				SetCellValue("H" + (i + 7).ToString(), ZoneData.getBooleanValue(m_DataSet, "RegularZone", i, "DeviceArmPartial"));
				SetCellValue("I" + (i + 7).ToString(), ZoneData.getBooleanValue(m_DataSet, "RegularZone", i, "DeviceSiren"));
				SetCellValue("J" + (i + 7).ToString(), ZoneData.getBooleanValue(m_DataSet, "RegularZone", i, "DeviceChime"));
				SetCellValue("K" + (i + 7).ToString(), ZoneData.getBooleanValue(m_DataSet, "RegularZone", i, "DeviceForceArm"));
			}
		}

		/// <summary>
		/// Writes two bold 12-point titles merged across A:Q on rows 1 and 2, then centres them
		/// horizontally.
		/// </summary>
		private void FillHeader() {
			MergeCellsAndSetTitle("A1", "Q1", "Programming and Configuration");
			MergeCellsAndSetTitle("A2", "Q2", "Installer Menu");

			SetCellsAlignment("A1", "Q2", AlignDirection.Horizontal, AlignType.Center);
		}

		/// <summary>
		/// Adds an in-cell list validation over the range with a_List as its comma-separated
		/// source, then writes a default item into the range. a_PositionDefault indexes the split
		/// list, and an index at or beyond the item count falls back to item 0; for example, index
		/// 3 on a three-item list selects the first item. The information alert style lets Excel
		/// accept a typed value outside the list after showing a notice.
		/// </summary>
		private void SetDropDownLists(string a_CellFirst, string a_CellLast, string a_List, int a_PositionDefault) {
			Range range = m_ExcelWorksheet.get_Range(a_CellFirst, a_CellLast);
			range.Validation.Add(Microsoft.Office.Interop.Excel.XlDVType.xlValidateList,
				Microsoft.Office.Interop.Excel.XlDVAlertStyle.xlValidAlertInformation,
				Microsoft.Office.Interop.Excel.XlFormatConditionOperator.xlBetween,
				a_List, Type.Missing);
			range.Validation.InCellDropdown = true;

			string[] items = a_List.Split(',');
			// Value2 set on a multi-cell range assigns the same text to each of its cells.
			range.Value2 = (a_PositionDefault < items.Length ? items[a_PositionDefault] : items[0]);
			ReleaseComObject(range);
		}

		/// <summary>
		/// Maps this class's own enums onto Excel: Thin → xlThin, Thick → xlMedium, None or any
		/// other value → xlHairline. Perimeter draws only the outer edges, and All or any other
		/// value draws every cell's borders.
		/// </summary>
		private void SetBorders(BorderType a_BType, BorderThickness a_BThickness, string a_CellFirst, string a_CellLast) {
			XlBorderWeight weight;

			switch (a_BThickness) {
				case BorderThickness.Thin:
					weight = XlBorderWeight.xlThin;
					break;
				case BorderThickness.Thick:
					weight = XlBorderWeight.xlMedium;
					break;
				case BorderThickness.None:
				default:
					weight = XlBorderWeight.xlHairline;
					break;
			}

			switch (a_BType) {
				case BorderType.Perimeter:
					SetPerimeterBorders(a_CellFirst, a_CellLast, weight);
					break;
				case BorderType.All:
				default:
					SetCellsBorders(a_CellFirst, a_CellLast, weight);
					break;
			}
		}

		/// <summary>
		/// Setting LineStyle and Weight on the whole Borders collection styles every cell edge in
		/// the range, inner lines included, which gives a grid.
		/// </summary>
		private void SetCellsBorders(string a_CellFirst, string a_CellLast, XlBorderWeight a_Weight) {
			Range range = m_ExcelWorksheet.get_Range(a_CellFirst, a_CellLast); ;
			range.Borders.LineStyle = XlLineStyle.xlContinuous;
			range.Borders.Weight = a_Weight;
			ReleaseComObject(range);
		}

		/// <summary>
		/// Only the four outer edges of the block are styled, so inner lines keep what
		/// SetCellsBorders drew earlier; the Blank methods call this last to put a medium frame
		/// around each section.
		/// </summary>
		private void SetPerimeterBorders(string a_CellFirst, string a_CellLast, XlBorderWeight a_Weight) {
			Range range = m_ExcelWorksheet.get_Range(a_CellFirst, a_CellLast);

			range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
			range.Borders[XlBordersIndex.xlEdgeBottom].Weight = a_Weight;

			range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
			range.Borders[XlBordersIndex.xlEdgeTop].Weight = a_Weight;

			range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
			range.Borders[XlBordersIndex.xlEdgeRight].Weight = a_Weight;

			range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
			range.Borders[XlBordersIndex.xlEdgeLeft].Weight = a_Weight;

			ReleaseComObject(range);
		}

		/// <summary>
		/// Section titles are always bold and 12 point. Single-cell ranges such as A5:A5 are passed
		/// as well and merge to themselves.
		/// </summary>
		private void MergeCellsAndSetTitle(string a_CellFirst, string a_CellLast, string a_Value) {
			MergeCellsExtended(a_CellFirst, a_CellLast, a_Value, true, true);
		}

		/// <summary>
		/// Regular 10-point text, bold or not as the caller chooses, on a merged range.
		/// </summary>
		private void MergeCellsAndSetValue(string a_CellFirst, string a_CellLast, string a_Value, bool a_Bold) {
			MergeCellsExtended(a_CellFirst, a_CellLast, a_Value, a_Bold, false);
		}

		/// <summary>
		/// When a range with several filled cells is merged, Excel keeps only the top-left value.
		/// The value is therefore written after Merge and belongs to the merged cell.
		/// </summary>
		private void MergeCellsExtended(string a_CellFirst, string a_CellLast, string a_Value, bool a_Bold, bool a_BigFont) {
			Range range = m_ExcelWorksheet.get_Range(a_CellFirst, a_CellLast);
			range.Merge(Type.Missing);
			range.Value2 = a_Value;
			range.Font.Bold = a_Bold;
			range.Font.Size = (a_BigFont ? m_FontSizeBig : m_FontSizeRegular);
			ReleaseComObject(range);
		}

		private void SetCellValue(string a_Cell, string a_Value) {
			SetCellValue(a_Cell, a_Value, false, false, false);
		}

		private void SetCellValue(string a_Cell, bool a_Value) {
			// Booleans are always written as the text Yes or No.
			SetCellValue(a_Cell, (a_Value == true ? "Yes" : "No"), false, false, false);
		}
		/// <summary>
		/// Bold text at regular size, without changing the column width.
		/// </summary>
		private void SetHeaderText(string a_Cell, string a_Text) {
			SetCellValue(a_Cell, a_Text, false, true, false);
		}

		private void SetCellValue(string a_Cell, string a_Value, bool a_SetWidth, bool a_Bold, bool a_BigFont) {
			SetMultipleCellsValue(a_Cell, a_Cell, a_Value, a_SetWidth, a_Bold, a_BigFont);
		}

		/// <summary>
		/// Every caller reaches this through SetCellValue with a single cell, so range.Text is one
		/// string for the width calculation. With a_SetWidth, the column width becomes the
		/// displayed text length plus one; for example, a 20-character label sets width 21.
		/// AutoSizeColumns runs over the sheet afterwards.
		/// </summary>
		private void SetMultipleCellsValue(string a_CellFirst, string a_CellLast, string a_Value, bool a_SetWidth, bool a_Bold, bool a_BigFont) {
			Range range = m_ExcelWorksheet.get_Range(a_CellFirst, a_CellLast);
			range.Value2 = a_Value;
			if (a_SetWidth) {
				range.ColumnWidth = (range.Text.ToString().Length + 1);
			}
			range.Font.Bold = a_Bold;
			range.Font.Size = (a_BigFont ? m_FontSizeBig : m_FontSizeRegular);
			ReleaseComObject(range);
		}

		/// <summary>
		/// Translates AlignType to Excel Constants, using Center for any unlisted value, and
		/// applies it to horizontal alignment unless Vertical is requested.
		/// </summary>
		private void SetCellsAlignment(string a_CellFirst, string a_CellLast, AlignDirection a_Direction, AlignType a_Align) {
			Range range = m_ExcelWorksheet.get_Range(a_CellFirst, a_CellLast);

			Constants alignType;

			switch (a_Align) {
				case AlignType.Top:
					alignType = Constants.xlTop;
					break;
				case AlignType.Bottom:
					alignType = Constants.xlBottom;
					break;
				case AlignType.Left:
					alignType = Constants.xlLeft;
					break;
				case AlignType.Right:
					alignType = Constants.xlRight;
					break;
				case AlignType.Center:
				default:
					alignType = Constants.xlCenter;
					break;
			}

			switch (a_Direction) {
				case AlignDirection.Vertical:
					range.VerticalAlignment = alignType;
					break;
				case AlignDirection.Horizontal:
				default:
					range.HorizontalAlignment = alignType;
					break;
			}

			ReleaseComObject(range);
		}

		/// <summary>
		/// Makes sure the target folder exists and removes any old file before SaveAs, so Excel
		/// writes to a path with no file on it. Both calls succeed when the folder already exists
		/// or the file is absent. The missing arguments leave the file format and other options to
		/// Excel's defaults.
		/// </summary>
		private void SaveFile(string a_FileName) {
			// delete the file if it already exists
			FileInfo fi = new FileInfo(a_FileName);
			fi.Directory.Create();
			fi.Delete();

			// save the file
			m_ExcelApp.ActiveWorkbook.SaveAs(a_FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
					XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution.xlLocalSessionChanges, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
		}

		/// <summary>
		/// AutoFit on the columns of the range sets each column's width to fit the widest content
		/// it finds.
		/// </summary>
		private void AutoSizeColumns(string a_CellFirst, string a_CellLast) {
			Range range = m_ExcelWorksheet.get_Range(a_CellFirst, a_CellLast);
			range.Columns.AutoFit();
			ReleaseComObject(range);
		}

		/// <summary>
		/// A 50% zoom with A4 landscape paper for printing the wide A:Q layout.
		/// </summary>
		private void SetPrintOptions() {
			PageSetup pageSetup = m_ExcelWorksheet.PageSetup;
			pageSetup.Zoom = 50;
			pageSetup.Orientation = XlPageOrientation.xlLandscape;
			pageSetup.PaperSize = XlPaperSize.xlPaperA4;
			ReleaseComObject(pageSetup);
		}

		/// <summary>
		/// Adding a break with a range that starts on row a_BeforeRow places the horizontal page
		/// break above that row.
		/// </summary>
		private void AddPageBreak(int a_BeforeRow) {
			Range range = m_ExcelWorksheet.get_Range("A" + a_BeforeRow, "Q" + a_BeforeRow);
			HPageBreaks pagebreaks = m_ExcelWorksheet.HPageBreaks;
			pagebreaks.Add(range);
			ReleaseComObject(pagebreaks);
			ReleaseComObject(range);
		}

		// Marshal.ReleaseComObject throws for an object that is not a COM object; such objects are
		// left to the garbage collector.
		private static void ReleaseComObject(object a_Object) {
			if (Marshal.IsComObject(a_Object)) {
				Marshal.ReleaseComObject(a_Object);
			}
		}
	}
}
