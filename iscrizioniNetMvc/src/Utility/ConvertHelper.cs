using System;
using System.ComponentModel;

namespace iscrizioniNetMvc.Utility
{
    public static class ConvertHelper
    {
        public static T To<T>(object valore, T valoreDefault)
        {
            if (valore == null || valore == DBNull.Value || valore.ToString().Trim() == "")
                return valoreDefault;
            try
            {
                return (T)TypeDescriptor.GetConverter(typeof(T)).ConvertFromString(valore.ToString().Trim());
            }
            catch (Exception)
            {
                return valoreDefault;
            }
        }
    }
}
