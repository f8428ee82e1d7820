/*
 * Holds the comma as a delimiter string and as a single char.
 */
namespace ProgrammingTool
{
    public static class CIS_Strings
    {
        public const string COMMA_DELIMITER = ",";
        public const char COMMA_SIGN = ',';
    }
}
