/*
 * Maps languages between long names, two-letter codes, list positions and ISO code page names,
 * using three parallel arrays that share the same index. Each lookup that misses (an unknown name,
 * an unknown code or an out-of-range number) falls back to position 0, so callers get English data
 * instead of an error.
 */
using System;

namespace VersionPlugIn
{
    public static class Languages
    {
        /// <summary>
        /// Enum values equal positions in the arrays below; the arrays hold one more entry after
        /// Swedish than the enum names.
        /// </summary>
        public enum LanguagesNumbers
        {
            English = 0,
            Danish,
            Finnish,
            Flemish,
            French,
            German,
            Italian,
            Norsk,
            Portuguese,
            Russian,
            Spanish,
            Swedish
        }

        /// <summary>
        /// Kept in the same order as m_NamesShort and m_IsoPages; reordering one array without the
        /// others breaks every cross lookup.
        /// </summary>
        static string[] m_NamesLong = { "english",  "danish",   "finnish",  "flemish",
                                        "french",   "german",   "italian",  "norsk", 
                                        "portuguese","russian", "spanish", "swedish",
                                        "turkish" };

        static string[] m_NamesShort = {"EN",       "DK",       "FI",       "FL",
                                        "FR",       "DE",       "IT",       "NO", 
                                        "PT",        "RU",       "ES",       "SE",        
                                        "TR"
                                        };

        /// <summary>
        /// Only the Russian position (9) holds a different code page from the rest.
        /// </summary>
        static string[] m_IsoPages = {  "iso-8859-1",   "iso-8859-1",   "iso-8859-1",   "iso-8859-1",
                                        "iso-8859-1",   "iso-8859-1",   "iso-8859-1",   "iso-8859-1",
                                        "iso-8859-1",  "iso-8859-5",   "iso-8859-1",   "iso-8859-1",
                                        "iso-8859-1"};


        /// <summary>
        /// Returns the stored array itself, so writes through it change later lookups.
        /// </summary>
        public static String[] LongNames { get { return m_NamesLong; } }

        public static String[] ShortNames { get { return m_NamesShort; } }

        /// <summary>
        /// Matching is exact and case-sensitive: "German" misses and yields the English code page.
        /// </summary>
        public static String getIsoName(String a_LanguageName)
        {
            int index = Array.IndexOf(m_NamesLong, a_LanguageName);
            if (index < 0)
                index = 0;
            return m_IsoPages[index];
        }

        public static String IsoLatin
        {
            get { return m_IsoPages[(int)LanguagesNumbers.English]; }
        }

        public static String IsoRussian
        {
            get { return m_IsoPages[(int)LanguagesNumbers.Russian]; }
        }

        public static String getName(int a_number)
        {
            if (a_number < 0 || a_number >= m_NamesLong.Length)
                return m_NamesLong[0];
            else
                return m_NamesLong[a_number];
        }

        /// <summary>
        /// Example: "FR" is at index 4, giving "french"; "XX" gives "english".
        /// </summary>
        public static String getName(String a_shortName)
        {
            int index = Array.IndexOf(m_NamesShort, a_shortName);
            if (index < 0)
                index = 0;
            return m_NamesLong[index];
        }

        public static int getNumber(String a_name)
        {
            int index = Array.IndexOf(m_NamesLong, a_name);
            if (index < 0)
                index = 0;
            return index;
        }

        public static String getNameFromNumberLikeString(String stringNumber)
        {
            // An empty string is passed back unchanged rather than mapped to English.
            if (stringNumber.Equals(String.Empty))
            {
                return (stringNumber);
            }

            int number;

            // Example: "3" gives "flemish", while "abc" and "20" both end up at index 0,
            // "english".
            if (!Int32.TryParse(stringNumber, out number))
                number = 0;

            if (number < 0 || number >= m_NamesLong.Length)
                number = 0;

            return (m_NamesLong[number]);
        }

    }
}
