using System;

namespace TELVILIO.Utils
{
    public class Conv
    {
        public static int ToInt(object val, int defaultValue)
        {
            try
            {
                int ret = int.Parse(val.ToString());
                return ret;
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
                int ret = int.Parse(val.ToString());
                return ret;
            }
            catch
            {
                return 0;
            }
        }

        public static double ToDouble(object val, double defaultValue)
        {
            try
            {
                double ret = double.Parse(val.ToString());
                return ret;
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
                double ret = double.Parse(val.ToString());
                return ret;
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
                bool ret = bool.Parse(val.ToString());
                return ret;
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
                DateTime ret = DateTime.Parse(val.ToString());
                return ret;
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
                DateTime ret = DateTime.Parse(val.ToString());
                return ret;
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }

    public class Calendar
    {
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
