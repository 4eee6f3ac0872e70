/*
 * Loads one school-service enrolment by the pupil's fiscal code and turns it into a flat set of
 * display strings for an enrolment report. Create builds one positional SELECT over pupil, payer,
 * password and class tables, whose join depends on the ATTIVA_PASSWORD_SU_PAGANTE setting, then
 * reads each row by column index into the model. While reading, codes are swapped for descriptions
 * through further table lookups and DBTabellaSistema settings, and service registrations,
 * attachments on disk, accepted declarations and access delegates are attached. The model is
 * returned only when exactly one row matched; zero or several rows, or any exception, give null,
 * and exceptions are logged through DBGNC.writeLog.
 */
using iscrizioniNetMvc.DB;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using DBTabellaSistema = School.Net.DB.DBTabellaSistema;

namespace iscrizioniNetMvc.Models
{
    /// <summary>
    /// View model in which every value, including dates, flags and amounts, is kept as
    /// already-formatted text, so a view can print it without further conversion; it is filled only
    /// through Create.
    /// </summary>
    public class DatiIscrizioneUtenteModels
    {
        /// <summary>
        /// Circolo, Scuola, Classe, Fascia and Dieta hold descriptions rather than stored codes.
        /// Create looks each code up in its own table. When a code is empty the property is set to
        /// an empty string, but when a lookup finds no row the property is left null.
        /// </summary>
        public string Circolo { get; set; }
        public string Scuola { get; set; }
        public string Classe { get; set; }
        public string Codice { get; set; }
        /// <summary>
        /// Holds a status text, not always the stored password. The plain password is shown only
        /// when it still has to be changed at first access; otherwise it is masked or replaced by
        /// the word Error.
        /// </summary>
        public string Password { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Dieta { get; set; }
        public string Indirizzo { get; set; }
        public string Civico { get; set; }
        public string Cap { get; set; }
        public string Citta { get; set; }
        public string Provincia { get; set; }
        public string Cittadinanza { get; set; }
        public string CittaNatale { get; set; }
        public string ProvinciaNatale { get; set; }
        public string Fascia { get; set; }
        public string CodiceFiscale { get; set; }
        public string Sesso { get; set; }
        /// <summary>
        /// LU through VE each hold "SI" or "NO", produced in SQL from the columns of the same
        /// names, where null or 0 becomes NO and any other value becomes SI.
        /// </summary>
        public string LU { get; set; }
        public string MA { get; set; }
        public string ME { get; set; }
        public string GI { get; set; }
        public string VE { get; set; }
        public string Isee { get; set; }
        /// <summary>
        /// ScadenzaIsee, ConsegnaIsee and RilascioIsee are short date strings in the current
        /// culture's format, or empty when the column is DBNull.
        /// </summary>
        public string ScadenzaIsee { get; set; }
        public string ConsegnaIsee { get; set; }
        public string RilascioIsee { get; set; }
        public string ProtocolloIsee { get; set; }
        public string DataNascita { get; set; }
        /*******Campi pagante********/
        public string CodicePagante { get; set; }
        public string CognomePagante { get; set; }
        public string NomePagante { get; set; }
        public string IndirizzoPagante { get; set; }
        public string CivicoPagante { get; set; }
        public string CapPagante { get; set; }
        public string CittaPagante { get; set; }
        public string ProvinciaPagante { get; set; }
        public string CittaNatalePagante { get; set; }
        public string ProvinciaNatalePagante { get; set; }
        public string DataNascitaPagante { get; set; }
        public string CodiceFiscalePagante { get; set; }
        public string Cellulare { get; set; }
        /// <summary>
        /// Filled from column 77. That column was appended near the end of the SELECT, so it sits
        /// away from the other payer contact columns.
        /// </summary>
        public string Telefono { get; set; }
        public string Email { get; set; }
        public string SmsAttivo { get; set; }
        /// <summary>
        /// SDD and MAV hold SI or NO. SDD is read from the payer's RID column.
        /// </summary>
        public string SDD { get; set; }
        public string MAV { get; set; }
        public string Abi { get; set; }
        public string Cab { get; set; }
        public string Cin { get; set; }
        public string ContoCorrente { get; set; }
        public string IBAN { get; set; }
        public string PaeseNascitaPagante { get; set; }
        public string PaesePagante { get; set; }
        /// <summary>
        /// Holds the stored document code, except that CI and PS are expanded to full document
        /// names.
        /// </summary>
        public string TipoDocumento { get; set; }
        public string NumeroDocumento { get; set; }
        public string DocumentoRilasciatoDa { get; set; }
        public string ScadenzaDocumento { get; set; }
        /// <summary>
        /// Holds the raw SDD_IS_INTEST value. A null column arrives as the text FALSE, because of
        /// the ISNULL default in the query.
        /// </summary>
        public string IsIntestatario { get; set; }
        public string CognomeIntest { get; set; }
        public string NomeIntest { get; set; }
        public string CfiscIntest { get; set; }
        public string IndirizzoIntest { get; set; }
        public string CapIntest { get; set; }
        public string CittaIntest { get; set; }
        public string ProvinciaIntest { get; set; }
        public string PaeseIntest { get; set; }
        public string TelefonoIntest { get; set; }
        public string EmailIntest { get; set; }
        public string BicIntest { get; set; }
        public string BancaIntest { get; set; }
        public string AgenziaIntest { get; set; }
        public string Umr { get; set; }
        /***fine pagante******/
        public string NomeComune { get; set; }
        public string LinkPortaleGen { get; set; }
        public string SetNumeroIvr { get; set; }
        public string SetCellulareIvr { get; set; }
        public string SetOrarioLimiteDalle { get; set; }
        public string SetOrarioLimiteAlle { get; set; }
        public string testoFinaleMandatoSDD { get; set; }
        //nuovi parametri
        public string Note { get; set; }
        public string padreLavoro { get; set; }
        public string padreOrario { get; set; }
        public string madreLavoro { get; set; }
        public string madreOrario { get; set; }
        /// <summary>
        /// Cancellation code, computed in Create either by DBSNUtenti.CalcolaCodiceDisdettaNuovoIvr
        /// or from a prefix, the pupil code and a two-digit check value.
        /// </summary>
        public string codiceDisdetta { get; set; }
        public string CartaIdentitaTutore { get; set; }
        /// <summary>
        /// Both payment-mode properties are set only when the NOME_DB setting, lower-cased, equals
        /// zalnolix12. In every other installation they stay null.
        /// </summary>
        public string MODALITA_PAGAMENTO_SCUOLABUS_ZALNOLIX { get; set; }
        public string MODALITA_PAGAMENTO_REFEZIONE_ZALNOLIX { get; set; }
        //Iscrizioneline
        public string fermataTrasporto { get; set; }
        public string fermataRichiestaTrasporto { get; set; }
        public string fermataTrasportoRitorno { get; set; }
        public string fermataRichiestaTrasportoRitorno { get; set; }
        public string TRE_O_PIU_FIGLI { get; set; }
        public string FIGLI_A_CARICO { get; set; }
        /// <summary>
        /// Set to one of two fixed sentences when the stored mode is 0 or 1. Any other value,
        /// including the -1 that the query substitutes for null, leaves it null.
        /// </summary>
        public string MODALITA_RICEZIONE_SERVIZI { get; set; }
        public string Vaccinato { get; set; }
        public string DSU { get; set; }
        public string N_NUCLEO_FAMIGLIARE { get; set; }
        public string DataPresentazioneDSU { get; set; }
        public string DataIscrizione { get; set; }
        /// <summary>
        /// Tick count of the enrolment date, as a string. It gives an integer that sorts in date
        /// order, unlike the culture-formatted DataIscrizione.
        /// </summary>
        public string DataIscrizioneInNumero { get; set; }
        /// <summary>
        /// Falls back to DataIscrizione when the stored value is empty or earlier than 1995.
        /// </summary>
        public string DataUltimaModificaIscrizione { get; set; }
        public string DietaSpeciale { get; set; }
        /// <summary>
        /// School year shown on the report, in the form first/second. Both years are shifted
        /// forward by one when enrolments target the following year.
        /// </summary>
        public string AnnoScolasticoIscrizione { get; set; }
        /// <summary>
        /// DietaShock is SI, NO or empty, from the stored value 1, 0 or anything else.
        /// </summary>
        public string DietaShock { get; set; }
        //new
        public string SalvataggioIscrizione { get; set; }
        /// <summary>
        /// DietaDal and DietaAl are empty when the value is empty or contains 1900, treated as no
        /// date.
        /// </summary>
        public string DietaDal { get; set; }
        public string DietaAl { get; set; }
        public string FermataTrasportoOpzionale { get; set; }
        public string FermataTrasportoOpzionaleRitorno { get; set; }
        public string NominativoDelegatoTrasporto1 { get; set; }
        public string NominativoDelegatoTrasporto2 { get; set; }
        /// <summary>
        /// FamigliaNumerosa, legge104 and inAffidamento hold SI or NO, computed in SQL from their
        /// flag columns.
        /// </summary>
        public string FamigliaNumerosa { get; set; }
        public string legge104 { get; set; }
        public string inAffidamento { get; set; }
        /// <summary>
        /// Enrolment GUID as its 36-character text form, or empty when null.
        /// </summary>
        public string GuidIscrizione { get; set; }

        /// <summary>
        /// Service registrations for the pupil. When module GIORNI001 or GIORNI002 is active, the
        /// refezione entries carry the pupil's weekday flags.
        /// </summary>
        public List<IscrizioneServiziReportModels> IscrizioneServiziReportModels { get; set; }
        /// <summary>
        /// Set only for the zalnolix12 database; otherwise null.
        /// </summary>
        public List<pianiDopoScuola> PianiDopoScuolaModels { get; set; }
        /// <summary>
        /// File names found in the pupil's attachment folder, excluding the three PDFs that are
        /// generated per fiscal code. It is an empty list when the module is off or the folder is
        /// missing.
        /// </summary>
        public List<ReportAllegati> Allegati { get; set; }
        /// <summary>
        /// Never null after a successful Create: a null result from GetDichiarazioniAccept is
        /// replaced by an empty list.
        /// </summary>
        public List<TestoDichiara> FrasiDichiara { get; set; }
        //new
        public List<DatiDelegatiAccessoReportModels> DelegatiAccesso { get; set; }


        /// <summary>
        /// Runs the query for the given fiscal code and fills a single model. It then queries
        /// further tables and settings per row, so every row read costs many extra round trips. It
        /// returns null rather than throwing on any failure. A null fiscal code is sent as an empty
        /// string.
        /// </summary>
        public static DatiIscrizioneUtenteModels Create(string codiceFiscale)
        {
            // The connection string is read from the connectionTo setting on every call. The other
            // lookups invoked below open their own connections.
            string ct = ConfigurationHelper.getParams("connectionTo");
            // One instance is reused for every row read. If several rows match, later rows
            // overwrite earlier values, but the method then returns null anyway.
            DatiIscrizioneUtenteModels Esito = new DatiIscrizioneUtenteModels();

            using (SqlConnection connection = new SqlConnection(ct))
            {

                // Outer handler for failures before the reader runs, such as reading settings
                // while building the SQL or opening the connection. Its log message is
                // distinguishable from the inner read-failure message.
                try
                {
                    // Columns are read back purely by index (0 to 106, plus 107 and 108 in one
                    // installation). Inserting or removing a column anywhere but at the end shifts
                    // every later index used below. Several ISNULL defaults produce the empty
                    // strings the code tests for. On SQL Server, an ISNULL to '' on a datetime
                    // column yields 1900-01-01, which the 1900 and 1995 checks later catch.
                    string ct1 = "SELECT DISTINCT   SN_CLASSI.DESCRIZIONE," +
                        "   SN_ISCRIZIONI_UTENTI.CODICE," +
                        "   SN_ISCRIZIONI_PASSWORD.PASSWORD," +
                        "   SN_ISCRIZIONI_UTENTI.cognome," +
                        "   SN_ISCRIZIONI_UTENTI.nome," +
                        "   SN_ISCRIZIONI_UTENTI.INDIRIZZO," +
                        "   SN_ISCRIZIONI_UTENTI.cap," +
                        "   SN_ISCRIZIONI_UTENTI.citta," +
                        "   SN_ISCRIZIONI_UTENTI.provincia," +
                        "   SN_ISCRIZIONI_UTENTI.CITTADINANZA," +
                        "   SN_ISCRIZIONI_UTENTI.CITTA_NATALE," +
                        "   SN_ISCRIZIONI_UTENTI.PROVINCIA_NATALE," +
                        "   SN_ISCRIZIONI_UTENTI.CODICE_FISCALE," +
                        "   SN_ISCRIZIONI_UTENTI.sesso," +
                        "   case when isnull(SN_ISCRIZIONI_UTENTI.LU,0) = 0 then 'NO' else 'SI'end as LU, " +
                        "   case when isnull(SN_ISCRIZIONI_UTENTI.MA,0) = 0 then 'NO' else 'SI'end as MA," +
                        "   case when isnull(SN_ISCRIZIONI_UTENTI.ME,0) = 0 then 'NO' else 'SI'end as ME," +
                        "   case when isnull(SN_ISCRIZIONI_UTENTI.GI,0) = 0 then 'NO' else 'SI'end as GI, " +
                        "   case when isnull(SN_ISCRIZIONI_UTENTI.VE,0) = 0 then 'NO' else 'SI'end as VE, " +
                        "   SN_ISCRIZIONI_UTENTI.ISEE," +
                        "   SN_ISCRIZIONI_UTENTI.SCADENZA_ISEE," +
                        "   SN_ISCRIZIONI_UTENTI.CONSEGNA_ISEE," +
                        "   SN_ISCRIZIONI_UTENTI.RILASCIO_ISEE," +
                        "   SN_ISCRIZIONI_UTENTI.NUMERO_PROTOCOLLO," +
                        "   SN_ISCRIZIONI_UTENTI.DATA_NASCITA," +
                        "   SN_ISCRIZIONI_UTENTI.R_PAGANTE," +
                        "   SN_ISCRIZIONI_PAGANTI.cognome AS Expr4," +
                        "   SN_ISCRIZIONI_PAGANTI.nome AS Expr5," +
                        "   SN_ISCRIZIONI_PAGANTI.indirizzo AS Expr6," +
                        "   SN_ISCRIZIONI_PAGANTI.cap AS Expr7," +
                        "   SN_ISCRIZIONI_PAGANTI.citta AS Expr8," +
                        "   SN_ISCRIZIONI_PAGANTI.PROVINCIA AS Expr9," +
                        "   SN_ISCRIZIONI_PAGANTI.CITTA_NATALE_PAGANTE," +
                        "   SN_ISCRIZIONI_PAGANTI.PROVINCIA_NASCITA," +
                        "   SN_ISCRIZIONI_PAGANTI.DATA_NASCITA AS Expr10," +
                        "   SN_ISCRIZIONI_PAGANTI.CODICE_FISCALE AS Expr11," +
                        "   SN_ISCRIZIONI_PAGANTI.CELLULARE," +
                        "   SN_ISCRIZIONI_PAGANTI.EMAIL," +
                        "   case when isnull(SN_ISCRIZIONI_PAGANTI.SMS_ATTIVO,0) = 0 then 'NO' else 'SI'end as SMS_ATTIVO, " +
                        "   case when isnull(SN_ISCRIZIONI_PAGANTI.RID,0) = 0 then 'NO' else 'SI'end as RID, " +
                        "   case when isnull(SN_ISCRIZIONI_PAGANTI.MAV,0) = 0 then 'NO' else 'SI'end as MAV, " +
                        "   SN_ISCRIZIONI_PAGANTI.abi," +
                        "   SN_ISCRIZIONI_PAGANTI.cab," +
                        "   SN_ISCRIZIONI_PAGANTI.cin," +
                        "   SN_ISCRIZIONI_PAGANTI.cc," +
                        "   isnull(SN_ISCRIZIONI_PAGANTI.IBAN,'') , " +
                        "   isnull(SN_ISCRIZIONI_UTENTI.R_FASCIA, '') , " +
                        "   isnull(SN_ISCRIZIONI_UTENTI.R_SCUOLA,'')," +
                        "   isnull(SN_ISCRIZIONI_UTENTI.R_DIETA,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.PAESE_NASCITA,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.PAESE,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.TIPO_DOCUMENTO,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.NUMERO_DOCUMENTO,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.RILASCIATO_DA,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SCAD_DOCUMENTO,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_IS_INTEST,'FALSE') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_COGNOME,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_NOME,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_CODFISC,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_INDIRIZZO,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_CAP,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_CITTA,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_PROVINCIA,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_PAESE,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_TELEFONO,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_EMAIL,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_BIC,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_BANCA,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_AGENZIA,'') " +
                        " ,ISNULL(SN_ISCRIZIONI_PAGANTI.SDD_UMR,'') " +
                        ", isnull(SN_ISCRIZIONI_UTENTI.R_CIRCOLO,'') " +
                        ", ISNULL(SN_ISCRIZIONI_UTENTI.NOTE,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.PADRE_LAVORO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.PADRE_ORARIO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.MADRE_LAVORO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.MADRE_ORARIO,'')" +
                        "," + "ISNULL(SN_ISCRIZIONI_PAGANTI.CARTA_IDENTITA,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_PAGANTI.TELEFONO,'')" +
                        //Iscrizioneline
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.FERMATA_RICHIESTA_TRASPORTO,'') " +
                        "," + "case when isnull(SN_ISCRIZIONI_UTENTI.TRE_O_PIU_FIGLI,0) = 0 then 'NO' else 'SI'end as TRE_O_PIU_FIGLI " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.FIGLI_A_CARICO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.MODALITA_RICEZIONE_SERVIZI,-1) " +
                        "," + "case when isnull(SN_ISCRIZIONI_UTENTI.VACCINAZIONE,0) = 0 then 'NO' else 'SI'end as Vaccinato " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.DSU,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.N_NUCLEO_FAMIGLIARE,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.DATA_PRESENTAZIONE_DSU,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.DATA_ISCRIZIONE,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.ULTIMA_MODIFICA,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.DESCRIZIONE_RICHIEDI_DIETA,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO_RITORNO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.FERMATA_RICHIESTA_TRASPORTO_RITORNO,'') " +
                        "," + "ISNULL(CONVERT(NVARCHAR(10),SN_ISCRIZIONI_UTENTI.DIETA_SHOCK),'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.SALVATAGGIO_ISCRIZIONE,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.DIETA_DAL,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.DIETA_AL,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO_OPZIONALE,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.R_FERMATA_TRASPORTO_OPZIONALE_RITORNO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.NOMINATIVO_DELEGATO_TRASPORTO_1,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.NOMINATIVO_DELEGATO_TRASPORTO_2,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.CIVICO,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_PAGANTI.CIVICO,'') " +
                        "," + "case when isnull(SN_ISCRIZIONI_UTENTI.FAMIGLIA_NUMEROSA,0) = 0 then 'NO' else 'SI'end as FAMIGLIA_NUMEROSA " +
                        "," + "case when isnull(SN_ISCRIZIONI_UTENTI.LEGGE10492,0) = 0 then 'NO' else 'SI'end as LEGGE10492 " +
                        "," + "case when isnull(SN_ISCRIZIONI_UTENTI.AFFIDAMENTO_FAMILIARE,0) = 0 then 'NO' else 'SI'end as AFFIDAMENTO_FAMILIARE " +
                        "," + "ISNULL(CAST(SN_ISCRIZIONI_UTENTI.GUID_ISCRIZIONE AS VARCHAR(36)),'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_UTENTI.R_CLASSE,'') ";

                    // These two columns become indexes 107 and 108. They are read only under the
                    // same NOME_DB test further down, so both tests must stay in step, or the
                    // reader will ask for columns that are not there.
                    if (DBTabellaSistema.GetDatoByClasse("NOME_DB").ToString().ToLower() == "zalnolix12")
                    {
                        ct1 += "," + "ISNULL(SN_ISCRIZIONI_PAGANTI.MODALITA_PAGAMENTO_REFEZIONE_ZALNOLIX,'') " +
                        "," + "ISNULL(SN_ISCRIZIONI_PAGANTI.MODALITA_PAGAMENTO_SCUOLABUS_ZALNOLIX,'') ";
                    }


                    // The two FROM clauses differ only in the password join. Here the password row
                    // belongs to the pupil code; in the else branch it belongs to the payer code.
                    // All joins are inner, so a pupil without a matching password row, payer or
                    // SN_CLASSI row (same school and class) returns no row, and Create returns
                    // null.
                    if (DBTabellaSistema.GetDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString().ToLower().Trim() != "1")
                    {
                        ct1 += " FROM SN_ISCRIZIONI_PASSWORD INNER JOIN " +
                       " SN_ISCRIZIONI_UTENTI INNER JOIN " +
                       " SN_ISCRIZIONI_PAGANTI ON SN_ISCRIZIONI_UTENTI.R_PAGANTE = SN_ISCRIZIONI_PAGANTI.CODICE " +
                       " ON SN_ISCRIZIONI_PASSWORD.R_UTENTE = SN_ISCRIZIONI_UTENTI.CODICE " +
                       " INNER JOIN SN_CLASSI ON SN_CLASSI.R_SCUOLA = SN_ISCRIZIONI_UTENTI.R_SCUOLA " +
                       " AND SN_CLASSI.CODICE = SN_ISCRIZIONI_UTENTI.R_CLASSE" +
                       " where SN_ISCRIZIONI_UTENTI.codice_fiscale=@codiceFiscale";
                    }
                    else
                    {
                        ct1 += " FROM SN_ISCRIZIONI_PASSWORD INNER JOIN " +
                       " SN_ISCRIZIONI_UTENTI INNER JOIN " +
                       " SN_ISCRIZIONI_PAGANTI ON SN_ISCRIZIONI_UTENTI.R_PAGANTE = SN_ISCRIZIONI_PAGANTI.CODICE " +
                       " ON SN_ISCRIZIONI_PASSWORD.R_UTENTE = SN_ISCRIZIONI_UTENTI.R_PAGANTE " +
                       " INNER JOIN SN_CLASSI ON SN_CLASSI.R_SCUOLA = SN_ISCRIZIONI_UTENTI.R_SCUOLA " +
                       " AND SN_CLASSI.CODICE = SN_ISCRIZIONI_UTENTI.R_CLASSE" +
                       " where SN_ISCRIZIONI_UTENTI.codice_fiscale=@codiceFiscale";
                    }
                // Counts rows read. The result is accepted only when exactly one row was read.
                Int32 i = 0;
                connection.Open();
                using (SqlCommand cmd = new SqlCommand(ct1, connection))
                {
                    // Parameterized, so the fiscal code never becomes part of the SQL text. A null
                    // argument becomes an empty string, which matches only pupils stored with an
                    // empty fiscal code.
                    cmd.Parameters.AddWithValue("@codiceFiscale", codiceFiscale ?? "");
                    // Any exception while reading or enriching a row ends up here. The whole call
                    // yields null, so a single failed lookup, a non-numeric code or an unparsable
                    // date discards the entire record.
                    try
                    {
                        using (var r = cmd.ExecuteReader())
                        {
                            while (r.Read())
                            {
                                // CODICE must parse as an int. It keys most follow-up lookups and
                                // the cancellation code.
                                int codiceUtente = int.Parse(r[1].ToString());
                                // The first entry's key is compared with the enrolment's school
                                // code (column 47) and its value with the class code (column 106),
                                // to detect a pupil staying in the same school and class.
                                Dictionary<string, string> utenteSeparatiAutomaticamente = DBGNC.getSomeRowsFromTable("SN_UTENTI", "R_SCUOLA", "R_CLASSE", "CODICE", codiceUtente);
                                if (utenteSeparatiAutomaticamente.Count > 0 &&
                                    utenteSeparatiAutomaticamente.First().Key.ToString() == r[47].ToString() &&
                                    utenteSeparatiAutomaticamente.First().Value.ToString() == r[106].ToString())
                                {
                                    Esito.Classe = "Attribuita automaticamente"; //nella stessa scuola dello scorso anno l'alunno e la classe sono uguali all'anno scorso
                                }
                                else
                                {
                                    Esito.Classe = r[0].ToString();
                                }
                                Esito.Codice = r[1].ToString();
                                // Starts from the stored password. The block below may replace it
                                // with a status text, depending on whether a first-access flag row
                                // and an active account exist.
                                string passwordOnline = r[2].ToString();
                                // Password-status failures are contained here and turn only the
                                // password into Error, so the rest of the record is still filled.
                                try
                                {
                                    string attivaPasswordSuPagante = DBTabellaSistema.GetDatoByClasse("ATTIVA_PASSWORD_SU_PAGANTE").ToString().Trim();
                                    Dictionary<string, string> userPasswordFlagChange = new Dictionary<string, string>();
                                    // Payer mode: the flag row is looked up by the payer code
                                    // returned by DBSNPaganti.getCodicePagante, and the
                                    // active-account check runs against SN_PAGANTI by the payer's
                                    // fiscal code from column 35. Pupil mode below uses the pupil
                                    // code for both checks.
                                    if (attivaPasswordSuPagante == "1")
                                    {
                                        userPasswordFlagChange = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_PASSWORD", "R_UTENTE", "PrimoAccesso", "R_UTENTE", DBSNPaganti.getCodicePagante(codiceFiscale));
                                        string codicePagante = r[35].ToString();
                                        Dictionary<string, string> haPassword = DBGNC.getSomeRowsFromTable("SN_PAGANTI", "CODICE", "CODICE", "CODICE_FISCALE", codicePagante);
                                        // Shared decision: no flag row gives Error; an active
                                        // account gives the masked "in uso" text; flag value "1"
                                        // gives the masked "modificata" text; anything else shows
                                        // the plain password with the first-access note.
                                        if (userPasswordFlagChange.Count > 0)
                                        {
                                            if (haPassword.Count > 0)
                                            {
                                                passwordOnline = "******(Password in uso)";
                                            }
                                            else
                                            {
                                                if ((userPasswordFlagChange.First().Value ?? "") == "1")
                                                {
                                                    passwordOnline = "******(Password modificata)";
                                                }
                                                else
                                                {
                                                    passwordOnline = passwordOnline + "(Da cambiare al primo accesso)";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            passwordOnline = "Error";
                                        }
                                    }
                                    else
                                    {
                                        // Pupil mode: both the first-access flag in
                                        // SN_ISCRIZIONI_PASSWORD and the existing account in
                                        // SN_UTENTI are looked up by the pupil code.
                                        userPasswordFlagChange = DBGNC.getSomeRowsFromTable("SN_ISCRIZIONI_PASSWORD", "R_UTENTE", "PrimoAccesso", "R_UTENTE", codiceUtente);
                                        Dictionary<string, string> haPassword = DBGNC.getSomeRowsFromTable("SN_UTENTI", "CODICE", "CODICE", "CODICE", codiceUtente);
                                        if (userPasswordFlagChange.Count > 0)
                                        {
                                            if (haPassword.Count > 0)
                                            {
                                                passwordOnline = "******(Password in uso)";
                                            }
                                            else
                                            {
                                                if ((userPasswordFlagChange.First().Value ?? "") == "1")
                                                {
                                                    passwordOnline = "******(Password modificata)";
                                                }
                                                else
                                                {
                                                    passwordOnline = passwordOnline + "(Da cambiare al primo accesso)";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            passwordOnline = "Error";
                                        }
                                    }
                                }
                                catch
                                {
                                    passwordOnline = "Error";
                                }
                                Esito.Password = passwordOnline;
                                Esito.Cognome = r[3].ToString();
                                Esito.Nome = r[4].ToString();
                                Esito.Indirizzo = r[5].ToString();
                                Esito.Cap = r[6].ToString();
                                Esito.Citta = r[7].ToString();
                                Esito.Provincia = r[8].ToString();
                                Esito.Cittadinanza = r[9].ToString();
                                Esito.CittaNatale = r[10].ToString();
                                Esito.ProvinciaNatale = r[11].ToString();
                                Esito.CodiceFiscale = r[12].ToString();
                                Esito.Sesso = r[13].ToString();
                                Esito.LU = r[14].ToString();
                                Esito.MA = r[15].ToString();
                                Esito.ME = r[16].ToString();
                                Esito.GI = r[17].ToString();
                                Esito.VE = r[18].ToString();
                                Esito.Isee = r[19].ToString();
                                // Calling ToShortDateString after Date renders the value in the
                                // current thread culture. A DBNull column gives an empty string
                                // instead of a conversion error.
                                Esito.ScadenzaIsee = r[20] != DBNull.Value ? Convert.ToDateTime(r[20]).Date.ToShortDateString() : "";
                                Esito.ConsegnaIsee = r[21] != DBNull.Value ? Convert.ToDateTime(r[21]).Date.ToShortDateString() : "";
                                Esito.RilascioIsee = r[22] != DBNull.Value ? Convert.ToDateTime(r[22]).Date.ToShortDateString() : "";
                                Esito.ProtocolloIsee = r[23].ToString();
                                Esito.DataNascita = Convert.ToDateTime(r[24]).ToShortDateString();
                                Esito.CodicePagante = r[25].ToString();
                                Esito.CognomePagante = r[26].ToString();
                                Esito.NomePagante = r[27].ToString();
                                Esito.IndirizzoPagante = r[28].ToString();
                                Esito.CapPagante = r[29].ToString();
                                Esito.CittaPagante = r[30].ToString();
                                Esito.ProvinciaPagante = r[31].ToString();
                                Esito.CittaNatalePagante = r[32].ToString();
                                Esito.ProvinciaNatalePagante = r[33].ToString();
                                Esito.DataNascitaPagante = Convert.ToDateTime(r[34]).ToShortDateString();
                                Esito.CodiceFiscalePagante = r[35].ToString();
                                Esito.Cellulare = r[36].ToString();
                                Esito.Telefono = r[77].ToString();
                                Esito.Email = r[37].ToString();
                                Esito.SmsAttivo = r[38].ToString();
                                Esito.SDD = r[39].ToString();
                                Esito.MAV = r[40].ToString();
                                Esito.Abi = r[41].ToString();
                                Esito.Cab = r[42].ToString();
                                Esito.Cin = r[43].ToString();
                                Esito.ContoCorrente = r[44].ToString();
                                Esito.IBAN = r[45].ToString();
                                // Raw codes for fascia, school, diet, circle and class are kept
                                // aside. They are resolved to descriptions only after the other
                                // fields are filled.
                                string fasciaCodice = r[46].ToString();
                                string scuolaCodice = r[47].ToString();
                                string dietaCodice = r[48].ToString();
                                string circoloCodice = r[70].ToString();
                                string classeCodice = r[106].ToString();
                                Esito.PaeseNascitaPagante = r[49].ToString();
                                Esito.PaesePagante = r[50].ToString();
                                Esito.TipoDocumento = r[51].ToString();
                                // Only the codes CI and PS are expanded; any other stored document
                                // type is shown as is.
                                if (Esito.TipoDocumento == "CI")
                                {
                                    Esito.TipoDocumento = "Carta Identità";
                                }
                                else if (Esito.TipoDocumento == "PS")
                                {
                                    Esito.TipoDocumento = "Passaporto";
                                }

                                Esito.NumeroDocumento = r[52].ToString();
                                Esito.DocumentoRilasciatoDa = r[53].ToString();
                                Esito.ScadenzaDocumento = r[54] != DBNull.Value ? Convert.ToDateTime(r[54]).Date.ToShortDateString() : "";
                                Esito.IsIntestatario = r[55].ToString();
                                Esito.CognomeIntest = r[56].ToString();
                                Esito.NomeIntest = r[57].ToString();
                                Esito.CfiscIntest = r[58].ToString();
                                Esito.IndirizzoIntest = r[59].ToString();
                                Esito.CapIntest = r[60].ToString();
                                Esito.CittaIntest = r[61].ToString();
                                Esito.ProvinciaIntest = r[62].ToString();
                                Esito.PaeseIntest = r[63].ToString();
                                Esito.TelefonoIntest = r[64].ToString();
                                Esito.EmailIntest = r[65].ToString();
                                Esito.BicIntest = r[66].ToString();
                                Esito.BancaIntest = r[67].ToString();
                                Esito.AgenziaIntest = r[68].ToString();
                                Esito.Umr = r[69].ToString();
                                // These settings are re-read for every row. They do not depend on
                                // the row but are copied into the model for the view.
                                Esito.NomeComune = DBTabellaSistema.GetDatoByClasse("COMUNE").ToString();
                                Esito.LinkPortaleGen = DBTabellaSistema.GetDatoByClasse("LINK_PORTALEGEN").ToString();
                                Esito.SetNumeroIvr = DBTabellaSistema.GetDatoByClasse("NUMERI_GEOGRAFICI_NUOVO_IVR").ToString();
                                Esito.SetCellulareIvr = DBTabellaSistema.GetDatoByClasse("SET_NUMERO_CELLULARE_DISDETTA").ToString();
                                Esito.SetOrarioLimiteDalle = DBTabellaSistema.GetDatoByClasse("SET_DALLE_ORE_SCARTA").ToString();
                                Esito.SetOrarioLimiteAlle = DBTabellaSistema.GetDatoByClasse("SET_ALLE_ORE_SCARTA").ToString();
                                Esito.testoFinaleMandatoSDD = DBTabellaSistema.GetDatoByClasse("MANDATO_SDD_TESTO_FINALE").ToString();
                                var iscrizioni = DBSNServizi.getIscrizioniServiziReport(codiceUtente);
                                // With either weekday module active, each service whose
                                // description is refezione, compared case-insensitively, receives
                                // the pupil's SI/NO weekday flags. Other services are left
                                // untouched.
                                if (ConfigurationHelper.activeModules("GIORNI001") || ConfigurationHelper.activeModules("GIORNI002"))
                                {
                                    foreach (var iscrizione in iscrizioni)
                                    {
                                        if (iscrizione.descrizione1.ToLower() == "refezione")
                                        {
                                            iscrizione.LU1 = Esito.LU;
                                            iscrizione.MA1 = Esito.MA;
                                            iscrizione.ME1 = Esito.ME;
                                            iscrizione.GI1 = Esito.GI;
                                            iscrizione.VE1 = Esito.VE;
                                        }
                                    }
                                }
                                Esito.IscrizioneServiziReportModels = iscrizioni;
                                if (DBTabellaSistema.GetDatoByClasse("NOME_DB").ToString().ToLower() == "zalnolix12")
                                {
                                    Esito.PianiDopoScuolaModels = DBSNServizi.getDopoScuolaZalnolix(codiceUtente);
                                }
                                //nuovi parametri
                                Esito.Note = r[71].ToString();
                                Esito.padreLavoro = r[72].ToString();
                                Esito.padreOrario = r[73].ToString();  
                                Esito.madreLavoro = r[74].ToString();
                                Esito.madreOrario = r[75].ToString();
                                Esito.CartaIdentitaTutore = r[76].ToString();
                                //iscrizioneline
                                Dictionary<string, string> fermateRicerca = DBGNC.getSomeRowsFromTable("sn_fermate_trasporto", "CODICE", "DESCRIZIONE", "ID", (r[78] ?? "").ToString());
                                if (fermateRicerca != null && fermateRicerca.Count == 1)
                                {
                                    Esito.fermataTrasporto = fermateRicerca.First().Value;
                                }
                                else
                                {
                                    Esito.fermataTrasporto = "Nessuna.";
                                }
                                Esito.fermataRichiestaTrasporto = (r[79] ?? "").ToString();

                                Esito.TRE_O_PIU_FIGLI = (r[80] ?? "").ToString();
                                Esito.FIGLI_A_CARICO = (r[81] ?? "").ToString();
                                // Column 82 was defaulted to -1 in SQL. Only 0 and 1 map to
                                // sentences; for any other value the property stays null.
                                var modalitaServizi = (r[82] ?? "-1").ToString();
                                if (modalitaServizi == "0")
                                {
                                    Esito.MODALITA_RICEZIONE_SERVIZI = "in formato cartaceo con il conseguente addebito delle spese di spedizione";
                                }
                                if (modalitaServizi == "1")
                                {
                                    Esito.MODALITA_RICEZIONE_SERVIZI = "unicamente mediante spedizione all’indirizzo di posta elettronica che ho indicato, senza addebito delle spese di spedizione";
                                }

                                Esito.Vaccinato = (r[83] ?? "").ToString();
                                Esito.DSU = (r[84] ?? "").ToString();
                                Esito.N_NUCLEO_FAMIGLIARE = (r[85] ?? "").ToString();
                                Esito.DataPresentazioneDSU = r[86] != DBNull.Value ? Convert.ToDateTime(r[86]).Date.ToShortDateString() : "";
                                Esito.DataIscrizione = r[87] != DBNull.Value ? Convert.ToDateTime(r[87]).Date.ToShortDateString() : "";
                                // Converts column 87 to ticks as an integer, for example to sort
                                // enrolments by date.
                                Esito.DataIscrizioneInNumero = (Convert.ToDateTime(r[87]).Ticks).ToString();
                                Esito.DataUltimaModificaIscrizione = r[88] != DBNull.Value ? Convert.ToDateTime(r[88]).Date.ToShortDateString() : "";
                                // An empty or pre-1995 last-change date, such as the 1900-01-01
                                // that an ISNULL-to-empty date can produce, is replaced by the
                                // enrolment date. This keeps the report from showing a
                                // placeholder. The check parses the already formatted string, so
                                // it relies on the same culture used to format it.
                                if (String.IsNullOrEmpty(Esito.DataUltimaModificaIscrizione) || Convert.ToDateTime(Esito.DataUltimaModificaIscrizione).Year < 1995)
                                {
                                    Esito.DataUltimaModificaIscrizione = Esito.DataIscrizione;
                                }
                                Esito.DietaSpeciale = (r[89] ?? "").ToString();
                                Dictionary<string, string> fermateRicerca2 = DBGNC.getSomeRowsFromTable("sn_fermate_trasporto", "CODICE", "DESCRIZIONE", "ID", (r[90] ?? "").ToString());
                                if (fermateRicerca2 != null && fermateRicerca2.Count == 1)
                                {
                                    Esito.fermataTrasportoRitorno = fermateRicerca2.First().Value;
                                }
                                else
                                {
                                    Esito.fermataTrasportoRitorno = "Nessuna.";
                                }
                                Esito.fermataRichiestaTrasportoRitorno = (r[91] ?? "").ToString();
                                // Column 92 was converted to text in SQL, so a bit value arrives
                                // as "1" or "0". A null arrives as empty and yields an empty
                                // DietaShock.
                                if ((r[92] ?? "").ToString() == "1")
                                {
                                    Esito.DietaShock = "SI";
                                }
                                else if ((r[92] ?? "").ToString() == "0")
                                {
                                    Esito.DietaShock = "NO";
                                }
                                else
                                {
                                    Esito.DietaShock = "";
                                }
                                //new
                                if ((r[93] ?? "").ToString().ToUpper() == "SALVATAGGIO_CORRETTO")
                                {
                                    Esito.SalvataggioIscrizione = "Iscrizione completata";
                                }
                                else
                                {
                                    Esito.SalvataggioIscrizione = "Iscrizione da confermare tramite EMAIL e/o SMS";
                                }
                                // Values containing 1900 are treated as no date. That is the value
                                // an ISNULL to '' produces on a SQL Server datetime column. For
                                // example, a stored null arrives as 1900-01-01 and yields an empty
                                // DietaDal.
                                if (!String.IsNullOrEmpty(r[94].ToString()) && !r[94].ToString().Contains("1900"))
                                {
                                    Esito.DietaDal = Convert.ToDateTime(r[94]).ToShortDateString();
                                }
                                else
                                {
                                    Esito.DietaDal = "";
                                }
                                if (!String.IsNullOrEmpty(r[95].ToString()) && !r[95].ToString().Contains("1900"))
                                {
                                    Esito.DietaAl = Convert.ToDateTime(r[95]).ToShortDateString();
                                }
                                else
                                {
                                    Esito.DietaAl = "";
                                }
                                Dictionary<string, string> fermateRicerca3 = DBGNC.getSomeRowsFromTable("sn_fermate_trasporto", "CODICE", "DESCRIZIONE", "ID", (r[96] ?? "").ToString());
                                if (fermateRicerca3 != null && fermateRicerca3.Count == 1)
                                {
                                    Esito.FermataTrasportoOpzionale = fermateRicerca3.First().Value;
                                }
                                else
                                {
                                    Esito.FermataTrasportoOpzionale = "Nessuna.";
                                }
                                Dictionary<string, string> fermateRicerca4 = DBGNC.getSomeRowsFromTable("sn_fermate_trasporto", "CODICE", "DESCRIZIONE", "ID", (r[97] ?? "").ToString());
                                if (fermateRicerca4 != null && fermateRicerca4.Count == 1)
                                {
                                    Esito.FermataTrasportoOpzionaleRitorno = fermateRicerca4.First().Value;
                                }
                                else
                                {
                                    Esito.FermataTrasportoOpzionaleRitorno = "Nessuna.";
                                }
                                Esito.NominativoDelegatoTrasporto1 = (r[98] ?? "").ToString();
                                Esito.NominativoDelegatoTrasporto2 = (r[99] ?? "").ToString();
                                Esito.Civico = (r[100] ?? "").ToString();
                                Esito.CivicoPagante = (r[101] ?? "").ToString();
                                Esito.FamigliaNumerosa = (r[102] ?? "").ToString();
                                Esito.legge104 = (r[103] ?? "").ToString();
                                Esito.inAffidamento = (r[104] ?? "").ToString();
                                Esito.GuidIscrizione = (r[105] ?? "").ToString();

                                // Only in this installation are columns 107 and 108 present and
                                // read. Each stored payment-mode code is replaced by its sentence,
                                // and an unknown code is kept unchanged.
                                if (DBTabellaSistema.GetDatoByClasse("NOME_DB").ToString().ToLower() == "zalnolix12")
                                {
                                    if (r[107] != null)
                                    {
                                        string mpr = r[107].ToString();
                                        // The checks run one after another, not as else-if. None
                                        // of the replacement sentences equals a later code, so at
                                        // most one replacement applies.
                                        if (mpr == "mavdascaricaresuportalegen")
                                        {
                                            mpr = "bollettino MAV on-line da scaricare dal portale genitori, risparmiando l'addebito delle spese di spedizione";
                                        }

                                        if (mpr == "speidizioneindirizzoresidenza")
                                        {
                                            mpr = "bollettino MAV con spedizione all'indirizzo di residenza con il conseguente addebito delle spese di spedizione per ogni bollettino";
                                        }

                                        if (mpr == "domiciliazionebancaria")
                                        {
                                            mpr = "con domiciliazione bancaria";
                                        }

                                        Esito.MODALITA_PAGAMENTO_REFEZIONE_ZALNOLIX = mpr;
                                    }
                                    if (r[108] != null)
                                    {
                                        string mps = r[108].ToString();
                                        // The scuolabus codes map to sentences whose amounts are
                                        // fixed text in this code. They are not computed from any
                                        // data.
                                        if (mps == "unicasoluzione")
                                        {
                                            mps = "in un'unica soluzione(E. 193)";
                                        }

                                        if (mps == "diecirate")
                                        {
                                            mps = "in dieci rate (19,30 ciascuna)";
                                        }

                                        if (mps == "esente")
                                        {
                                            mps = "esente da pagamento ai sensi Legge 104/92";
                                        }

                                        Esito.MODALITA_PAGAMENTO_SCUOLABUS_ZALNOLIX = mps;
                                    }
                                }
                                //ora recupero il restante codice disdetta
                                if (DBTabellaSistema.GetDatoByClasse("ATTIVA_NUOVO_IVR").ToString() == "1")
                                {
                                    Esito.codiceDisdetta = School.Net.DB.DBSNUtenti.CalcolaCodiceDisdettaNuovoIvr(codiceUtente.ToString(), null);
                                }
                                else
                                {
                                    string ini = DBTabellaSistema.GetDatoByClasse("PREFISSO_SMS").ToString().Trim();
                                    Esito.codiceDisdetta = ini + codiceUtente.ToString() + (int.Parse(r[1].ToString()) % 93).ToString().PadLeft(2, '0');
                                }
                                // ANNO_SCOLASTICO is expected to hold two numeric years separated
                                // by '-' or '/'.
                                string annoScolastico = DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString();
                                annoScolastico.Replace('-', '/');
                                // When enrolments target the following year, both years are
                                // incremented and joined with '/'. For example, parts 10 and 11
                                // become 11/12. A value without two numeric parts throws here and
                                // makes Create return null.
                                if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                                {
                                    string[] annoscolasticoTest = annoScolastico.Replace('-', '/').Split('/');
                                    annoscolasticoTest[0] = (Convert.ToInt32(annoscolasticoTest[0]) + 1).ToString();
                                    annoscolasticoTest[1] = (Convert.ToInt32(annoscolasticoTest[1]) + 1).ToString();
                                    annoScolastico = annoscolasticoTest[0] + "/" + annoscolasticoTest[1];
                                }
                                Esito.AnnoScolasticoIscrizione = annoScolastico;
                                // Resolves the fascia code through DBSNUtenti.getFasciaDesc. If
                                // several entries come back the last one wins; if none come back
                                // Fascia stays null.
                                if (fasciaCodice != "")
                                {
                                    Dictionary<string, string> fasceOutPut = DBSNUtenti.getFasciaDesc(fasciaCodice);
                                    if (fasceOutPut.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, string> kvp in fasceOutPut)
                                        {
                                            Esito.Fascia = kvp.Value;
                                        }
                                    }
                                }
                                else
                                {
                                    Esito.Fascia = "";
                                }
                                // Circle, school and diet codes are resolved the same way, as
                                // descriptions keyed by CODICE. Only the circle description is
                                // upper-cased.
                                if (circoloCodice != "")
                                {
                                    Dictionary<string, string> circoloOutPut = DBGNC.getSomeRowsFromTable("SN_CIRCOLI", "CODICE", "DESCRIZIONE", "CODICE", circoloCodice);
                                    if (circoloOutPut.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, string> kvp in circoloOutPut)
                                        {
                                            Esito.Circolo = kvp.Value.ToUpper();
                                        }
                                    }
                                }
                                else
                                {
                                    Esito.Circolo = "";
                                }
                                if (scuolaCodice != "")
                                {
                                    Dictionary<string, string> scuolaOutPut = DBGNC.getSomeRowsFromTable("SN_SCUOLE", "CODICE", "DESCRIZIONE", "CODICE", scuolaCodice);
                                    if (scuolaOutPut.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, string> kvp in scuolaOutPut)
                                        {
                                            Esito.Scuola = kvp.Value;
                                        }
                                    }
                                }
                                else
                                {
                                    Esito.Scuola = "";
                                }
                                if (dietaCodice != "")
                                {
                                    Dictionary<string, string> dietaOutPut = DBGNC.getSomeRowsFromTable("SN_DIETE", "CODICE", "DESCRIZIONE", "CODICE", dietaCodice);
                                    if (dietaOutPut.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, string> kvp in dietaOutPut)
                                        {
                                            Esito.Dieta = kvp.Value;
                                        }
                                    }
                                }
                                else
                                {
                                    Esito.Dieta = "";
                                }

                                // Builds the folder name for attachments, as years joined by '-'.
                                // This uses a separate form from AnnoScolasticoIscrizione, so the
                                // two must not be mixed.
                                bool flagAnnoSuccessivoIscrizioni = false;
                                string ANNO_SCOLASTICO_ISCR = "";
                                if (DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO_ISCRIZIONI").ToString().Trim().ToLower() == "successivo")
                                {
                                    flagAnnoSuccessivoIscrizioni = true;
                                }
                                if (!flagAnnoSuccessivoIscrizioni)
                                {
                                    // Takes the first four characters of ANNO_SCOLASTICO as year Y
                                    // and yields Y-(Y+1), or (Y+1)-(Y+2) for next-year enrolments.
                                    // The setting must be at least four characters long and start
                                    // with digits.
                                    ANNO_SCOLASTICO_ISCR = int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)).ToString() + "-" + (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString();
                                }
                                else
                                {
                                    ANNO_SCOLASTICO_ISCR = (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 1).ToString() + "-" + (int.Parse(DBTabellaSistema.GetDatoByClasse("ANNO_SCOLASTICO").ToString().Substring(0, 4)) + 2).ToString();
                                }
                                List<ReportAllegati> reportAllegati = new List<ReportAllegati>();
                                if (ConfigurationHelper.activeModules("ALLEG001"))
                                {
                                    // Uses HttpContext.Current to map the virtual path, so this
                                    // branch works only while handling an ASP.NET request. The
                                    // folder is per school year and per fiscal code as passed to
                                    // Create.
                                    string allegatiUploadPath = System.Web.HttpContext.Current.Server.MapPath("~/Contenuto/Allegati/" + ANNO_SCOLASTICO_ISCR + "/" + codiceFiscale + "/");
                                    if (System.IO.Directory.Exists(allegatiUploadPath))
                                    {
                                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(allegatiUploadPath);
                                        System.IO.FileInfo[] fiArr = di.GetFiles();
                                        if (fiArr.Length > 0)
                                        {
                                            foreach (System.IO.FileInfo f in fiArr)
                                            {
                                                string nomeFile = f.Name;
                                                // The comparison is case-insensitive. It skips the
                                                // three PDFs named fiscal code + informativa,
                                                // iscrizione or credenziali, so only files uploaded
                                                // by the user are listed.
                                                if (nomeFile.ToLower() != codiceFiscale.ToLower() + "informativa.pdf"
                                                    && nomeFile.ToLower() != codiceFiscale.ToLower() + "iscrizione.pdf"
                                                    && nomeFile.ToLower() != codiceFiscale.ToLower() + "credenziali.pdf")
                                                {
                                                    reportAllegati.Add(new ReportAllegati
                                                    {
                                                        NomeAllegato = nomeFile
                                                    });
                                                }
                                            }
                                        }
                                    }
                                }
                                Esito.Allegati = reportAllegati;
                                //frasi non obbligatorie lette
                                List<TestoDichiara> arrayFrasi = new List<TestoDichiara>();
                                // Declarations the user accepted for this pupil code. A null
                                // result is normalised to an empty list on the next line, so the
                                // view can iterate it without a null check.
                                arrayFrasi = DBSNUtenti.GetDichiarazioniAccept(codiceUtente);
                                if (arrayFrasi == null) { Esito.FrasiDichiara = new List<TestoDichiara>(); }
                                else { Esito.FrasiDichiara = arrayFrasi; }
                                //Delegati alla vigilanza
                                Esito.DelegatiAccesso = DBSNDelegatiAccesso.getDelegatiAccessoReport(codiceUtente);
                                // Counted only after the whole row has been processed without an
                                // exception.
                                i += 1;
                            }
                        }
                        // Closing here releases the connection before returning. The enclosing
                        // using would also dispose it.
                        connection.Close();

                        // Exactly one matching enrolment is required. No match, or several rows
                        // (for example one fiscal code on two enrolments), returns null.
                        if (i == 1)
                        {
                            return Esito;
                        }
                        else
                        {
                            return null;
                        }
                    }
                    catch (Exception e)
                    {
                        // Logs the full exception text and returns null. Callers cannot tell a
                        // read failure from a missing enrolment.
                        DBGNC.writeLog("Errore in DatiIscrizioneUtenteModels in fase di lettura su DB: " + e.ToString());
                        connection.Close();
                        return null;
                    }
                }
                }
                catch (Exception e)
                {
                    // Same handling as the inner handler, with a different log prefix for failures
                    // before the read started.
                    DBGNC.writeLog("Errore in DatiIscrizioneUtenteModels: " + e.ToString());
                    connection.Close();
                    return null;
                }
            }
        }
    }
}
