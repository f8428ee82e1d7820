/*
 * Decides whether an ID string falls within an allowed range, and isLockedIDs switches this check
 * on or off. When unlocked there is no boundary and every ID passes. When locked, the first six
 * characters must lie between the two stored bounds.
 */
using System;
using ProgrammingTool;
using ProgrammingTool.Controls;
using System.Windows.Forms;

namespace ProgrammingTool.Controls
{
    public static class IdLock
    {
        private static string[] m_BoundaryUnlocked = null;
        private static string[] m_BoundaryLocked = new string[] { "B71B00", "D59F7F" };
        private static bool m_isLockedIDs = false;

        public static bool isLockedIDs
        {
            set { m_isLockedIDs = value; }
        }

        public static string[] getIdBoundary()
        {
            if (m_isLockedIDs)
                return m_BoundaryLocked;
            else
                return m_BoundaryUnlocked;
        }

        public static bool isIdInBounds(string IDstring) // checks if ID stored in string is in bounds
        {
            string[] bounds = getIdBoundary();
            if (bounds == null)
                return true;

            // IDstring needs at least six characters, or Substring throws. A prefix made only of
            // zeros, such as "000000", skips the range check and is accepted. Otherwise CompareTo
            // treats both bounds as inclusive.
            string FAC_YEAR_REV = IDstring.Substring(0, 6);
            if (!string.Empty.Equals(FAC_YEAR_REV.Replace('0', ' ').Trim()))
                if (FAC_YEAR_REV.CompareTo(bounds[0]) < 0 || FAC_YEAR_REV.CompareTo(bounds[1]) > 0)
                    return false;

            return true;
        }
    }
}
