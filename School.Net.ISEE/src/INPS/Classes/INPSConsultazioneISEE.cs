namespace School.Net.ISEE.INPS.Classes
{
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://inps.it/ISEERiforma")]
    public enum TypeAttestazioneOrdinarioStudenteUniversitarioISEEUniStudAttrattoElementoNucleoAttrattoRapportoConDichiarante {
        
        /// <remarks/>
        D,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        MA,
        
        /// <remarks/>
        FC,
        
        /// <remarks/>
        FNC,
        
        /// <remarks/>
        P,
        
        /// <remarks/>
        GNC,
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://inps.it/ISEERiforma")]
    public enum TypeAttestazioneRidottoComponenteNucleoRistrettoRelazioneConBeneficiario {
        
        /// <remarks/>
        B,
        
        /// <remarks/>
        C,
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        FC,
        
        /// <remarks/>
        FNC,
        
        /// <remarks/>
        MA,
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://inps.it/ISEERiforma")]
    public enum TypeAttestazioneRidottoCorrente {
        
        /// <remarks/>
        SI,
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://inps.it/ISEERiforma")]
    public enum TypeAttestazioneVariazioneTipoVariazione {
        
        /// <remarks/>
        Contestazione,
        
        /// <remarks/>
        Ricalcolo,
        
        /// <remarks/>
        Integrazione,
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://inps.it/ISEERiforma")]
    public enum TypePrestazioneDaErogare {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.01")]
        A101,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.02")]
        A102,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.03")]
        A103,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.04")]
        A104,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.05")]
        A105,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.06")]
        A106,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.07")]
        A107,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.08")]
        A108,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.09")]
        A109,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.10")]
        A110,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.11")]
        A111,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.12")]
        A112,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.13")]
        A113,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.14")]
        A114,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.15")]
        A115,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.16")]
        A116,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.17")]
        A117,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.18")]
        A118,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.19")]
        A119,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A1.20")]
        A120,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.01")]
        A201,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.02")]
        A202,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.03")]
        A203,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.04")]
        A204,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.05")]
        A205,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.06")]
        A206,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.07")]
        A207,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.08")]
        A208,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.09")]
        A209,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.10")]
        A210,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.11")]
        A211,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A2.12")]
        A212,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A3.01")]
        A301,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A3.02")]
        A302,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("A3.03")]
        A303,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Z9.99")]
        Z999,
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://inps.it/ISEERiforma")]
    public enum TypeStatoDomandaPrestazione {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Da Erogare")]
        DaErogare,
        
        /// <remarks/>
        Erogata,
    }
}
