/*
 * Carries an operation's outcome; a new instance reports success with empty Message and Detail, so
 * callers only record failures.
 */
using System.Web;

namespace iscrizioniNetMvc.Common
{
    public class Result
    {
        public string Message { get; set; }

        public string Detail { get; set; }

        public bool Successful { get; set; }

        public Result()
        {
            this.Successful = true;
            this.Message = string.Empty;
            this.Detail = string.Empty;
        }
    }
}
