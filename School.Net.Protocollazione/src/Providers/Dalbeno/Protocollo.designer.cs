using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Destinatario))]
    public partial class Corrispondente {
        
        private string codAnaField;
        
        private string descAnaField;
        
        private string codCatRifeField;
        
        private string codTipoRifeField;
        
        private string descTipoRifeField;
        
        private string codTipoDocField;
        
        private string descTipoDocField;
        
        private System.DateTime dataRiferimField;

        private bool dataRiferimFieldSpecified;

        private string numRiferimField;

        private string numCopieField;

        private string noteField;
        
        private bool giaInviatoField;

        private bool giaInviatoFieldSpecified;

        public string codAna {
            get {
                return this.codAnaField;
            }
            set {
                this.codAnaField = value;
            }
        }
        
        public string descAna {
            get {
                return this.descAnaField;
            }
            set {
                this.descAnaField = value;
            }
        }
        
        public string codCatRife {
            get {
                return this.codCatRifeField;
            }
            set {
                this.codCatRifeField = value;
            }
        }
        
        public string codTipoRife {
            get {
                return this.codTipoRifeField;
            }
            set {
                this.codTipoRifeField = value;
            }
        }
        
        public string descTipoRife {
            get {
                return this.descTipoRifeField;
            }
            set {
                this.descTipoRifeField = value;
            }
        }
        
        public string codTipoDoc {
            get {
                return this.codTipoDocField;
            }
            set {
                this.codTipoDocField = value;
            }
        }
        
        public string descTipoDoc {
            get {
                return this.descTipoDocField;
            }
            set {
                this.descTipoDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataRiferim {
            get {
                return this.dataRiferimField;
            }
            set {
                this.dataRiferimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRiferimSpecified {
            get {
                return this.dataRiferimFieldSpecified;
            }
            set {
                this.dataRiferimFieldSpecified = value;
            }
        }
        
        public string numRiferim {
            get {
                return this.numRiferimField;
            }
            set {
                this.numRiferimField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numCopie {
            get {
                return this.numCopieField;
            }
            set {
                this.numCopieField = value;
            }
        }
        
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        public bool giaInviato {
            get {
                return this.giaInviatoField;
            }
            set {
                this.giaInviatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giaInviatoSpecified {
            get {
                return this.giaInviatoFieldSpecified;
            }
            set {
                this.giaInviatoFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class Destinatario : Corrispondente {
        
        private System.DateTime dataCaricoField;
        
        private bool dataCaricoFieldSpecified;
        
        private string flIopField;
        
        private string flTipoCasellaField;
        
        private string flTipoInoltroField;
        
        private string flStatoPecField;
        
        private DestinatarioInvioTelemTipoMessaggio invioTelemTipoMessaggioField;
        
        private bool invioTelemTipoMessaggioFieldSpecified;
        
        private DestinatarioInvioTelemStatoConsegna invioTelemStatoConsegnaField;
        
        private bool invioTelemStatoConsegnaFieldSpecified;
        
        private DestinatarioInvioTelemStatoInvio invioTelemStatoInvioField;
        
        private bool invioTelemStatoInvioFieldSpecified;
        
        private string casellaTrasmissioneTelematicaField;
        
        private DestinatarioInvioTelemTipoCasella invioTelemTipoCasellaField;
        
        private bool invioTelemTipoCasellaFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataCarico {
            get {
                return this.dataCaricoField;
            }
            set {
                this.dataCaricoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataCaricoSpecified {
            get {
                return this.dataCaricoFieldSpecified;
            }
            set {
                this.dataCaricoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flIop {
            get {
                return this.flIopField;
            }
            set {
                this.flIopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flTipoCasella {
            get {
                return this.flTipoCasellaField;
            }
            set {
                this.flTipoCasellaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flTipoInoltro {
            get {
                return this.flTipoInoltroField;
            }
            set {
                this.flTipoInoltroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string flStatoPec {
            get {
                return this.flStatoPecField;
            }
            set {
                this.flStatoPecField = value;
            }
        }
        
        public DestinatarioInvioTelemTipoMessaggio invioTelemTipoMessaggio {
            get {
                return this.invioTelemTipoMessaggioField;
            }
            set {
                this.invioTelemTipoMessaggioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemTipoMessaggioSpecified {
            get {
                return this.invioTelemTipoMessaggioFieldSpecified;
            }
            set {
                this.invioTelemTipoMessaggioFieldSpecified = value;
            }
        }
        
        public DestinatarioInvioTelemStatoConsegna invioTelemStatoConsegna {
            get {
                return this.invioTelemStatoConsegnaField;
            }
            set {
                this.invioTelemStatoConsegnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemStatoConsegnaSpecified {
            get {
                return this.invioTelemStatoConsegnaFieldSpecified;
            }
            set {
                this.invioTelemStatoConsegnaFieldSpecified = value;
            }
        }
        
        public DestinatarioInvioTelemStatoInvio invioTelemStatoInvio {
            get {
                return this.invioTelemStatoInvioField;
            }
            set {
                this.invioTelemStatoInvioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemStatoInvioSpecified {
            get {
                return this.invioTelemStatoInvioFieldSpecified;
            }
            set {
                this.invioTelemStatoInvioFieldSpecified = value;
            }
        }
        
        public string casellaTrasmissioneTelematica {
            get {
                return this.casellaTrasmissioneTelematicaField;
            }
            set {
                this.casellaTrasmissioneTelematicaField = value;
            }
        }
        
        public DestinatarioInvioTelemTipoCasella invioTelemTipoCasella {
            get {
                return this.invioTelemTipoCasellaField;
            }
            set {
                this.invioTelemTipoCasellaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invioTelemTipoCasellaSpecified {
            get {
                return this.invioTelemTipoCasellaFieldSpecified;
            }
            set {
                this.invioTelemTipoCasellaFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class Precedente {
        
        private string codUffField;
        
        private string codRegField;
        
        private string annoField;
        
        private string numField;
        
        private string subnField;
        
        private verso versoField;

        private bool versoFieldSpecified;

        private string tipoLegameField;
        
        private string tipoLegameDescField;
        
        private string estremiProtoField;
        
        private IdProtocollo idProtField;
        
        private string progPrecedenteField;
        
        private string descTipoRifeField;
        
        private string codTipoRifeField;
        
        private string codTipoRifeColField;
        
        public string codUff {
            get {
                return this.codUffField;
            }
            set {
                this.codUffField = value;
            }
        }
        
        public string codReg {
            get {
                return this.codRegField;
            }
            set {
                this.codRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        public string subn {
            get {
                return this.subnField;
            }
            set {
                this.subnField = value;
            }
        }
        
        public verso verso {
            get {
                return this.versoField;
            }
            set {
                this.versoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versoSpecified {
            get {
                return this.versoFieldSpecified;
            }
            set {
                this.versoFieldSpecified = value;
            }
        }
        
        public string tipoLegame {
            get {
                return this.tipoLegameField;
            }
            set {
                this.tipoLegameField = value;
            }
        }
        
        public string tipoLegameDesc {
            get {
                return this.tipoLegameDescField;
            }
            set {
                this.tipoLegameDescField = value;
            }
        }
        
        public string estremiProto {
            get {
                return this.estremiProtoField;
            }
            set {
                this.estremiProtoField = value;
            }
        }
        
        public IdProtocollo idProt {
            get {
                return this.idProtField;
            }
            set {
                this.idProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string progPrecedente {
            get {
                return this.progPrecedenteField;
            }
            set {
                this.progPrecedenteField = value;
            }
        }
        
        public string descTipoRife {
            get {
                return this.descTipoRifeField;
            }
            set {
                this.descTipoRifeField = value;
            }
        }
        
        public string codTipoRife {
            get {
                return this.codTipoRifeField;
            }
            set {
                this.codTipoRifeField = value;
            }
        }
        
        public string codTipoRifeCol {
            get {
                return this.codTipoRifeColField;
            }
            set {
                this.codTipoRifeColField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class DocumentoAllegato {
        
        private string nomeField;
        
        private long idDocField;
        
        private bool idDocFieldSpecified;
        
        private string tipoDocField;
        
        private short tipoField;
        
        private bool tipoFieldSpecified;
        
        private string improntaField;
        
        private short flIopField;
        
        private bool flIopFieldSpecified;
        
        private short flDgrField;
        
        private bool flDgrFieldSpecified;
        
        private long gestDocIdField;
        
        private bool gestDocIdFieldSpecified;
        
        private short flPrincipaleField;
        
        private bool flPrincipaleFieldSpecified;
        
        private string gestDocIndirField;
        
        private long lunghField;
        
        private bool lunghFieldSpecified;
        
        private string estField;
        
        private long crcField;
        
        private bool crcFieldSpecified;
        
        private short flIterattiField;
        
        private bool flIterattiFieldSpecified;
        
        private short flTestoMsgField;
        
        private bool flTestoMsgFieldSpecified;
        
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public long idDoc {
            get {
                return this.idDocField;
            }
            set {
                this.idDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idDocSpecified {
            get {
                return this.idDocFieldSpecified;
            }
            set {
                this.idDocFieldSpecified = value;
            }
        }
        
        public string tipoDoc {
            get {
                return this.tipoDocField;
            }
            set {
                this.tipoDocField = value;
            }
        }
        
        public short tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSpecified {
            get {
                return this.tipoFieldSpecified;
            }
            set {
                this.tipoFieldSpecified = value;
            }
        }
        
        public string impronta {
            get {
                return this.improntaField;
            }
            set {
                this.improntaField = value;
            }
        }
        
        public short flIop {
            get {
                return this.flIopField;
            }
            set {
                this.flIopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flIopSpecified {
            get {
                return this.flIopFieldSpecified;
            }
            set {
                this.flIopFieldSpecified = value;
            }
        }
        
        public short flDgr {
            get {
                return this.flDgrField;
            }
            set {
                this.flDgrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flDgrSpecified {
            get {
                return this.flDgrFieldSpecified;
            }
            set {
                this.flDgrFieldSpecified = value;
            }
        }
        
        public long gestDocId {
            get {
                return this.gestDocIdField;
            }
            set {
                this.gestDocIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gestDocIdSpecified {
            get {
                return this.gestDocIdFieldSpecified;
            }
            set {
                this.gestDocIdFieldSpecified = value;
            }
        }
        
        public short flPrincipale {
            get {
                return this.flPrincipaleField;
            }
            set {
                this.flPrincipaleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flPrincipaleSpecified {
            get {
                return this.flPrincipaleFieldSpecified;
            }
            set {
                this.flPrincipaleFieldSpecified = value;
            }
        }
        
        public string gestDocIndir {
            get {
                return this.gestDocIndirField;
            }
            set {
                this.gestDocIndirField = value;
            }
        }
        
        public long lungh {
            get {
                return this.lunghField;
            }
            set {
                this.lunghField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lunghSpecified {
            get {
                return this.lunghFieldSpecified;
            }
            set {
                this.lunghFieldSpecified = value;
            }
        }
        
        public string est {
            get {
                return this.estField;
            }
            set {
                this.estField = value;
            }
        }
        
        public long crc {
            get {
                return this.crcField;
            }
            set {
                this.crcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool crcSpecified {
            get {
                return this.crcFieldSpecified;
            }
            set {
                this.crcFieldSpecified = value;
            }
        }
        
        public short flIteratti {
            get {
                return this.flIterattiField;
            }
            set {
                this.flIterattiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flIterattiSpecified {
            get {
                return this.flIterattiFieldSpecified;
            }
            set {
                this.flIterattiFieldSpecified = value;
            }
        }
        
        public short flTestoMsg {
            get {
                return this.flTestoMsgField;
            }
            set {
                this.flTestoMsgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flTestoMsgSpecified {
            get {
                return this.flTestoMsgFieldSpecified;
            }
            set {
                this.flTestoMsgFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class DocumentoInCarico {
        
        private string descUffField;
        
        private string descAnaField;
        
        private System.DateTime dataCaricoField;

        private bool dataCaricoFieldSpecified;

        public string descUff {
            get {
                return this.descUffField;
            }
            set {
                this.descUffField = value;
            }
        }
        
        public string descAna {
            get {
                return this.descAnaField;
            }
            set {
                this.descAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime dataCarico {
            get {
                return this.dataCaricoField;
            }
            set {
                this.dataCaricoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataCaricoSpecified {
            get {
                return this.dataCaricoFieldSpecified;
            }
            set {
                this.dataCaricoFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class Pratica {
        
        private string codiceUfficioField;
        
        private ClassificaView codiceRegistroField;
        
        private string annoField;
        
        private string numeroField;
        
        private string subNumeroField;
        
        private System.DateTime dataField;

        private bool dataFieldSpecified;

        private string oggettoField;
        
        private long progDocField;

        private bool progDocFieldSpecified;

        private string progMoviField;
        
        public string codiceUfficio {
            get {
                return this.codiceUfficioField;
            }
            set {
                this.codiceUfficioField = value;
            }
        }
        
        public ClassificaView codiceRegistro {
            get {
                return this.codiceRegistroField;
            }
            set {
                this.codiceRegistroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string subNumero {
            get {
                return this.subNumeroField;
            }
            set {
                this.subNumeroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }
        
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }

        public long progDoc {
            get {
                return this.progDocField;
            }
            set {
                this.progDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool progDocSpecified {
            get {
                return this.progDocFieldSpecified;
            }
            set {
                this.progDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string progMovi {
            get {
                return this.progMoviField;
            }
            set {
                this.progMoviField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class Sigle {
        
        private string operatoreCodiceField;
        
        private string operatoreDescrizioneField;
        
        private string estensoreCodiceField;
        
        private string estensoreDescrizioneField;
        
        public string operatoreCodice {
            get {
                return this.operatoreCodiceField;
            }
            set {
                this.operatoreCodiceField = value;
            }
        }
        
        public string operatoreDescrizione {
            get {
                return this.operatoreDescrizioneField;
            }
            set {
                this.operatoreDescrizioneField = value;
            }
        }
        
        public string estensoreCodice {
            get {
                return this.estensoreCodiceField;
            }
            set {
                this.estensoreCodiceField = value;
            }
        }
        
        public string estensoreDescrizione {
            get {
                return this.estensoreDescrizioneField;
            }
            set {
                this.estensoreDescrizioneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class Allegato {
        
        private string oggettoField;
        
        private decimal importoField;

        private bool importoFieldSpecified;

        private string valutaField;
        
        private string valutaDescField;
        
        private string tipoAllegatoField;
        
        private string tipoAllegatoDescField;
        
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        public decimal importo {
            get {
                return this.importoField;
            }
            set {
                this.importoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoSpecified {
            get {
                return this.importoFieldSpecified;
            }
            set {
                this.importoFieldSpecified = value;
            }
        }
        
        public string valuta {
            get {
                return this.valutaField;
            }
            set {
                this.valutaField = value;
            }
        }
        
        public string valutaDesc {
            get {
                return this.valutaDescField;
            }
            set {
                this.valutaDescField = value;
            }
        }
        
        public string tipoAllegato {
            get {
                return this.tipoAllegatoField;
            }
            set {
                this.tipoAllegatoField = value;
            }
        }
        
        public string tipoAllegatoDesc {
            get {
                return this.tipoAllegatoDescField;
            }
            set {
                this.tipoAllegatoDescField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/dettagliProtocollo")]
    public partial class Protocollo {
        
        private string codUffField;
        
        private string codRegField;
        
        private string annoField;
        
        private string numField;
        
        private string subnField;
        
        private verso versoField;

        private bool versoFieldSpecified;

        private System.DateTime dataField;

        private bool dataFieldSpecified;

        private string oggettoField;
        
        private IdProtocollo idProtField;
        
        public string codUff {
            get {
                return this.codUffField;
            }
            set {
                this.codUffField = value;
            }
        }
        
        public string codReg {
            get {
                return this.codRegField;
            }
            set {
                this.codRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        public string subn {
            get {
                return this.subnField;
            }
            set {
                this.subnField = value;
            }
        }
        
        public verso verso {
            get {
                return this.versoField;
            }
            set {
                this.versoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool versoSpecified {
            get {
                return this.versoFieldSpecified;
            }
            set {
                this.versoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified {
            get {
                return this.dataFieldSpecified;
            }
            set {
                this.dataFieldSpecified = value;
            }
        }

        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
            }
        }
        
        public IdProtocollo idProt {
            get {
                return this.idProtField;
            }
            set {
                this.idProtField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/downloadBustaPec")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/downloadBustaPec", IsNullable=false)]
    public partial class DownloadBustaPecRequest {
        
        private Utente utenteField;
        
        private ProtocolloRequest registrazioneField;
        
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        public ProtocolloRequest registrazione {
            get {
                return this.registrazioneField;
            }
            set {
                this.registrazioneField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/downloadBustaPec")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/downloadBustaPec", IsNullable=false)]
    public partial class DownloadBustaPecResponse {
        
        private object itemField;
        
        private bool esitoField;
        
        [System.Xml.Serialization.XmlElementAttribute("bustaPec", typeof(FileAllegato))]
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class FileAllegato {
        
        private string nomeFileField;
        
        private long sizeFileField;
        
        private string idFileField;
        
        public string nomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                this.nomeFileField = value;
            }
        }
        
        public long sizeFile {
            get {
                return this.sizeFileField;
            }
            set {
                this.sizeFileField = value;
            }
        }
        
        public string idFile {
            get {
                return this.idFileField;
            }
            set {
                this.idFileField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/downloadDocumento")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/downloadDocumento", IsNullable=false)]
    public partial class DownloadDocumentoRequest {
        
        private Utente utenteField;
        
        private ProtocolloRequest registrazioneField;
        
        private long idDocField;
        
        public Utente utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        public ProtocolloRequest registrazione {
            get {
                return this.registrazioneField;
            }
            set {
                this.registrazioneField = value;
            }
        }
        
        public long idDoc {
            get {
                return this.idDocField;
            }
            set {
                this.idDocField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/downloadDocumento")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/downloadDocumento", IsNullable=false)]
    public partial class DownloadDocumentoResponse {
        
        private object itemField;
        
        private bool esitoField;
        
        [System.Xml.Serialization.XmlElementAttribute("documento", typeof(DettaglioAllegato))]
        [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool esito {
            get {
                return this.esitoField;
            }
            set {
                this.esitoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class DettaglioAllegato {
        
        private string nameField;
        
        private long sizeField;
        
        private string idFileField;
        
        private string improntaField;
        
        private string improntaCorrenteField;
        
        private bool improntaWarningField;

        private bool improntaWarningFieldSpecified;

        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string idFile {
            get {
                return this.idFileField;
            }
            set {
                this.idFileField = value;
            }
        }
        
        public string impronta {
            get {
                return this.improntaField;
            }
            set {
                this.improntaField = value;
            }
        }
        
        public string improntaCorrente {
            get {
                return this.improntaCorrenteField;
            }
            set {
                this.improntaCorrenteField = value;
            }
        }
        
        public bool improntaWarning {
            get {
                return this.improntaWarningField;
            }
            set {
                this.improntaWarningField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool improntaWarningSpecified {
            get {
                return this.improntaWarningFieldSpecified;
            }
            set {
                this.improntaWarningFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/filetransfer/schemixsd/downloadFile")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/filetransfer/schemixsd/downloadFile", IsNullable=false)]
    public partial class DownloadFileRequest {
        
        private string idFileField;
        
        public string idFile {
            get {
                return this.idFileField;
            }
            set {
                this.idFileField = value;
            }
        }
    }
}
