using System;
using System.Xml.Serialization;

namespace School.Net.ISEE.INPS.Classes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://inps.it/ISEERiforma")]
    [System.Xml.Serialization.XmlRootAttribute("EsitoAttestazione", Namespace = "http://inps.it/ISEERiforma", IsNullable = false)]
    public class TypeEsitoConsultazioneAttestazione
    {

        private TypeAttestazione attestazioneField;

        public TypeAttestazione Attestazione
        {
            get
            {
                return this.attestazioneField;
            }
            set
            {
                this.attestazioneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneRidotto
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneVariazione
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOmissioneDifformita
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioComponenteSocioSanitarieRes
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAttrattaElementoNucleoAttratto
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public enum TypeAttestazioneOrdinarioCorrente
    {

        SI,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public enum TypeAttestazioneOrdinarioComponenteNucleoRapportoConDichiarante
    {

        D,

        C,

        F,

        MA,

        FC,

        FNC,

        P,

        GNC,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public enum TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoCompAggiuntivaElementoNucleoAttrattoRapportoConDichiarante
    {

        D,

        C,

        F,

        MA,

        FC,

        FNC,

        P,

        GNC,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://inps.it/ISEERiforma", IncludeInSchema = false)]
    public enum ItemChoiceType
    {

        ISEEMinAgg,

        ISEEMinAttr,

        ISEENonCalcolabile,

        ISEEOrd,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://inps.it/ISEERiforma", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {

        ISEENonCalcolabile,

        ISEEOrd,

        ISEEUniAgg,

        ISEEUniAttr,

        ISEEUniStudAttratto,

        ISEEUniStudAttrattoCompAggiuntiva,

        ISEEUniStudAttrattoCompAttratta,
    }
}
