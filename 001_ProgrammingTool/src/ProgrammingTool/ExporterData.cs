/*
 * Builds localized option lists as joined strings and reads configuration parameters out of a
 * DataSet. ExporterData's static constructor fills its list fields once, before any of them is
 * first read. getSubString then picks one entry back out by its zero-based position, so the order
 * of each list fixes what every index means. GeneralData reads name/value rows from the
 * GeneralValues table, and ZoneData reads rows keyed by type, index and name from
 * ZonesAndPeripherals. Both share escapeFilterValue and the same lookup steps, with string,
 * boolean and integer readers built over a quote-prefixed string result.
 */
using System;
using System.Management;

namespace ProgrammingTool
{
    /// <summary>
    /// Class holds the localized item lists as comma separated strings.
    /// </summary>
    public struct ExporterData
    {
        /// <summary>
        /// Not localized: its two entries are fixed text set by the field initializer, which runs
        /// before the static constructor, and loadStrings does not assign it. Index 0 is Yes and
        /// index 1 is No.
        /// </summary>
        public static string EnabledItems = "Yes" + CIS_Strings.COMMA_DELIMITER + "No";
        /// <summary>
        /// Starts empty and is replaced by loadStrings, as is every list field below it; C# runs
        /// the static constructor before the first static member access, so callers never see these
        /// empty values.
        /// </summary>
        public static string ZoneTypeItems = "";
        public static string PanicTypeItems = "";
        public static string AccessModeItems = "";
        public static string CmsProtocolItems = "";
        public static string PeriodicTestItems = "";
        public static string BackupTypeItems = "";
        public static string SirenToneItems = "";
        public static string RemoteModeItems = "";
        public static string ConnectionTimeoutItems = "";
        public static string PgmTriggerUponItems = "";
        public static string PgmOutputTypeItems = "";
        public static string Trigger1InputsItems = "";
        public static string Trigger23InputsItems = "";
        public static string KeepSessionOpenItems = "";
        public static string SimRestoreItems = "";
        public static string SimKeepAliveItems = "";
        public static string SwingerShutdown = "";

        /// <summary>
        /// Runs once, on first access to any static member, so every list holds the texts
        /// Strings.Get returned at that moment; loadStrings is private and is not called again
        /// here.
        /// </summary>
        static ExporterData ()
        {
            loadStrings ();
        }

        /// <summary>
        /// Splits the list on CIS_Strings.COMMA_SIGN and returns the entry at zero-based position
        /// a_number. When that sign matches the joining delimiter, getSubString(EnabledItems, 1)
        /// splits into Yes and No and returns No. An index below zero or past the last entry throws
        /// IndexOutOfRangeException, and a null list throws NullReferenceException. A translated
        /// entry that contains the sign adds an extra part and shifts every later position.
        /// </summary>
        public static string getSubString (string a_csv, int a_number)
        {
            string[] subStrings = a_csv.Split (CIS_Strings.COMMA_SIGN);
            return subStrings[a_number];
        }

