using System.Web;

namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{ 
    /// <summary>
    /// NOTE: per tutte le proprietà con nome del tipo PRCORE03_99991009_{xxxxx}, xxxxx corrisponde al campo 'Variabile Operativa' del modulo utente da PaDigitale 2009
    /// </summary>
    public class insProtocolloRequest
    {
        /// <summary>
        /// Il campo "PRCORE03_99991009_IDAOO" prevede l'inserimento del codice dell’area organizzativa omogenea pertinente come ereditato dalla selezione della voce di titolario scelta.
        /// Questo campo è obbligatorio.
        /// Valida se presente e corrisponde ad un numero.
        /// </summary>
        public string PRCORE03_99991009_IDAOO { get; set; }

        /// <summary>
        /// Il campo "PRCORE03_99991009_Sezione" prevede l'inserimento del prefisso del numero di protocollo (Normale / Riservato /).
        /// Especificare N per protocollazione Normale  o R per protocollazione Riservata.
        /// Questo campo è necessario solo se si utilizza la numerazione a Sezione (vedi amministrazione sistema).
        /// </summary>
        public string PRCORE03_99991009_Sezione { get; set; }

        /// <summary>
        /// Il campo "PRCORE03_99991009_Oggetto" prevede l'inserimento dell’oggetto della lettera.
        /// Questo campo è obbligatorio.
        /// Valida se presente e corrisponde alla stringa dell’oggetto (255 caratteri alfanumerici).
        /// </summary>
        public string PRCORE03_99991009_Oggetto { get; set; }

        /// <summary>
        /// Il campo "PRCORE03_99991009_Utente_Registratore" prevede l'inserimento del nome dell’utente registratore come presente in PaDigitale.
        /// Questo campo è da verificare.
        /// Verifica che il campo esista, continua prendendo l’ID del UOR del campo e prendendo poi il codice angrafica dell’utente. Verifica che il campo “Protocollatore/registratore” faccia parte della lista.
        /// </summary>
        public string PRCORE03_99991009_Utente_Registratore { get; set; }

        /// <summary>
        /// Il campo "PRCORE03_99991009_TipoMezzo" prevede l'inserimento del tipo di mezzo di trasmissione del documento
        /// </summary>
        public string PRCORE03_99991009_TipoMezzo { get; set; }
        public string PRCORE03_99991009_TipoDocumento { get; set; }
        public string PRCORE03_99991009_DataLettera { get; set; }
        public string PRCORE03_99991009_NumeroLettera { get; set; }
        public string PRCORE03_99991009_DataRicezione { get; set; }
        public string PRCORE03_99991009_OraRicezione { get; set; }
        public string PRCORE03_99991009_AnnoCarteggio { get; set; }
        public string PRCORE03_99991009_NumeroCarteggio { get; set; }
        public string PRCORE03_99991009_Urgente { get; set; }
        public string PRCORE03_99991009_Riservato { get; set; }
        public string PRCORE03_99991009_DataScadenzaRiserva { get; set; }
        public string PRCORE03_99991009_UtenteRiserva { get; set; }
        public string PRCORE03_99991009_CodAmm_RifEst { get; set; }
        public string PRCORE03_99991009_CodAOO_RifEst { get; set; }
        public string PRCORE03_99991009_DenominazioneAOO_RifEst { get; set; }
        public string PRCORE03_99991009_AnnoProtocollo_RifEst { get; set; }
        public string PRCORE03_99991009_NumeroProtocollo_RifEst { get; set; }
        public string PRCORE03_99991009_DataProtocollo_RifEst { get; set; }
        public string PRCORE03_99991009_Annotazioni { get; set; }
        public string PRCORE03_99991009_No_Avvio_Iter { get; set; }
        public string PRCORE03_99991009_IdFascicolo { get; set; }
        public string PRCORE03_99991009_GeneraFS { get; set; }
        public string PRCORE03_99991009_RecuperaFascicoloDaCarteggio { get; set; }
        public string PRCORE03_99991009_OggettoFascicolo { get; set; }
        public string PRCORE03_99991009_IdentificativoFascicolo { get; set; }
        public string PRCORE03_99991009_FormaAggregazione { get; set; }
        public string PRCORE03_99991009_TipoDiChiusuraFascicolo { get; set; }
        public string PRCORE03_99991009_CodiceSoggettoFascicolo { get; set; }
        public string PRCORE03_99991009_Non_Aggiungere_Classe_Doc_Fascicolo { get; set; }
        public string PRCORE03_99991009_cod_pratica { get; set; }
        public string PRCORE03_99991009_No_Trasformazione_PDF { get; set; }
        public string PRCORE03_99991009_email_id { get; set; }
        public string PRCORE03_99991009_CheckInvioRicevutaProtocollazione { get; set; }
        public string PRCORE03_99991009_Invio_Immediato_PEC { get; set; }
        public string PRCORE03_99991009_Oggetto_PEC { get; set; }
        public string PRCORE03_99991009_RichiestaConfermaRicezione_PEC { get; set; }
        public string PRCORE03_99991009_Testo_PEC { get; set; }
        public string PRCORE03_99991009_TipoInvio_PEC { get; set; }
        public string PRCORE03_99991009_GeneraTimbroDigitale { get; set; }
        public string PRCORE03_99991009_ModoInvioCopiaAllegati_PEC { get; set; }
        public string PRCORE03_99991009_InvioNotificaProtocollazione { get; set; }
        public string PRCORE03_99991009_Num_Uffici_Destinatari { get; set; }
        public string PRCORE03_99991009_Num_Allegati { get; set; }
        public string PRCORE03_99991009_Num_Corrispondenti { get; set; }

        public string ToStringRequest()
        {
            string s = "";
            var properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].CanRead)
                {
                    object value = properties[i].GetValue(this, null);
                    if ((value != null) && (!string.IsNullOrEmpty(value.ToString()))) 
                    {
                        if (s.Length > 0)
                        {
                            s += "&";
                        }
                        s += properties[i].Name + "=" + HttpUtility.UrlEncode(value.ToString());
                    }
                }
            }

            return s;
        }
    }
}
