/*
 * Turns zero-based column indices into spreadsheet-style letter names.
 */
namespace SolmeLor.ReportBuilder.Extension
{
    public static class ColumnName
    {
        private static readonly string[] Columns = new[] {"A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"};
        /// <summary>
        /// Index 27 gives first 0 ("A") and third 1 ("B"), so the name is "AB". Below 26, first is
        /// negative and only one letter results. Names have at most two letters.
        /// </summary>
        public static string GetColumnName(this int index)
        {
            var first = ((index / 26) - 1);
            var second = string.Empty;
            if (first >= 0)
            {
                second = Columns[first];
            }
            var third = index%26;

            return string.Format("{0}{1}", second, Columns[third]);
        }

        public static string GetSingleColumnName(this int index)
        {
            return string.Format("{0}", Columns[index % 26]);
        }
    }
}
