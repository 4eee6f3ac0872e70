/*
 * Builds empty DataSet templates for person data. Each has one table with a fixed column list and
 * no rows. The three templates differ only in column names and count. All columns are strings
 * except the birth date, which is DateTime. Code that fills or reads them must use these exact
 * names, since looking up an unknown column name on a DataRow throws.
 */
using System.Data;

namespace AlbeDex.Web.ANPR.Utilities
{
    public static class DataSetModelCreator
    {
        /// <summary>
        /// Eleven columns with upper-case names, including NOME_COMPLETO alongside COGNOME and
        /// NOME.
        /// </summary>
        public static DataSet GetDataSetToUpdateUtenteSN()
        {
            DataSet dataSet = new DataSet();

            // Tables.Add() with no name creates a table with the default name "Table1", reached as
            // Tables[0].
            dataSet.Tables.Add();
            dataSet.Tables[0].Columns.Add("COGNOME", typeof(string));
            dataSet.Tables[0].Columns.Add("NOME", typeof(string));
            dataSet.Tables[0].Columns.Add("NOME_COMPLETO", typeof(string));
            dataSet.Tables[0].Columns.Add("SESSO", typeof(string));
            dataSet.Tables[0].Columns.Add("CITTA_NATALE", typeof(string));
            dataSet.Tables[0].Columns.Add("PROVINCIA_NATALE", typeof(string));
            dataSet.Tables[0].Columns.Add("INDIRIZZO", typeof(string));
            dataSet.Tables[0].Columns.Add("CAP", typeof(string));
            dataSet.Tables[0].Columns.Add("CITTA", typeof(string));
            dataSet.Tables[0].Columns.Add("PROVINCIA", typeof(string));
            dataSet.Tables[0].Columns.Add("DATA_NASCITA", typeof(System.DateTime));

            return dataSet;
        }

        /// <summary>
        /// Ten columns with mixed-case names and no full-name column; the residence fields carry
        /// the Residenza suffix.
        /// </summary>
        public static DataSet GetDataSetToUpdateUtenteCedole()
        {
            DataSet dataSet = new DataSet();

            dataSet.Tables.Add();
            dataSet.Tables[0].Columns.Add("Cognome", typeof(string));
            dataSet.Tables[0].Columns.Add("Nome", typeof(string));
            dataSet.Tables[0].Columns.Add("Sesso", typeof(string));
            dataSet.Tables[0].Columns.Add("CittaNascita", typeof(string));
            dataSet.Tables[0].Columns.Add("ProvinciaNascita", typeof(string));
            dataSet.Tables[0].Columns.Add("IndirizzoResidenza", typeof(string));
            dataSet.Tables[0].Columns.Add("CapResidenza", typeof(string));
            dataSet.Tables[0].Columns.Add("CittaResidenza", typeof(string));
            dataSet.Tables[0].Columns.Add("ProvinciaResidenza", typeof(string));
            dataSet.Tables[0].Columns.Add("DataNascita", typeof(System.DateTime));

            return dataSet;
        }

        /// <summary>
        /// Same eleven-column layout as GetDataSetToUpdateUtenteSN except the birth place columns,
        /// which are named CITTA_NATALE_PAGANTE and PROVINCIA_NASCITA.
        /// </summary>
        public static DataSet GetDataSetToUpdatePaganteSN()
        {
            DataSet dataSet = new DataSet();

            dataSet.Tables.Add();
            dataSet.Tables[0].Columns.Add("COGNOME", typeof(string));
            dataSet.Tables[0].Columns.Add("NOME", typeof(string));
            dataSet.Tables[0].Columns.Add("NOME_COMPLETO", typeof(string));
            dataSet.Tables[0].Columns.Add("SESSO", typeof(string));
            dataSet.Tables[0].Columns.Add("CITTA_NATALE_PAGANTE", typeof(string));
            dataSet.Tables[0].Columns.Add("PROVINCIA_NASCITA", typeof(string));
            dataSet.Tables[0].Columns.Add("INDIRIZZO", typeof(string));
            dataSet.Tables[0].Columns.Add("CAP", typeof(string));
            dataSet.Tables[0].Columns.Add("CITTA", typeof(string));
            dataSet.Tables[0].Columns.Add("PROVINCIA", typeof(string));
            dataSet.Tables[0].Columns.Add("DATA_NASCITA", typeof(System.DateTime));

            return dataSet;
        }
    }
}