        /// <summary>
        /// Concatenates each list from Strings.Get lookups in a fixed order; an entry's position in
        /// its list is the index getSubString returns it for, so inserting or reordering entries
        /// changes what every stored index means.
        /// </summary>
        private static void loadStrings ()
        {
            // Seven entries, from Normal at index 0 through Fire at index 6, in the same order as
            // the Zone Type combo items built in frmVideoZones, so one index names the same type
            // in both places.
            ZoneTypeItems = Strings.Get ("Zones", "Normal")
                            + CIS_Strings.COMMA_DELIMITER         // ","
                            + Strings.Get ("Zones", "Entry_Exit")
                            + CIS_Strings.COMMA_DELIMITER         // ","
                            + Strings.Get ("Zones", "Follower")
                            + CIS_Strings.COMMA_DELIMITER         // ","
                            + Strings.Get ("Zones", "H24")
                            + CIS_Strings.COMMA_DELIMITER         // ","
                            + Strings.Get ("Zones", "Panic")
                            + CIS_Strings.COMMA_DELIMITER         // ","
                            + Strings.Get ("Zones", "Medical")
                            + CIS_Strings.COMMA_DELIMITER         // ","
                            + Strings.Get ("Zones", "Fire")
                            ;
            // Uses two keys that ZoneTypeItems holds at positions 5 and 4, but in reverse order:
            // here Medical is index 0 and Panic is index 1.
            PanicTypeItems = Strings.Get ("Zones", "Medical")
                             + CIS_Strings.COMMA_DELIMITER        // ","
                             + Strings.Get ("Zones", "Panic")
                             ;

            AccessModeItems = Strings.Get ("frmPasswords", "User_Initiated")
                              + CIS_Strings.COMMA_DELIMITER         // ","
                              + Strings.Get ("frmPasswords", "Always")
                              ;

            // Six entries with Disable at index 0; PeriodicTestItems and KeepSessionOpenItems also
            // start with that same key, so index 0 names the same entry in all three lists.
            CmsProtocolItems = Strings.Get ("frmCmsContacts", "Disable")
                               + CIS_Strings.COMMA_DELIMITER       // ","
                               + Strings.Get ("frmCmsContacts", "SIA_SMS")
                               + CIS_Strings.COMMA_DELIMITER       // ","
                               + Strings.Get ("frmCmsContacts", "CID_SMS")
                               + CIS_Strings.COMMA_DELIMITER       // ","
                               + Strings.Get ("frmCmsContacts", "Email_Video")
                               + CIS_Strings.COMMA_DELIMITER       // ","
                               + Strings.Get ("frmCmsContacts", "Gprs_CID")
                               + CIS_Strings.COMMA_DELIMITER       // ","
                               + Strings.Get ("frmCmsContacts", "Gprs_Video")
                               ;
            // Eight entries, index 0 to 7, running from Disable to a1_Month.
            PeriodicTestItems = Strings.Get ("frmCmsContacts", "Disable")
                                + CIS_Strings.COMMA_DELIMITER        // ","
                                + Strings.Get ("frmCmsContacts", "a5_Min")
                                + CIS_Strings.COMMA_DELIMITER        // ","
                                + Strings.Get ("frmCmsContacts", "a10_Min")
                                + CIS_Strings.COMMA_DELIMITER        // ","
                                + Strings.Get ("frmCmsContacts", "a30_Min")
                                + CIS_Strings.COMMA_DELIMITER        // ","
                                + Strings.Get ("frmCmsContacts", "a1_Hour")
                                + CIS_Strings.COMMA_DELIMITER        // ","
                                + Strings.Get ("frmCmsContacts", "a1_Day")
                                + CIS_Strings.COMMA_DELIMITER        // ","
                                + Strings.Get ("frmCmsContacts", "a1_Week")
                                + CIS_Strings.COMMA_DELIMITER        // ","
                                + Strings.Get ("frmCmsContacts", "a1_Month")
                                ;
            BackupTypeItems = Strings.Get ("frmCmsContacts", "Duplicate")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("frmCmsContacts", "Backup")
                              ;

            SirenToneItems = Strings.Get ("frmSystemOptions", "High")
                             + CIS_Strings.COMMA_DELIMITER        // ","
                             + Strings.Get ("frmSystemOptions", "Low")
                             ;

            // Four entries; User_Initiated is index 3 here, while AccessModeItems has a
            // User_Initiated key from another section at index 0.
            RemoteModeItems = Strings.Get ("frmSystemOptions", "Disabled")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("frmSystemOptions", "Always")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("frmSystemOptions", "During_Disarm")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("frmSystemOptions", "User_Initiated")
                              ;
            // Five entries, from a2_Hours at index 0 to a24_Hours at index 4.
            ConnectionTimeoutItems = Strings.Get ("frmSystemOptions", "a2_Hours")
                                     + CIS_Strings.COMMA_DELIMITER        // ","
                                     + Strings.Get ("frmSystemOptions", "a4_Hours")
                                     + CIS_Strings.COMMA_DELIMITER        // ","
                                     + Strings.Get ("frmSystemOptions", "a8_Hours")
                                     + CIS_Strings.COMMA_DELIMITER        // ","
                                     + Strings.Get ("frmSystemOptions", "a12_Hours")
                                     + CIS_Strings.COMMA_DELIMITER        // ","
                                     + Strings.Get ("frmSystemOptions", "a24_Hours")
                                     ;

            // Twelve entries, index 0 to 11; the first four keys match Trigger1InputsItems and
            // Trigger23InputsItems in the same order, so indices 0 to 3 name the same entry in all
            // three lists.
            PgmTriggerUponItems = Strings.Get ("frmSystemOptions", "Not_Used")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Away_ARM")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Home_ARM")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Partial_ARM")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Power_Fault")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Medical")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Burglary")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Fire")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Remote_SMS")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Siren_Follower")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "EntryExit")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Not_Ready_Alarm")
                                  ;

            PgmOutputTypeItems = Strings.Get ("frmSystemOptions", "Steady_Normally_Low")
                                 + CIS_Strings.COMMA_DELIMITER        // ","
                                 + Strings.Get ("frmSystemOptions", "Steady_Normally_High")
                                 + CIS_Strings.COMMA_DELIMITER        // ","
                                 + Strings.Get ("frmSystemOptions", "Pulse_Low_to_High")
                                 + CIS_Strings.COMMA_DELIMITER        // ","
                                 + Strings.Get ("frmSystemOptions", "Pulse_High_to_Low")
                                 ;

            // Has the same first four entries as Trigger23InputsItems, plus Wired_Ext_Zone at
            // index 4, which only this list has.
            Trigger1InputsItems = Strings.Get ("frmSystemOptions", "Not_Used")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Away_ARM")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Home_ARM")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Partial_ARM")
                                  + CIS_Strings.COMMA_DELIMITER        // ","
                                  + Strings.Get ("frmSystemOptions", "Wired_Ext_Zone")
                                  ;

            Trigger23InputsItems = Strings.Get ("frmSystemOptions", "Not_Used")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmSystemOptions", "Away_ARM")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmSystemOptions", "Home_ARM")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmSystemOptions", "Partial_ARM")
                                   ;

            // Five entries: Disable at index 0, then Ping_30_Sec through Ping_90_Sec at indices 1
            // to 4.
            KeepSessionOpenItems = Strings.Get ("frmCmsContacts", "Disable")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCmsContacts", "Ping_30_Sec")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCmsContacts", "Ping_45_Sec")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCmsContacts", "Ping_60_Sec")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCmsContacts", "Ping_90_Sec")
                                   ;

            // Three entries, index 0 to 2.
            SimRestoreItems = Strings.Get ("frmCommunication", "Restore_1_Hour")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("frmCommunication", "Restore_2_Hours")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("frmCommunication", "Restore_4_Hours")
                              ;

            // Five entries with KeepAlive_Disabled at index 0.
            SimKeepAliveItems =    Strings.Get ("frmCommunication", "KeepAlive_Disabled")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCommunication", "KeepAlive_1_Day")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCommunication", "KeepAlive_7_Days")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCommunication", "KeepAlive_14_Days")
                                   + CIS_Strings.COMMA_DELIMITER        // ","
                                   + Strings.Get ("frmCommunication", "KeepAlive_28_Days")
                                   ;

            // Four entries in the same order as the Swinger Bypass combo items in frmVideoZones,
            // from Disabled at index 0 through After_3_Alarm at index 3.
            SwingerShutdown = Strings.Get ("Zones", "Disabled")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("Zones", "After_1_Alarm")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("Zones", "After_2_Alarm")
                              + CIS_Strings.COMMA_DELIMITER        // ","
                              + Strings.Get ("Zones", "After_3_Alarm")
                              ;
        }
    }

    /// <summary>
    /// Reads single parameters from a name/value table; a lookup must find exactly one row, or it
    /// yields an empty value.
    /// </summary>
    public static class GeneralData
    {
        /// <summary>
        /// Looked up by name in the DataSet on every call; if the DataSet has no table of this
        /// name, the indexer returns null and the Select that follows throws
        /// NullReferenceException.
        /// </summary>
        static string TableName = "GeneralValues";

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted DataTable.Select filter
        /// literal: it's becomes it''s, and the filter still ends at the right quote. Null passes
        /// through as null, which string concatenation in the callers turns into an empty literal.
        /// ZoneData uses this too.
        /// </summary>
        internal static string escapeFilterValue (string a_Value)
        {
            return a_Value == null ? null : a_Value.Replace ("'", "''");
        }

        public static string getStringValue (System.Data.DataSet a_DataSet, string a_ParamName)
        {
            System.Data.DataTable dataTable = a_DataSet.Tables[TableName];

            // Matches ParamName against the escaped literal; how case is compared follows the
            // table's CaseSensitive setting.
            System.Data.DataRow[] rows = dataTable.Select ("ParamName='" + escapeFilterValue (a_ParamName) + "'");

            string valueRead = string.Empty;
            // No match or a duplicated name both leave the result empty, rather than picking one
            // of the rows.
            if (rows.Length == 1)
            {
                System.Data.DataRow row = rows[0];

                string paramName = row["ParamName"].ToString ();
                string paramValue = row["ParamValue"].ToString ();
                // Rechecks the row's name against the requested one, ignoring case by calling
                // ToUpper on both sides.
                if (paramName.ToUpper () == a_ParamName.ToUpper ())
                {
                    valueRead = paramValue;
                }
            }
            // Always adds a leading single quote, so the result is never empty: a missing or empty
            // value comes back as a one-character string, and abc comes back as 'abc. The typed
            // readers test Length > 1 and strip that first character with Substring(1).
            return '\'' + valueRead;
        }

        /// <summary>
        /// Returns false when the parameter is missing or empty; a stored True becomes 'True, and
        /// parsing the text after the quote yields true.
        /// </summary>
        public static bool getBooleanValue (System.Data.DataSet a_DataSet, string a_ParamName)
        {
            string valueStr = GeneralData.getStringValue (a_DataSet, a_ParamName);
            // A non-empty text after the leading quote must be "True" or "False" in any case;
            // anything else makes bool.Parse throw FormatException.
            return (valueStr.Length > 1 && bool.Parse (valueStr.Substring (1)));
        }

        /// <summary>
        /// Returns 0 for a missing or empty parameter, so a stored 0 and an absent one look alike
        /// to the caller. 'Forty-two' stored as 42 arrives as '42 and parses to 42; non-integer
        /// text throws FormatException, and a value outside the Int32 range throws
        /// OverflowException.
        /// </summary>
        public static int getIntValue (System.Data.DataSet a_DataSet, string a_ParamName)
        {
            string valueStr = GeneralData.getStringValue (a_DataSet, a_ParamName);
            if (valueStr.Length > 1)
            {
                return int.Parse (valueStr.Substring (1));
            }
            return 0;
        }

        /// <summary>
        /// Performs the same lookup as getStringValue but adds no quote prefix: a missing,
        /// duplicated or empty parameter returns string.Empty, and abc returns abc.
        /// </summary>
        public static string getValue (System.Data.DataSet a_DataSet, string a_ParamName)
        {
            System.Data.DataTable dataTable = a_DataSet.Tables[TableName];

            System.Data.DataRow[] rows = dataTable.Select ("ParamName='" + escapeFilterValue (a_ParamName) + "'");

            string valueRead = string.Empty;
            if (rows.Length == 1)
            {
                System.Data.DataRow row = rows[0];

                string paramName = row["ParamName"].ToString ();
                string paramValue = row["ParamValue"].ToString ();
                if (paramName.ToUpper () == a_ParamName.ToUpper ())
                {
                    valueRead = paramValue;
                }
            }
            return valueRead;
        }
    }

    /// <summary>
    /// Reads per-device parameters, where a row is found by its Type, Index and ParamName together;
    /// its readers follow the same rules as those in GeneralData.
    /// </summary>
    public static class ZoneData
    {
        /// <summary>
        /// Same table name as the one the video zone grid in frmVideoZones is set to.
        /// </summary>
        static string TableName = "ZonesAndPeripherals";

        public static string getStringValue (System.Data.DataSet a_DataSet, string a_ZoneType, int a_Index, string a_ParamName)
        {
            System.Data.DataTable dataTable = a_DataSet.Tables[TableName];

            // The index goes into the filter as a quoted literal, so index 25 gives Index='25';
            // both text values pass through GeneralData.escapeFilterValue, and a row must meet all
            // three conditions.
            System.Data.DataRow[] rows = dataTable.Select ("Type='" + GeneralData.escapeFilterValue (a_ZoneType) + "' AND Index='" + a_Index.ToString () + "' AND ParamName='" + GeneralData.escapeFilterValue (a_ParamName) + "'");

            string valueRead = string.Empty;
            if (rows.Length == 1)
            {
                System.Data.DataRow row = rows[0];

                string paramName = row["ParamName"].ToString ();
                string paramValue = row["ParamValue"].ToString ();
                if (paramName.ToUpper () == a_ParamName.ToUpper ())
                {
                    valueRead = paramValue;
                }
            }
            // Quote-prefixed like GeneralData.getStringValue: the result is a lone quote when the
            // row is missing, matched more than once, or empty.
            return '\'' + valueRead;
        }

        /// <summary>
        /// False for a missing or empty value; otherwise bool.Parse of the text after the quote,
        /// which throws FormatException for anything other than True or False in any case.
        /// </summary>
        public static bool getBooleanValue (System.Data.DataSet a_DataSet, string a_ZoneType, int a_Index, string a_ParamName)
        {
            string valueStr = ZoneData.getStringValue (a_DataSet, a_ZoneType, a_Index, a_ParamName);
            return (valueStr.Length > 1 && bool.Parse (valueStr.Substring (1)));
        }

        /// <summary>
        /// 0 for a missing or empty value; otherwise int.Parse of the text after the quote, which
        /// throws on non-numeric or out-of-range text.
        /// </summary>
        public static int getIntValue (System.Data.DataSet a_DataSet, string a_ZoneType, int a_Index, string a_ParamName)
        {
            string valueStr = ZoneData.getStringValue (a_DataSet, a_ZoneType, a_Index, a_ParamName);
            if (valueStr.Length > 1)
            {
                return int.Parse (valueStr.Substring (1));
            }
            return 0;
        }

        /// <summary>
        /// The variant with no prefix: string.Empty when no single row matches.
        /// </summary>
        public static string getValue (System.Data.DataSet a_DataSet, string a_ZoneType, int a_Index, string a_ParamName)
        {
            System.Data.DataTable dataTable = a_DataSet.Tables[TableName];

            System.Data.DataRow[] rows = dataTable.Select ("Type='" + GeneralData.escapeFilterValue (a_ZoneType) + "' AND Index='" + a_Index.ToString () + "' AND ParamName='" + GeneralData.escapeFilterValue (a_ParamName) + "'");

            string valueRead = string.Empty;
            if (rows.Length == 1)
            {
                System.Data.DataRow row = rows[0];

                string paramName = row["ParamName"].ToString ();
                string paramValue = row["ParamValue"].ToString ();
                if (paramName.ToUpper () == a_ParamName.ToUpper ())
                {
                    valueRead = paramValue;
                }
            }
            return valueRead;
        }
    }
}
