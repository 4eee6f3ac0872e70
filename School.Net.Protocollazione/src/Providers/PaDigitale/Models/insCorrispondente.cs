/*
 * Defines the call that creates a correspondent. The request flattens its non-empty properties
 * into query parameters named after them. The reply classes read the xapirest XML, which holds a
 * result code and the new subject code.
 */
namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
    using System;
    using System.Xml.Serialization;
    using System.Reflection;


    /// <summary>
    /// The document element must be xapirest for XmlSerializer to accept the reply.
    /// </summary>
    [XmlRoot(ElementName = "xapirest")]
    public class insCorrispondenteResponse
    {
        [XmlElement(ElementName = "insCorrispondente_Result")]
        public InsCorrispondenteResult InsCorrispondenteResult { get; set; }
    }

    [XmlRoot(ElementName = "insCorrispondente_Result")]
    public class InsCorrispondenteResult
    {
        /// <summary>
        /// Result code. InserisciProtocollo treats "s" in any letter case as success, and the local
        /// fallback in Services uses "-1".
        /// </summary>
        [XmlElement(ElementName = "RESULT")]
        public string RESULT { get; set; }
        /// <summary>
        /// Code of the created correspondent. An empty value makes InserisciProtocollo stop without
        /// registering the protocol.
        /// </summary>
        [XmlElement(ElementName = "CodiceSoggetto")]
        public string CodiceSoggetto { get; set; }
    }

    /// <summary>
    /// Registry record for a new correspondent. InsCorrispondente sets only Cognome, Nome,
    /// CodiceFiscale and TipoPersona, so the other properties stay null and are left out of the
    /// query.
    /// </summary>
    public class insCorrispondenteRequest
    {
        public string PRCORE03_99991007_TipoPersona { get; set; }

        public string PRCORE03_99991007_Denominazione { get; set; }
        public string PRCORE03_99991007_CodiceRappresentanteLegale { get; set; }
        public string PRCORE03_99991007_QualitaRappresentanteLegale { get; set; }
        public string PRCORE03_99991007_TipoSocieta { get; set; }
        public string PRCORE03_99991007_NumeroIscrizioneAlbo { get; set; }
        public string PRCORE03_99991007_CodiceAlbo { get; set; }
        public string PRCORE03_99991007_ProvinciaAlbo { get; set; }
        public string PRCORE03_99991007_DataIscrizioneAlbo { get; set; }
        public string PRCORE03_99991007_NumeroIscrizioneCCIAA { get; set; }
        public string PRCORE03_99991007_Cognome { get; set; }
        public string PRCORE03_99991007_Nome { get; set; }
        public string PRCORE03_99991007_Sesso { get; set; }
        public string PRCORE03_99991007_DataDiNascita { get; set; }
        public string PRCORE03_99991007_ComuneDiNascita { get; set; }
        public string PRCORE03_99991007_CodiceFiscale { get; set; }
        public string PRCORE03_99991007_PartitaIVA { get; set; }
        public string PRCORE03_99991007_PartitaIVAEstera { get; set; }
        public string PRCORE03_99991007_DenominazioneDitta { get; set; }
        public string PRCORE03_99991007_Telefono { get; set; }
        public string PRCORE03_99991007_Cellulare { get; set; }
        public string PRCORE03_99991007_Fax { get; set; }
        public string PRCORE03_99991007_IndirizzoResidenza { get; set; }
        public string PRCORE03_99991007_ComuneResidenza { get; set; }
        public string PRCORE03_99991007_ProvinciaResidenza { get; set; }
        public string PRCORE03_99991007_CAPResidenza { get; set; }
        public string PRCORE03_99991007_LocalitaResidenza { get; set; }
        public string PRCORE03_99991007_NazioneResidenza { get; set; }
        public string PRCORE03_99991007_NazioneCittadinanza { get; set; }
        public string PRCORE03_99991007_TitoloDiStudio { get; set; }
        public string PRCORE03_99991007_Professione { get; set; }
        public string PRCORE03_99991007_TitoloOnorario { get; set; }

        /// <summary>
        /// Non-empty values are percent-encoded and joined with &amp;, in reflection order, and
        /// property names are used verbatim. Setting only Cognome to de Luca gives
        /// PRCORE03_99991007_Cognome=de%20Luca; with nothing set the result is an empty string.
        /// </summary>
        public string ToStringRequest()
        {
            var s = "";

            PropertyInfo[] properties = this.GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                if (properties[i].CanRead)
                {
                    object value = properties[i].GetValue(this, null);

                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                    {
                        if (s.Length > 0)
                        {
                            s += "&";
                        }

                        s += properties[i].Name + "=" + Uri.EscapeDataString(value.ToString());
                    }
                }
            }

            return s;
        }

    }
}
