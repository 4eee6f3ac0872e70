/*
 * Turns any object into an int, double, bool or DateTime by parsing its ToString() text, returning
 * a fallback instead of throwing. It also maps a month to its year within a September-to-August
 * cycle that contains the current date.
 */
using System;

namespace TELVILIO.Utils
{
    public class Conv
    {
        /// <summary>
        /// Any exception gives defaultValue, including a null val failing on ToString or text
        /// outside int range.
        /// </summary>
        public static int ToInt(object val, int defaultValue)
        {
            try
            {
                return int.Parse(val.ToString());
            }
            catch
            {
                return defaultValue;
            }
        }

        public static int ToInt(object val)
        {
            try
            {
                return int.Parse(val.ToString());
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Parsing follows the current thread culture, so "1,5" and "1.5" can be read differently.
        /// </summary>
        public static double ToDouble(object val, double defaultValue)
        {
            try
            {
                return double.Parse(val.ToString());
            }
            catch
            {
                return defaultValue;
            }
        }

        public static double ToDouble(object val)
        {
            try
            {
                return double.Parse(val.ToString());
            }
            catch
            {
                return 0.0;
            }
        }

        public static bool ToBool(object val)
        {
            try
            {
                // bool.Parse accepts only "true" or "false", ignoring case and surrounding
                // whitespace, so "1" or "yes" return false.
                return bool.Parse(val.ToString());
            }
            catch
            {
                return false;
            }
        }

        public static DateTime ToDateTime(object val, DateTime defaultValue)
        {
            try
            {
                return DateTime.Parse(val.ToString());
            }
            catch
            {
                return defaultValue;
            }
        }

        public static DateTime ToDateTime(object val)
        {
            try
            {
                return DateTime.Parse(val.ToString());
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }

    public class Calendar
    {
        /// <summary>
        /// Example: in October of year Y, mese 10 gives Y and mese 3 gives Y+1. In March of Y, mese
        /// 10 gives Y-1. Months outside 1 to 12 take the else branch.
        /// </summary>
        public static int GetAnno(int mese)
        {
            int iAnno = 0;

            if (mese >= 9 && mese <= 12)
            {
                if (DateTime.Now.Month >= 9 && DateTime.Now.Month <= 12)
                    iAnno = DateTime.Now.Year;
                else
                    iAnno = DateTime.Now.Year - 1;
            }
            else
            {
                if (DateTime.Now.Month >= 9 && DateTime.Now.Month <= 12)
                    iAnno = DateTime.Now.Year + 1;
                else
                    iAnno = DateTime.Now.Year;
            }

            return iAnno;
        }
    }
}
