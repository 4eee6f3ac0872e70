/*
 * Defines the correspondent search call. The request object flattens its non-empty properties into
 * query parameters named exactly after the properties. The response classes map the xapirest XML
 * reply for XmlSerializer: a result code, a count and a sequence of matching correspondents.
 */
using System.Collections.Generic;

namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Reflection;


    /// <summary>
    /// Search filters. The property names are the wire parameter names, so renaming one changes
    /// what the service receives.
    /// </summary>
    public class getElencoCorrispondentiRequest
    {

        public string PRCORE03_99991006_CodiceCorrispondente { get; set; }
        public string PRCORE03_99991006_TipoPersona { get; set; }
        public string PRCORE03_99991006_Cognome { get; set; }
        public string PRCORE03_99991006_Nome { get; set; }
        public string PRCORE03_99991006_CodiceFiscale { get; set; }
        public string PRCORE03_99991006_PartitaIVA { get; set; }
        public string PRCORE03_99991006_PartitaIVAEstera { get; set; }
        public string PRCORE03_99991006_EseguiUguale { get; set; }
        public string PRCORE03_99991006_ComuneResidenza { get; set; }
        public string PRCORE03_99991006_DesComuneResidenza { get; set; }
        public string PRCORE03_99991006_LikeComuneResidenza { get; set; }
        public string PRCORE03_99991006_ComuneNascita { get; set; }
        public string PRCORE03_99991006_LikeComuneNascita { get; set; }
        public string PRCORE03_99991006_DesComuneNascita { get; set; }



        /// <summary>
        /// Joins name=value pairs with &amp;, percent-encoding each value and skipping null or
        /// empty ones. The order follows the order reflection returns, which .NET does not
        /// guarantee. Setting only Cognome to de Luca gives PRCORE03_99991006_Cognome=de%20Luca,
        /// and an all-empty request gives an empty string.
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

    /// <summary>
    /// Root of the reply; XmlSerializer requires the document element to be named xapirest.
    /// </summary>
    [XmlRoot(ElementName = "xapirest")]
    public class getElencoCorrispondentiResponse
    {
        [XmlElement(ElementName = "getElencoCorrispondenti_Result")]
        public GetElencoCorrispondentiResult GetElencoCorrispondentiResult { get; set; }
    }

    /// <summary>
    /// This XmlRoot only matters if the type is deserialized on its own. When nested under the
    /// response, the XmlElement on the parent property decides the element name.
    /// </summary>
    [XmlRoot(ElementName = "getElencoCorrispondenti_Result")]
    public class GetElencoCorrispondentiResult
    {
        [XmlElement(ElementName = "RESULT")]
        public string RESULT { get; set; }
        /// <summary>
        /// With no attribute, XmlSerializer matches this to an element named NumCorrispondenti.
        /// InserisciProtocollo compares it to "0" as text.
        /// </summary>
        public string NumCorrispondenti { get; set; }
        [XmlElement(ElementName = "SEQ_Corrispondente")]
        public SEQCorrispondente SeqCorrispondente { get; set; }
    }

    [XmlRoot(ElementName = "SEQ_Corrispondente")]
    public class SEQCorrispondente
    {
        /// <summary>
        /// Each repeated Corrispondente child becomes one list entry.
        /// </summary>
        [XmlElement(ElementName = "Corrispondente")]
        public List<Corrispondente> ListCorrispondenti { get; set; }
    }

    /// <summary>
    /// One match. Every field stays a string, including DataNascita, so no date parsing happens
    /// here.
    /// </summary>
    [XmlRoot(ElementName = "Corrispondente")]
    public class Corrispondente
    {
        [XmlElement(ElementName = "CodiceSoggetto")]
        public string CodiceSoggetto { get; set; }
        [XmlElement(ElementName = "TipoPersona")]
        public string TipoPersona { get; set; }
        [XmlElement(ElementName = "Nome")]
        public string Nome { get; set; }
        [XmlElement(ElementName = "Cognome")]
        public string Cognome { get; set; }
        [XmlElement(ElementName = "DataNascita")]
        public string DataNascita { get; set; }
        [XmlElement(ElementName = "ComuneNascita")]
        public string ComuneNascita { get; set; }
        [XmlElement(ElementName = "CodiceFiscale")]
        public string CodiceFiscale { get; set; }
        [XmlElement(ElementName = "PartitaIVA")]
        public string PartitaIVA { get; set; }
        [XmlElement(ElementName = "PartitaIVAEstera")]
        public string PartitaIVAEstera { get; set; }
        [XmlElement(ElementName = "IndirizzoResidenza")]
        public string IndirizzoResidenza { get; set; }
        [XmlElement(ElementName = "LocalitaResidenza")]
        public string LocalitaResidenza { get; set; }
        [XmlElement(ElementName = "ComuneResidenza")]
        public string ComuneResidenza { get; set; }
        [XmlElement(ElementName = "ProvinciaResidenza")]
        public string ProvinciaResidenza { get; set; }
        [XmlElement(ElementName = "CapResidenza")]
        public string CapResidenza { get; set; }
        [XmlElement(ElementName = "IndirizzoEmail")]
        public string IndirizzoEmail { get; set; }
        [XmlElement(ElementName = "IndirizzoPEC")]
        public string IndirizzoPEC { get; set; }
    }
}
