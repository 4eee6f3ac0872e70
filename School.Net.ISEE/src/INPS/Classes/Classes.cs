using System;
using System.Xml.Serialization;

namespace School.Net.ISEE.INPS.Classes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://inps.it/ISEERiforma")]
    [System.Xml.Serialization.XmlRootAttribute("Attestazione", Namespace = "http://inps.it/ISEERiforma", IsNullable = false)]
    public class TypeAttestazione
    {

        private TypeAttestazioneOrdinario ordinarioField;

        private TypeAttestazioneRidotto[] ridottoField;

        private TypeAttestazioneVariazione variazioneField;

        private TypeAttestazioneOmissioneDifformita[] omissioneDifformitaField;

        private string codiceFiscaleDichiaranteField;

        private string numeroProtocolloDSUField;

        private System.DateTime dataPresentazioneField;

        private System.DateTime dataValiditaField;

        private string protocolloMittenteField;

        private System.DateTime dataScadenzaDSUCorrenteField;

        private bool dataScadenzaDSUCorrenteFieldSpecified;

        public TypeAttestazioneOrdinario Ordinario
        {
            get
            {
                return this.ordinarioField;
            }
            set
            {
                this.ordinarioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Ridotto")]
        public TypeAttestazioneRidotto[] Ridotto
        {
            get
            {
                return this.ridottoField;
            }
            set
            {
                this.ridottoField = value;
            }
        }

        public TypeAttestazioneVariazione Variazione
        {
            get
            {
                return this.variazioneField;
            }
            set
            {
                this.variazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OmissioneDifformita")]
        public TypeAttestazioneOmissioneDifformita[] OmissioneDifformita
        {
            get
            {
                return this.omissioneDifformitaField;
            }
            set
            {
                this.omissioneDifformitaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceFiscaleDichiarante
        {
            get
            {
                return this.codiceFiscaleDichiaranteField;
            }
            set
            {
                this.codiceFiscaleDichiaranteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumeroProtocolloDSU
        {
            get
            {
                return this.numeroProtocolloDSUField;
            }
            set
            {
                this.numeroProtocolloDSUField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DataPresentazione
        {
            get
            {
                return this.dataPresentazioneField;
            }
            set
            {
                this.dataPresentazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DataValidita
        {
            get
            {
                return this.dataValiditaField;
            }
            set
            {
                this.dataValiditaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloMittente
        {
            get
            {
                return this.protocolloMittenteField;
            }
            set
            {
                this.protocolloMittenteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DataScadenzaDSUCorrente
        {
            get
            {
                return this.dataScadenzaDSUCorrenteField;
            }
            set
            {
                this.dataScadenzaDSUCorrenteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataScadenzaDSUCorrenteSpecified
        {
            get
            {
                return this.dataScadenzaDSUCorrenteFieldSpecified;
            }
            set
            {
                this.dataScadenzaDSUCorrenteFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinario
    {

        private TypeAttestazioneOrdinarioComponenteNucleo[] nucleoFamiliareField;

        private TypeAttestazioneOrdinarioISEEOrdinario iSEEOrdinarioField;

        private TypeAttestazioneOrdinarioComponenteMinorenne[] iSEEMinField;

        private TypeAttestazioneOrdinarioStudenteUniversitario[] iSEEUniField;

        private TypeAttestazioneOrdinarioComponenteSocioSanitarieRes[] iSEESocioSanResField;

        private TypeAttestazioneOrdinarioCorrente correnteField;

        private bool correnteFieldSpecified;

        private System.DateTime dataPresentazioneModuloSostitutivoField;

        private bool dataPresentazioneModuloSostitutivoFieldSpecified;

        private string protocolloDSUModuloSostitutivoField;

        [System.Xml.Serialization.XmlArrayItemAttribute("ComponenteNucleo", IsNullable = false)]
        public TypeAttestazioneOrdinarioComponenteNucleo[] NucleoFamiliare
        {
            get
            {
                return this.nucleoFamiliareField;
            }
            set
            {
                this.nucleoFamiliareField = value;
            }
        }

        public TypeAttestazioneOrdinarioISEEOrdinario ISEEOrdinario
        {
            get
            {
                return this.iSEEOrdinarioField;
            }
            set
            {
                this.iSEEOrdinarioField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ComponenteMinorenne", IsNullable = false)]
        public TypeAttestazioneOrdinarioComponenteMinorenne[] ISEEMin
        {
            get
            {
                return this.iSEEMinField;
            }
            set
            {
                this.iSEEMinField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("StudenteUniversitario", IsNullable = false)]
        public TypeAttestazioneOrdinarioStudenteUniversitario[] ISEEUni
        {
            get
            {
                return this.iSEEUniField;
            }
            set
            {
                this.iSEEUniField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ComponenteSocioSanitarieRes", IsNullable = false)]
        public TypeAttestazioneOrdinarioComponenteSocioSanitarieRes[] ISEESocioSanRes
        {
            get
            {
                return this.iSEESocioSanResField;
            }
            set
            {
                this.iSEESocioSanResField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypeAttestazioneOrdinarioCorrente Corrente
        {
            get
            {
                return this.correnteField;
            }
            set
            {
                this.correnteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorrenteSpecified
        {
            get
            {
                return this.correnteFieldSpecified;
            }
            set
            {
                this.correnteFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime DataPresentazioneModuloSostitutivo
        {
            get
            {
                return this.dataPresentazioneModuloSostitutivoField;
            }
            set
            {
                this.dataPresentazioneModuloSostitutivoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataPresentazioneModuloSostitutivoSpecified
        {
            get
            {
                return this.dataPresentazioneModuloSostitutivoFieldSpecified;
            }
            set
            {
                this.dataPresentazioneModuloSostitutivoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloDSUModuloSostitutivo
        {
            get
            {
                return this.protocolloDSUModuloSostitutivoField;
            }
            set
            {
                this.protocolloDSUModuloSostitutivoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeAttestazioneOrdinarioComponenteNucleo
    {

        private TypeAttestazioneOrdinarioComponenteNucleoRapportoConDichiarante rapportoConDichiaranteField;

        private string cognomeField;

        private string nomeField;

        private string codiceFiscaleField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypeAttestazioneOrdinarioComponenteNucleoRapportoConDichiarante RapportoConDichiarante
        {
            get
            {
                return this.rapportoConDichiaranteField;
            }
            set
            {
                this.rapportoConDichiaranteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cognome
        {
            get
            {
                return this.cognomeField;
            }
            set
            {
                this.cognomeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceFiscale
        {
            get
            {
                return this.codiceFiscaleField;
            }
            set
            {
                this.codiceFiscaleField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://inps.it/ISEERiforma")]
    public class TypeCompAggiuntiva
    {

        private TypeCompAggiuntivaComponenteAttrattaAggiuntiva componenteAttrattaAggiuntivaField;

        public TypeCompAggiuntivaComponenteAttrattaAggiuntiva ComponenteAttrattaAggiuntiva
        {
            get
            {
                return this.componenteAttrattaAggiuntivaField;
            }
            set
            {
                this.componenteAttrattaAggiuntivaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://inps.it/ISEERiforma")]
    public class TypeCompAggiuntivaComponenteAttrattaAggiuntiva
    {

        private string cognomeField;

        private string nomeField;

        private string codiceFiscaleField;

        private string protocolloDSURiferimentoField;

        private decimal valoreComponenteAggiuntivaField;

        private bool valoreComponenteAggiuntivaFieldSpecified;

        private string protocolloDSUComponenteAggiuntivaField;

        private string protocolloMittenteComponenteAggiuntivaField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cognome
        {
            get
            {
                return this.cognomeField;
            }
            set
            {
                this.cognomeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Nome
        {
            get
            {
                return this.nomeField;
            }
            set
            {
                this.nomeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceFiscale
        {
            get
            {
                return this.codiceFiscaleField;
            }
            set
            {
                this.codiceFiscaleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloDSURiferimento
        {
            get
            {
                return this.protocolloDSURiferimentoField;
            }
            set
            {
                this.protocolloDSURiferimentoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ValoreComponenteAggiuntiva
        {
            get
            {
                return this.valoreComponenteAggiuntivaField;
            }
            set
            {
                this.valoreComponenteAggiuntivaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValoreComponenteAggiuntivaSpecified
        {
            get
            {
                return this.valoreComponenteAggiuntivaFieldSpecified;
            }
            set
            {
                this.valoreComponenteAggiuntivaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloDSUComponenteAggiuntiva
        {
            get
            {
                return this.protocolloDSUComponenteAggiuntivaField;
            }
            set
            {
                this.protocolloDSUComponenteAggiuntivaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloMittenteComponenteAggiuntiva
        {
            get
            {
                return this.protocolloMittenteComponenteAggiuntivaField;
            }
            set
            {
                this.protocolloMittenteComponenteAggiuntivaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://inps.it/ISEERiforma")]
    public class TypeRicercaProtMittente
    {

        private string protocolloMittenteField;

        private string codiceFiscaleBeneficiarioField;

        private TypePrestazioneDaErogare prestazioneDaErogareField;

        private bool prestazioneDaErogareFieldSpecified;

        private string protocolloDomandaEnteErogatoreField;

        private TypeStatoDomandaPrestazione statodomandaPrestazioneField;

        private bool statodomandaPrestazioneFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloMittente
        {
            get
            {
                return this.protocolloMittenteField;
            }
            set
            {
                this.protocolloMittenteField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceFiscaleBeneficiario
        {
            get
            {
                return this.codiceFiscaleBeneficiarioField;
            }
            set
            {
                this.codiceFiscaleBeneficiarioField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypePrestazioneDaErogare PrestazioneDaErogare
        {
            get
            {
                return this.prestazioneDaErogareField;
            }
            set
            {
                this.prestazioneDaErogareField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrestazioneDaErogareSpecified
        {
            get
            {
                return this.prestazioneDaErogareFieldSpecified;
            }
            set
            {
                this.prestazioneDaErogareFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloDomandaEnteErogatore
        {
            get
            {
                return this.protocolloDomandaEnteErogatoreField;
            }
            set
            {
                this.protocolloDomandaEnteErogatoreField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypeStatoDomandaPrestazione StatodomandaPrestazione
        {
            get
            {
                return this.statodomandaPrestazioneField;
            }
            set
            {
                this.statodomandaPrestazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatodomandaPrestazioneSpecified
        {
            get
            {
                return this.statodomandaPrestazioneFieldSpecified;
            }
            set
            {
                this.statodomandaPrestazioneFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://inps.it/ISEERiforma")]
    public class TypeRicercaProtDSU
    {

        private string protocolloDSUField;

        private string codiceFiscaleBeneficiarioField;

        private TypePrestazioneDaErogare prestazioneDaErogareField;

        private bool prestazioneDaErogareFieldSpecified;

        private string protocolloDomandaEnteErogatoreField;

        private TypeStatoDomandaPrestazione statodomandaPrestazioneField;

        private bool statodomandaPrestazioneFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloDSU
        {
            get
            {
                return this.protocolloDSUField;
            }
            set
            {
                this.protocolloDSUField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodiceFiscaleBeneficiario
        {
            get
            {
                return this.codiceFiscaleBeneficiarioField;
            }
            set
            {
                this.codiceFiscaleBeneficiarioField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypePrestazioneDaErogare PrestazioneDaErogare
        {
            get
            {
                return this.prestazioneDaErogareField;
            }
            set
            {
                this.prestazioneDaErogareField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrestazioneDaErogareSpecified
        {
            get
            {
                return this.prestazioneDaErogareFieldSpecified;
            }
            set
            {
                this.prestazioneDaErogareFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProtocolloDomandaEnteErogatore
        {
            get
            {
                return this.protocolloDomandaEnteErogatoreField;
            }
            set
            {
                this.protocolloDomandaEnteErogatoreField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypeStatoDomandaPrestazione StatodomandaPrestazione
        {
            get
            {
                return this.statodomandaPrestazioneField;
            }
            set
            {
                this.statodomandaPrestazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatodomandaPrestazioneSpecified
        {
            get
            {
                return this.statodomandaPrestazioneFieldSpecified;
            }
            set
            {
                this.statodomandaPrestazioneFieldSpecified = value;
            }
        }
    }


}
