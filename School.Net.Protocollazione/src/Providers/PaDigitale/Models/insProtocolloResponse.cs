/*
 * Maps the XML reply to a protocol insertion onto objects for XmlSerializer: the root element
 * xapirest holds one insProtocollo_Result, whose children fill InsProtocolloResult by element
 * name.
 */
using System;
using System.Web;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.PaDigitale.Models
{
    [XmlRoot(ElementName = "xapirest")]
    public class insProtocolloResponse
    {
        [XmlElement(ElementName = "insProtocollo_Result")]
        public InsProtocolloResult InsProtocolloResult { get; set; }
    }
    [XmlRoot(ElementName = "insProtocollo_Result")]
    public class InsProtocolloResult
    {
        [XmlElement(ElementName = "RESULT")]
        public string RESULT { get; set; }
        /// <summary>
        /// Int32 and DateTime members are parsed as XML schema values, so non-numeric or empty text
        /// makes deserialization throw, while an absent element leaves 0 or DateTime.MinValue.
        /// </summary>
        [XmlElement(ElementName = "IdProto")]
        public Int32 IdProto { get; set; }
        [XmlElement(ElementName = "Anno")]
        public Int32 Anno { get; set; }
        [XmlElement(ElementName = "Numero")]
        public Int32 Numero { get; set; }
        [XmlElement(ElementName = "Sezione")]
        public string Sezione { get; set; }
        /// <summary>
        /// DataProtocollo is kept as a raw string, unlike OraProtocollo, so its format is not
        /// checked here.
        /// </summary>
        [XmlElement(ElementName = "DataProtocollo")]
        public string DataProtocollo { get; set; }
        [XmlElement(ElementName = "OraProtocollo")]
        public DateTime OraProtocollo { get; set; }
        [XmlElement(ElementName = "IdAOO")]
        public Int32 IdAOO { get; set; }
        [XmlElement(ElementName = "DenominazioneAOO")]
        public string DenominazioneAOO { get; set; }
    }
}
