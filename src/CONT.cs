/*
 * Shared constants: working-tag codes marking a sheet row's pending change, the success status
 * text, and the column positions read from save result rows.
 */
namespace GarteLin.Minenor.Common
{
    class CONT
    {
        public const string SS_QUERY = "";
        public const string SS_UPDATE = "U";
        public const string SS_INSERT = "A";
        public const string SS_DELETE = "D";
        public const string SS_CUT = "X";
        public const string RTNOK = "OK";
        public const int COLWORK = 0;
        public const int COLSTATUS = 1;
        public const int COMCOL = 2;
    }
}
