/*
 * Holds per-value-type character sets, and the active user-interface language that picks between
 * the Latin and Cyrillic text sets. Each set is an array of two-character pairs, a first and a
 * last character, and getCharset maps a ValueType to one of them. The active language is kept per
 * source in a three-slot array. The ActiveLanguage getter returns the first non-empty slot, and
 * setActiveLanguage raises LanguageChanged only when that effective value changes. The Text and
 * TextNativeAndLatin sets are chosen from ActiveLanguage at call time, so a caller that keeps a
 * set must fetch it again after LanguageChanged. ToString turns a set into a readable list such as
 * "0 - 9, +".
 */
using System;
using System.Collections.Generic;

namespace ProgrammingTool.Controls
{
    public static class Charsets
    {
        /// <summary>
        /// Receives the new effective language name, which is the value ActiveLanguage returns
        /// after the change.
        /// </summary>
        public delegate void LanguageChangedHandler(string NewLanguage);
        /// <summary>
        /// Raised only from setActiveLanguage, which checks for null first, so having no
        /// subscribers is allowed.
        /// </summary>
        public static event LanguageChangedHandler LanguageChanged = null;
        /// <summary>
        /// An empty slot means that source has set nothing. When ActiveLanguage reads the slots, a
        /// lower index takes priority over a higher one. Passing string.Empty to setActiveLanguage
        /// clears a slot again.
        /// </summary>
        private static string[] m_ActiveLanguage = new string[] { string.Empty, string.Empty, string.Empty }; //index represents VersionPlugIn.SystemType

        /// <summary>
        /// Each pair is the first and last character of a range, and ToString prints it that way. A
        /// pair with equal ends stands for a single character. Here {'-','.'} covers only the
        /// hyphen and the period, which are adjacent in ASCII. No set in this class contains
        /// lowercase letters.
        /// </summary>
        public static char[][] email = new char[][] { 
                                                        new char[]{'A','Z'},
                                                        new char[]{'0','9'},
                                                        new char[]{'@','@'},
                                                        new char[]{'-','.'},
                                                        new char[]{'_','_'}
                                                    };

        /// <summary>
        /// Only the digits 1 to 4 are listed.
        /// </summary>
        public static char[][] password = new char[][] { 
                                                        new char[]{'1','4'}
                                                       };

        /// <summary>
        /// Allows all ten digits, unlike password.
        /// </summary>
        public static char[][] passwordExt = new char[][] { 
                                                        new char[]{'0','9'}
                                                       };

        /// <summary>
        /// {'А','Я'} spans the uppercase Cyrillic letters from А to Я. {'+',','} covers plus and
        /// comma, and {'-','/'} covers hyphen, period and slash. getTextCharset picks this set only
        /// when the active language maps to the Russian ISO name.
        /// </summary>
        public static char[][] textCyrillic = new char[][] { 
                                                        new char[]{'А','Я'},
                                                        new char[]{'0','9'},
                                                        new char[]{'#','#'},
                                                        new char[]{'+',','},
                                                        new char[]{'@','@'},
                                                        new char[]{'-','/'},
                                                        new char[]{' ',' '},
                                                        new char[]{'_','_'},
                                                        new char[]{'!','!'}
                                                       };
        /// <summary>
        /// Same as textCyrillic with Latin A to Z added. getNativeAndLatinTextCharset returns it
        /// only for Russian.
        /// </summary>
        public static char[][] textCyrillicAndLatin = new char[][] { 
                                                        new char[]{'А','Я'},
                                                        new char[]{'A','Z'},
                                                        new char[]{'0','9'},
                                                        new char[]{'#','#'},
                                                        new char[]{'+',','},
                                                        new char[]{'@','@'},
                                                        new char[]{'-','/'},
                                                        new char[]{' ',' '},
                                                        new char[]{'_','_'},
                                                        new char[]{'!','!'}
                                                       };
        /// <summary>
        /// Fallback text set for every language other than Russian, returned by both getTextCharset
        /// and getNativeAndLatinTextCharset.
        /// </summary>
        public static char[][] textLatin = new char[][] { 
                                                        new char[]{'A','Z'},
                                                        new char[]{'0','9'},
                                                        new char[]{'#','#'},
                                                        new char[]{'+',','},
                                                        new char[]{'@','@'},
                                                        new char[]{'-','/'},
                                                        new char[]{' ',' '},
                                                        new char[]{'_','_'},
                                                        new char[]{'!','!'}
                                                       };

        /// <summary>
        /// Holds the same pairs as textLatin but is a separate array, so RemoteAccess gets its own
        /// object from getCharset.
        /// </summary>
        public static char[][] remoteAccess = new char[][] { 
                                                        new char[]{'A','Z'},
                                                        new char[]{'0','9'},
                                                        new char[]{'#','#'},
                                                        new char[]{'+',','},
                                                        new char[]{'@','@'},
                                                        new char[]{'-','/'},
                                                        new char[]{' ',' '},
                                                        new char[]{'_','_'},
                                                        new char[]{'!','!'}
                                                       };

        public static char[][] phone = new char[][] { 
                                                        new char[]{'0','9'},
                                                        new char[]{'+','+'}
                                                       };

        public static char[][] decimals = new char[][] { 
                                                        new char[]{'0','9'}
                                                       };

        public static char[][] hex = new char[][] { 
                                                        new char[]{'0','9'},
                                                        new char[]{'A','F'}
                                                       };

        /// <summary>
        /// Same as hex with a single uppercase 'X' added. No pair here admits lowercase x or a to
        /// f.
        /// </summary>
        public static char[][] hex_X = new char[][] { 
                                                        new char[]{'0','9'},
                                                        new char[]{'A','F'},
                                                        new char[]{'X','X'}
                                                       };

        public static char[][] ip = new char[][] { 
                                                        new char[]{'0','9'},
                                                        new char[]{'.','.'}
                                                       };

        /// <summary>
        /// Extends ip with letters, '-', '_', ':' and '/'. The {'-','.'} pair covers the hyphen and
        /// the period.
        /// </summary>
        public static char[][] ipExt = new char[][] { 
                                                        new char[]{'A','Z'},
                                                        new char[]{'0','9'},
                                                        new char[]{'-','.'},
                                                        new char[]{'_','_'},
                                                        new char[]{':',':'},
                                                        new char[]{'/','/'}
                                                       };

        /// <summary>
        /// Scans the slots from index 0 and returns the first non-empty one, so the lowest-index
        /// source with a value wins. For example, slots {"", "german", "russian"} give "german".
        /// When all slots are empty, it falls back to the first entry of
        /// VersionPlugIn.Languages.LongNames.
        /// </summary>
        public static string ActiveLanguage 
        {
            get
            {
                for (int i = 0; i < m_ActiveLanguage.Length; i++)
                    if (m_ActiveLanguage[i] != string.Empty)
                        return m_ActiveLanguage[i];
                return VersionPlugIn.Languages.LongNames[0]; 
            }
        }

        /// <summary>
        /// Reads the effective language before and after writing the slot, so LanguageChanged fires
        /// only when the visible result changes. Setting a lower-priority slot while a higher one
        /// is filled changes nothing visible and raises no event. (int)source must be 0 to 2 to fit
        /// the slot array.
        /// </summary>
        public static void setActiveLanguage(VersionPlugIn.SystemTypeSources source, string Language)
        {
            string prevLanguage = ActiveLanguage;

            m_ActiveLanguage[(int)source] = Language;
            // The user's choice (config file) clears the .avd file source so that the file's
            // value cannot keep overriding it.
            if (source == VersionPlugIn.SystemTypeSources.ConfigFile)
                m_ActiveLanguage[(int)VersionPlugIn.SystemTypeSources.AvdFile] = string.Empty;

            string newLanguage = ActiveLanguage;
            if (LanguageChanged != null && !prevLanguage.Equals(newLanguage))
                LanguageChanged(newLanguage);
        }

        /// <summary>
        /// Returns the shared array itself. Any ValueType not listed in this switch, AllSymbols
        /// included, gives null.
        /// </summary>
        public static char[][] getCharset(ValueType vType)
        {
            switch (vType)
            {
                case ValueType.Email: return email;
                case ValueType.Password: return password;
                case ValueType.PasswordExtended: return passwordExt;
                // Text and TextNativeAndLatin depend on the active language, so the result can
                // differ after LanguageChanged.
                case ValueType.Text: return getTextCharset();
                case ValueType.TextNativeAndLatin: return getNativeAndLatinTextCharset();
                case ValueType.TextLatin: return textLatin;
                case ValueType.RemoteAccess: return remoteAccess;
                case ValueType.Phone: return phone;
                case ValueType.Decimal: return decimals;
                case ValueType.Hexdecimal: return hex;
                case ValueType.Hexdecimal_X: return hex_X;
                case ValueType.Ip: return ip;
                case ValueType.IpExtended: return ipExt;
                default: return null;
            }
        }

        /// <summary>
        /// Compares ISO names rather than display names, so any language name that getIsoName maps
        /// to the Russian ISO name selects the Cyrillic set. Every other language gets textLatin.
        /// </summary>
        public static char[][] getTextCharset()
        {
            if (VersionPlugIn.Languages.IsoRussian.Equals(VersionPlugIn.Languages.getIsoName(ActiveLanguage)))
                return textCyrillic;
            else
                return textLatin;
        }

        /// <summary>
        /// For languages other than Russian this returns plain textLatin, the same set
        /// getTextCharset gives, not a combined set.
        /// </summary>
        public static char[][] getNativeAndLatinTextCharset()
        {
            if (VersionPlugIn.Languages.IsoRussian.Equals(VersionPlugIn.Languages.getIsoName(ActiveLanguage)))
                return textCyrillicAndLatin;
            else
                return textLatin;
        }

        /// <summary>
        /// Builds a comma-separated list in which a single-character pair prints once and a range
        /// prints as "first - last". For Phone, {'0','9'} gives "0 - 9, " and {'+','+'} adds "+, ".
        /// Removing the last two characters then leaves "0 - 9, +". AllSymbols and any type without
        /// a set return an empty string.
        /// </summary>
        public static string ToString(ValueType a_ValueType)
        {
            string res = string.Empty;

            char[][] charset = getCharset(a_ValueType);
            if (a_ValueType != ValueType.AllSymbols && charset != null)
            {
                foreach (char[] range in charset)
                {
                    res += range[0];
                    if (!range[0].Equals(range[1]))
                        res += " - " + range[1];
                    res += ", ";
                }
                // Drops the trailing ", ". The loop always leaves one, since every set here has at
                // least one pair.
                res = res.Remove(res.Length - 2);
            }

            if (a_ValueType == ValueType.Decimal) //redirect to string localized message
                res = string.Empty;

            return res;
        }
    }
}
