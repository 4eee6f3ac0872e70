namespace School.Net.Protocollazione.WSDalbenoProtocollo {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DettagliProtocollo", Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
    public partial class DettagliProtocollo1 {
        
        private string clasCodClasField;
        
        private string clasLiv1Field;
        
        private string clasLiv2Field;
        
        private string clasLiv3Field;
        
        private string clasLiv4Field;
        
        private string clasLiv5Field;
        
        private string clasLiv6Field;
        
        private string clasLiv7Field;
        
        private string clasLiv8Field;
        
        private string corrCodTipoDocField;
        
        private System.Nullable<System.DateTime> corrDataRiferimField;
        
        private bool corrDataRiferimFieldSpecified;
        
        private string corrDescAnaField;
        
        private string corrNumRiferimField;
        
        private System.Nullable<int> dest2ProgInteressaField;
        
        private bool dest2ProgInteressaFieldSpecified;
        
        private System.Nullable<short> docAnnoDocField;
        
        private bool docAnnoDocFieldSpecified;
        
        private System.Nullable<int> docCntMoviField;
        
        private bool docCntMoviFieldSpecified;
        
        private string docCodCatDocField;
        
        private string docCodTipoDocField;
        
        private System.Nullable<System.DateTime> docDataDocField;
        
        private bool docDataDocFieldSpecified;
        
        private System.Nullable<System.DateTime> docDataFirmaField;
        
        private bool docDataFirmaFieldSpecified;
        
        private string docDescOggeField;
        
        private System.Nullable<short> docFlIopField;
        
        private bool docFlIopFieldSpecified;
        
        private System.Nullable<decimal> docImportoField;
        
        private bool docImportoFieldSpecified;
        
        private string docNumDocField;
        
        private System.Nullable<int> docNumDocNField;
        
        private bool docNumDocNFieldSpecified;
        
        private System.Nullable<short> docSubnDocField;
        
        private bool docSubnDocFieldSpecified;
        
        private System.Nullable<int> docTotAlleField;
        
        private bool docTotAlleFieldSpecified;
        
        private string docValutaField;
        
        private System.Nullable<short> docVariAlleField;
        
        private bool docVariAlleFieldSpecified;
        
        private System.Nullable<decimal> eccezioniField;
        
        private bool eccezioniFieldSpecified;
        
        private string estSiglaField;
        
        private System.Nullable<long> fileEstDocProgDocField;
        
        private bool fileEstDocProgDocFieldSpecified;
        
        private System.Nullable<long> fileEstOleDocProgDocField;
        
        private bool fileEstOleDocProgDocFieldSpecified;
        
        private System.Nullable<long> fileEstOleProgDocField;
        
        private bool fileEstOleProgDocFieldSpecified;
        
        private System.Nullable<long> fileEstProgDocField;
        
        private bool fileEstProgDocFieldSpecified;
        
        private System.Nullable<short> flCopiaBlobField;
        
        private bool flCopiaBlobFieldSpecified;
        
        private System.Nullable<short> flPerConoscenzaField;
        
        private bool flPerConoscenzaFieldSpecified;
        
        private System.Nullable<short> flScartoField;
        
        private bool flScartoFieldSpecified;
        
        private System.Nullable<int> legato2ProgLegatoField;
        
        private bool legato2ProgLegatoFieldSpecified;
        
        private System.Nullable<int> logMoviVersioneField;
        
        private bool logMoviVersioneFieldSpecified;
        
        private System.Nullable<decimal> minimoStatoField;
        
        private bool minimoStatoFieldSpecified;
        
        private System.Nullable<int> mitt2ProgInteressaField;
        
        private bool mitt2ProgInteressaFieldSpecified;
        
        private string opeSiglaField;
        
        private System.Nullable<short> pratAnnoProtField;
        
        private bool pratAnnoProtFieldSpecified;
        
        private string pratCodAnaField;
        
        private string pratCodRegField;
        
        private string pratDescOggeField;
        
        private string pratNoteField;
        
        private System.Nullable<int> pratNumProtField;
        
        private bool pratNumProtFieldSpecified;
        
        private System.Nullable<short> pratPraticaAcField;
        
        private bool pratPraticaAcFieldSpecified;
        
        private System.Nullable<System.DateTime> pratPraticaDataAcField;
        
        private bool pratPraticaDataAcFieldSpecified;
        
        private System.Nullable<long> pratProgDocField;
        
        private bool pratProgDocFieldSpecified;
        
        private System.Nullable<int> pratProgInPratField;
        
        private bool pratProgInPratFieldSpecified;
        
        private System.Nullable<int> pratProgLegatoField;
        
        private bool pratProgLegatoFieldSpecified;
        
        private string pratSubnProtField;
        
        private System.Nullable<long> precedentePrimoProgDocPField;
        
        private bool precedentePrimoProgDocPFieldSpecified;
        
        private System.Nullable<long> precedenteProgDocPField;
        
        private bool precedenteProgDocPFieldSpecified;
        
        private System.Nullable<short> protoAnnoProtField;
        
        private bool protoAnnoProtFieldSpecified;
        
        private string protoApProtField;
        
        private string protoCodLoginAggField;
        
        private string protoCodRegField;
        
        private string protoCollEmergenzaField;
        
        private System.Nullable<System.DateTime> protoDataApField;
        
        private bool protoDataApFieldSpecified;
        
        private System.Nullable<System.DateTime> protoDataAttiField;
        
        private bool protoDataAttiFieldSpecified;
        
        private System.Nullable<System.DateTime> protoDataMoviField;
        
        private bool protoDataMoviFieldSpecified;
        
        private System.Nullable<System.DateTime> protoDataOraAggField;
        
        private bool protoDataOraAggFieldSpecified;
        
        private string protoDescOggeField;
        
        private System.Nullable<short> protoFlAttiField;
        
        private bool protoFlAttiFieldSpecified;
        
        private System.Nullable<short> protoFlImmDocumaticField;
        
        private bool protoFlImmDocumaticFieldSpecified;
        
        private System.Nullable<short> protoLivSegretezzaField;
        
        private bool protoLivSegretezzaFieldSpecified;
        
        private string protoNoteAttiField;
        
        private string protoNoteRiservateField;
        
        private System.Nullable<int> protoNumProtField;
        
        private bool protoNumProtFieldSpecified;
        
        private System.Nullable<long> protoProgAnaUffField;
        
        private bool protoProgAnaUffFieldSpecified;
        
        private System.Nullable<long> protoProgDocField;
        
        private bool protoProgDocFieldSpecified;
        
        private System.Nullable<int> protoProgMoviField;
        
        private bool protoProgMoviFieldSpecified;
        
        private System.Nullable<short> protoStatoField;
        
        private bool protoStatoFieldSpecified;
        
        private string protoSubnProtField;
        
        private System.Nullable<int> qualRegProgQualRegField;
        
        private bool qualRegProgQualRegFieldSpecified;
        
        private string regCodAnaField;
        
        private string regCodAnaInterrField;
        
        private string regCodRegField;
        
        private string regCodRegInterrField;
        
        private string regDescAnaField;
        
        private string regDescRegField;
        
        private System.Nullable<short> regNoApProtInterrField;
        
        private bool regNoApProtInterrFieldSpecified;
        
        private System.Nullable<long> regProgAnaField;
        
        private bool regProgAnaFieldSpecified;
        
        private System.Nullable<decimal> ricevuteArrivateField;
        
        private bool ricevuteArrivateFieldSpecified;
        
        private System.Nullable<decimal> ricevuteRichiesteField;
        
        private bool ricevuteRichiesteFieldSpecified;
        
        private string tipoDocDescTipoDocField;
        
        private System.Nullable<short> uffFlNonVedoField;
        
        private bool uffFlNonVedoFieldSpecified;
        
        private string uffOpeCodAnaField;
        
        private string uffOpeDescAnaField;
        
        private System.Nullable<decimal> uffi2ProgInteressaField;
        
        private bool uffi2ProgInteressaFieldSpecified;
        
        private System.Nullable<System.DateTime> uffiDataRiferimField;
        
        private bool uffiDataRiferimFieldSpecified;
        
        private string uffiDescAnaField;
        
        private string valuteSimboloField;
        
        private System.Nullable<bool> immaginiField;
        
        private bool immaginiFieldSpecified;
        
        private System.Nullable<bool> documentiField;
        
        private bool documentiFieldSpecified;
        
        private System.Nullable<System.DateTime> dataOraProtocollazioneField;
        
        private bool dataOraProtocollazioneFieldSpecified;
        
        private string codLoginProtocollazioneField;
        
        private System.Nullable<decimal> flInoltroField;
        
        private bool flInoltroFieldSpecified;
        
        private System.Nullable<System.DateTime> protoDataScadenzaField;
        
        private bool protoDataScadenzaFieldSpecified;
        
        private System.Nullable<decimal> statoRicevuteField;
        
        private bool statoRicevuteFieldSpecified;
        
        private string casellaMittInvioTelematicoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasCodClas {
            get {
                return this.clasCodClasField;
            }
            set {
                this.clasCodClasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv1 {
            get {
                return this.clasLiv1Field;
            }
            set {
                this.clasLiv1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv2 {
            get {
                return this.clasLiv2Field;
            }
            set {
                this.clasLiv2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv3 {
            get {
                return this.clasLiv3Field;
            }
            set {
                this.clasLiv3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv4 {
            get {
                return this.clasLiv4Field;
            }
            set {
                this.clasLiv4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv5 {
            get {
                return this.clasLiv5Field;
            }
            set {
                this.clasLiv5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv6 {
            get {
                return this.clasLiv6Field;
            }
            set {
                this.clasLiv6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv7 {
            get {
                return this.clasLiv7Field;
            }
            set {
                this.clasLiv7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string clasLiv8 {
            get {
                return this.clasLiv8Field;
            }
            set {
                this.clasLiv8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string corrCodTipoDoc {
            get {
                return this.corrCodTipoDocField;
            }
            set {
                this.corrCodTipoDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> corrDataRiferim {
            get {
                return this.corrDataRiferimField;
            }
            set {
                this.corrDataRiferimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool corrDataRiferimSpecified {
            get {
                return this.corrDataRiferimFieldSpecified;
            }
            set {
                this.corrDataRiferimFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string corrDescAna {
            get {
                return this.corrDescAnaField;
            }
            set {
                this.corrDescAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string corrNumRiferim {
            get {
                return this.corrNumRiferimField;
            }
            set {
                this.corrNumRiferimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> dest2ProgInteressa {
            get {
                return this.dest2ProgInteressaField;
            }
            set {
                this.dest2ProgInteressaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dest2ProgInteressaSpecified {
            get {
                return this.dest2ProgInteressaFieldSpecified;
            }
            set {
                this.dest2ProgInteressaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> docAnnoDoc {
            get {
                return this.docAnnoDocField;
            }
            set {
                this.docAnnoDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docAnnoDocSpecified {
            get {
                return this.docAnnoDocFieldSpecified;
            }
            set {
                this.docAnnoDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> docCntMovi {
            get {
                return this.docCntMoviField;
            }
            set {
                this.docCntMoviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docCntMoviSpecified {
            get {
                return this.docCntMoviFieldSpecified;
            }
            set {
                this.docCntMoviFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string docCodCatDoc {
            get {
                return this.docCodCatDocField;
            }
            set {
                this.docCodCatDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string docCodTipoDoc {
            get {
                return this.docCodTipoDocField;
            }
            set {
                this.docCodTipoDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> docDataDoc {
            get {
                return this.docDataDocField;
            }
            set {
                this.docDataDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docDataDocSpecified {
            get {
                return this.docDataDocFieldSpecified;
            }
            set {
                this.docDataDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> docDataFirma {
            get {
                return this.docDataFirmaField;
            }
            set {
                this.docDataFirmaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docDataFirmaSpecified {
            get {
                return this.docDataFirmaFieldSpecified;
            }
            set {
                this.docDataFirmaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string docDescOgge {
            get {
                return this.docDescOggeField;
            }
            set {
                this.docDescOggeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> docFlIop {
            get {
                return this.docFlIopField;
            }
            set {
                this.docFlIopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docFlIopSpecified {
            get {
                return this.docFlIopFieldSpecified;
            }
            set {
                this.docFlIopFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> docImporto {
            get {
                return this.docImportoField;
            }
            set {
                this.docImportoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docImportoSpecified {
            get {
                return this.docImportoFieldSpecified;
            }
            set {
                this.docImportoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string docNumDoc {
            get {
                return this.docNumDocField;
            }
            set {
                this.docNumDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> docNumDocN {
            get {
                return this.docNumDocNField;
            }
            set {
                this.docNumDocNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docNumDocNSpecified {
            get {
                return this.docNumDocNFieldSpecified;
            }
            set {
                this.docNumDocNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> docSubnDoc {
            get {
                return this.docSubnDocField;
            }
            set {
                this.docSubnDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docSubnDocSpecified {
            get {
                return this.docSubnDocFieldSpecified;
            }
            set {
                this.docSubnDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> docTotAlle {
            get {
                return this.docTotAlleField;
            }
            set {
                this.docTotAlleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docTotAlleSpecified {
            get {
                return this.docTotAlleFieldSpecified;
            }
            set {
                this.docTotAlleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string docValuta {
            get {
                return this.docValutaField;
            }
            set {
                this.docValutaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> docVariAlle {
            get {
                return this.docVariAlleField;
            }
            set {
                this.docVariAlleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docVariAlleSpecified {
            get {
                return this.docVariAlleFieldSpecified;
            }
            set {
                this.docVariAlleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> eccezioni {
            get {
                return this.eccezioniField;
            }
            set {
                this.eccezioniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccezioniSpecified {
            get {
                return this.eccezioniFieldSpecified;
            }
            set {
                this.eccezioniFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string estSigla {
            get {
                return this.estSiglaField;
            }
            set {
                this.estSiglaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> fileEstDocProgDoc {
            get {
                return this.fileEstDocProgDocField;
            }
            set {
                this.fileEstDocProgDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileEstDocProgDocSpecified {
            get {
                return this.fileEstDocProgDocFieldSpecified;
            }
            set {
                this.fileEstDocProgDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> fileEstOleDocProgDoc {
            get {
                return this.fileEstOleDocProgDocField;
            }
            set {
                this.fileEstOleDocProgDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileEstOleDocProgDocSpecified {
            get {
                return this.fileEstOleDocProgDocFieldSpecified;
            }
            set {
                this.fileEstOleDocProgDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> fileEstOleProgDoc {
            get {
                return this.fileEstOleProgDocField;
            }
            set {
                this.fileEstOleProgDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileEstOleProgDocSpecified {
            get {
                return this.fileEstOleProgDocFieldSpecified;
            }
            set {
                this.fileEstOleProgDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> fileEstProgDoc {
            get {
                return this.fileEstProgDocField;
            }
            set {
                this.fileEstProgDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fileEstProgDocSpecified {
            get {
                return this.fileEstProgDocFieldSpecified;
            }
            set {
                this.fileEstProgDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> flCopiaBlob {
            get {
                return this.flCopiaBlobField;
            }
            set {
                this.flCopiaBlobField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flCopiaBlobSpecified {
            get {
                return this.flCopiaBlobFieldSpecified;
            }
            set {
                this.flCopiaBlobFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> flPerConoscenza {
            get {
                return this.flPerConoscenzaField;
            }
            set {
                this.flPerConoscenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flPerConoscenzaSpecified {
            get {
                return this.flPerConoscenzaFieldSpecified;
            }
            set {
                this.flPerConoscenzaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> flScarto {
            get {
                return this.flScartoField;
            }
            set {
                this.flScartoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flScartoSpecified {
            get {
                return this.flScartoFieldSpecified;
            }
            set {
                this.flScartoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> legato2ProgLegato {
            get {
                return this.legato2ProgLegatoField;
            }
            set {
                this.legato2ProgLegatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool legato2ProgLegatoSpecified {
            get {
                return this.legato2ProgLegatoFieldSpecified;
            }
            set {
                this.legato2ProgLegatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> logMoviVersione {
            get {
                return this.logMoviVersioneField;
            }
            set {
                this.logMoviVersioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool logMoviVersioneSpecified {
            get {
                return this.logMoviVersioneFieldSpecified;
            }
            set {
                this.logMoviVersioneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> minimoStato {
            get {
                return this.minimoStatoField;
            }
            set {
                this.minimoStatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool minimoStatoSpecified {
            get {
                return this.minimoStatoFieldSpecified;
            }
            set {
                this.minimoStatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> mitt2ProgInteressa {
            get {
                return this.mitt2ProgInteressaField;
            }
            set {
                this.mitt2ProgInteressaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mitt2ProgInteressaSpecified {
            get {
                return this.mitt2ProgInteressaFieldSpecified;
            }
            set {
                this.mitt2ProgInteressaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string opeSigla {
            get {
                return this.opeSiglaField;
            }
            set {
                this.opeSiglaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> pratAnnoProt {
            get {
                return this.pratAnnoProtField;
            }
            set {
                this.pratAnnoProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pratAnnoProtSpecified {
            get {
                return this.pratAnnoProtFieldSpecified;
            }
            set {
                this.pratAnnoProtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pratCodAna {
            get {
                return this.pratCodAnaField;
            }
            set {
                this.pratCodAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pratCodReg {
            get {
                return this.pratCodRegField;
            }
            set {
                this.pratCodRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pratDescOgge {
            get {
                return this.pratDescOggeField;
            }
            set {
                this.pratDescOggeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pratNote {
            get {
                return this.pratNoteField;
            }
            set {
                this.pratNoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pratNumProt {
            get {
                return this.pratNumProtField;
            }
            set {
                this.pratNumProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pratNumProtSpecified {
            get {
                return this.pratNumProtFieldSpecified;
            }
            set {
                this.pratNumProtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> pratPraticaAc {
            get {
                return this.pratPraticaAcField;
            }
            set {
                this.pratPraticaAcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pratPraticaAcSpecified {
            get {
                return this.pratPraticaAcFieldSpecified;
            }
            set {
                this.pratPraticaAcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> pratPraticaDataAc {
            get {
                return this.pratPraticaDataAcField;
            }
            set {
                this.pratPraticaDataAcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pratPraticaDataAcSpecified {
            get {
                return this.pratPraticaDataAcFieldSpecified;
            }
            set {
                this.pratPraticaDataAcFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> pratProgDoc {
            get {
                return this.pratProgDocField;
            }
            set {
                this.pratProgDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pratProgDocSpecified {
            get {
                return this.pratProgDocFieldSpecified;
            }
            set {
                this.pratProgDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pratProgInPrat {
            get {
                return this.pratProgInPratField;
            }
            set {
                this.pratProgInPratField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pratProgInPratSpecified {
            get {
                return this.pratProgInPratFieldSpecified;
            }
            set {
                this.pratProgInPratFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> pratProgLegato {
            get {
                return this.pratProgLegatoField;
            }
            set {
                this.pratProgLegatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pratProgLegatoSpecified {
            get {
                return this.pratProgLegatoFieldSpecified;
            }
            set {
                this.pratProgLegatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pratSubnProt {
            get {
                return this.pratSubnProtField;
            }
            set {
                this.pratSubnProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> precedentePrimoProgDocP {
            get {
                return this.precedentePrimoProgDocPField;
            }
            set {
                this.precedentePrimoProgDocPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precedentePrimoProgDocPSpecified {
            get {
                return this.precedentePrimoProgDocPFieldSpecified;
            }
            set {
                this.precedentePrimoProgDocPFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> precedenteProgDocP {
            get {
                return this.precedenteProgDocPField;
            }
            set {
                this.precedenteProgDocPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool precedenteProgDocPSpecified {
            get {
                return this.precedenteProgDocPFieldSpecified;
            }
            set {
                this.precedenteProgDocPFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> protoAnnoProt {
            get {
                return this.protoAnnoProtField;
            }
            set {
                this.protoAnnoProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoAnnoProtSpecified {
            get {
                return this.protoAnnoProtFieldSpecified;
            }
            set {
                this.protoAnnoProtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoApProt {
            get {
                return this.protoApProtField;
            }
            set {
                this.protoApProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoCodLoginAgg {
            get {
                return this.protoCodLoginAggField;
            }
            set {
                this.protoCodLoginAggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoCodReg {
            get {
                return this.protoCodRegField;
            }
            set {
                this.protoCodRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoCollEmergenza {
            get {
                return this.protoCollEmergenzaField;
            }
            set {
                this.protoCollEmergenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> protoDataAp {
            get {
                return this.protoDataApField;
            }
            set {
                this.protoDataApField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoDataApSpecified {
            get {
                return this.protoDataApFieldSpecified;
            }
            set {
                this.protoDataApFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> protoDataAtti {
            get {
                return this.protoDataAttiField;
            }
            set {
                this.protoDataAttiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoDataAttiSpecified {
            get {
                return this.protoDataAttiFieldSpecified;
            }
            set {
                this.protoDataAttiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> protoDataMovi {
            get {
                return this.protoDataMoviField;
            }
            set {
                this.protoDataMoviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoDataMoviSpecified {
            get {
                return this.protoDataMoviFieldSpecified;
            }
            set {
                this.protoDataMoviFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> protoDataOraAgg {
            get {
                return this.protoDataOraAggField;
            }
            set {
                this.protoDataOraAggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoDataOraAggSpecified {
            get {
                return this.protoDataOraAggFieldSpecified;
            }
            set {
                this.protoDataOraAggFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoDescOgge {
            get {
                return this.protoDescOggeField;
            }
            set {
                this.protoDescOggeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> protoFlAtti {
            get {
                return this.protoFlAttiField;
            }
            set {
                this.protoFlAttiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoFlAttiSpecified {
            get {
                return this.protoFlAttiFieldSpecified;
            }
            set {
                this.protoFlAttiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> protoFlImmDocumatic {
            get {
                return this.protoFlImmDocumaticField;
            }
            set {
                this.protoFlImmDocumaticField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoFlImmDocumaticSpecified {
            get {
                return this.protoFlImmDocumaticFieldSpecified;
            }
            set {
                this.protoFlImmDocumaticFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> protoLivSegretezza {
            get {
                return this.protoLivSegretezzaField;
            }
            set {
                this.protoLivSegretezzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoLivSegretezzaSpecified {
            get {
                return this.protoLivSegretezzaFieldSpecified;
            }
            set {
                this.protoLivSegretezzaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoNoteAtti {
            get {
                return this.protoNoteAttiField;
            }
            set {
                this.protoNoteAttiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoNoteRiservate {
            get {
                return this.protoNoteRiservateField;
            }
            set {
                this.protoNoteRiservateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> protoNumProt {
            get {
                return this.protoNumProtField;
            }
            set {
                this.protoNumProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoNumProtSpecified {
            get {
                return this.protoNumProtFieldSpecified;
            }
            set {
                this.protoNumProtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> protoProgAnaUff {
            get {
                return this.protoProgAnaUffField;
            }
            set {
                this.protoProgAnaUffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoProgAnaUffSpecified {
            get {
                return this.protoProgAnaUffFieldSpecified;
            }
            set {
                this.protoProgAnaUffFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> protoProgDoc {
            get {
                return this.protoProgDocField;
            }
            set {
                this.protoProgDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoProgDocSpecified {
            get {
                return this.protoProgDocFieldSpecified;
            }
            set {
                this.protoProgDocFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> protoProgMovi {
            get {
                return this.protoProgMoviField;
            }
            set {
                this.protoProgMoviField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoProgMoviSpecified {
            get {
                return this.protoProgMoviFieldSpecified;
            }
            set {
                this.protoProgMoviFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> protoStato {
            get {
                return this.protoStatoField;
            }
            set {
                this.protoStatoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoStatoSpecified {
            get {
                return this.protoStatoFieldSpecified;
            }
            set {
                this.protoStatoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string protoSubnProt {
            get {
                return this.protoSubnProtField;
            }
            set {
                this.protoSubnProtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> qualRegProgQualReg {
            get {
                return this.qualRegProgQualRegField;
            }
            set {
                this.qualRegProgQualRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qualRegProgQualRegSpecified {
            get {
                return this.qualRegProgQualRegFieldSpecified;
            }
            set {
                this.qualRegProgQualRegFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string regCodAna {
            get {
                return this.regCodAnaField;
            }
            set {
                this.regCodAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string regCodAnaInterr {
            get {
                return this.regCodAnaInterrField;
            }
            set {
                this.regCodAnaInterrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string regCodReg {
            get {
                return this.regCodRegField;
            }
            set {
                this.regCodRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string regCodRegInterr {
            get {
                return this.regCodRegInterrField;
            }
            set {
                this.regCodRegInterrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string regDescAna {
            get {
                return this.regDescAnaField;
            }
            set {
                this.regDescAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string regDescReg {
            get {
                return this.regDescRegField;
            }
            set {
                this.regDescRegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> regNoApProtInterr {
            get {
                return this.regNoApProtInterrField;
            }
            set {
                this.regNoApProtInterrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regNoApProtInterrSpecified {
            get {
                return this.regNoApProtInterrFieldSpecified;
            }
            set {
                this.regNoApProtInterrFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> regProgAna {
            get {
                return this.regProgAnaField;
            }
            set {
                this.regProgAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regProgAnaSpecified {
            get {
                return this.regProgAnaFieldSpecified;
            }
            set {
                this.regProgAnaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ricevuteArrivate {
            get {
                return this.ricevuteArrivateField;
            }
            set {
                this.ricevuteArrivateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ricevuteArrivateSpecified {
            get {
                return this.ricevuteArrivateFieldSpecified;
            }
            set {
                this.ricevuteArrivateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ricevuteRichieste {
            get {
                return this.ricevuteRichiesteField;
            }
            set {
                this.ricevuteRichiesteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ricevuteRichiesteSpecified {
            get {
                return this.ricevuteRichiesteFieldSpecified;
            }
            set {
                this.ricevuteRichiesteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string tipoDocDescTipoDoc {
            get {
                return this.tipoDocDescTipoDocField;
            }
            set {
                this.tipoDocDescTipoDocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<short> uffFlNonVedo {
            get {
                return this.uffFlNonVedoField;
            }
            set {
                this.uffFlNonVedoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uffFlNonVedoSpecified {
            get {
                return this.uffFlNonVedoFieldSpecified;
            }
            set {
                this.uffFlNonVedoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uffOpeCodAna {
            get {
                return this.uffOpeCodAnaField;
            }
            set {
                this.uffOpeCodAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uffOpeDescAna {
            get {
                return this.uffOpeDescAnaField;
            }
            set {
                this.uffOpeDescAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> uffi2ProgInteressa {
            get {
                return this.uffi2ProgInteressaField;
            }
            set {
                this.uffi2ProgInteressaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uffi2ProgInteressaSpecified {
            get {
                return this.uffi2ProgInteressaFieldSpecified;
            }
            set {
                this.uffi2ProgInteressaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> uffiDataRiferim {
            get {
                return this.uffiDataRiferimField;
            }
            set {
                this.uffiDataRiferimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uffiDataRiferimSpecified {
            get {
                return this.uffiDataRiferimFieldSpecified;
            }
            set {
                this.uffiDataRiferimFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uffiDescAna {
            get {
                return this.uffiDescAnaField;
            }
            set {
                this.uffiDescAnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string valuteSimbolo {
            get {
                return this.valuteSimboloField;
            }
            set {
                this.valuteSimboloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> immagini {
            get {
                return this.immaginiField;
            }
            set {
                this.immaginiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool immaginiSpecified {
            get {
                return this.immaginiFieldSpecified;
            }
            set {
                this.immaginiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> documenti {
            get {
                return this.documentiField;
            }
            set {
                this.documentiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentiSpecified {
            get {
                return this.documentiFieldSpecified;
            }
            set {
                this.documentiFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> dataOraProtocollazione {
            get {
                return this.dataOraProtocollazioneField;
            }
            set {
                this.dataOraProtocollazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataOraProtocollazioneSpecified {
            get {
                return this.dataOraProtocollazioneFieldSpecified;
            }
            set {
                this.dataOraProtocollazioneFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string codLoginProtocollazione {
            get {
                return this.codLoginProtocollazioneField;
            }
            set {
                this.codLoginProtocollazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> flInoltro {
            get {
                return this.flInoltroField;
            }
            set {
                this.flInoltroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flInoltroSpecified {
            get {
                return this.flInoltroFieldSpecified;
            }
            set {
                this.flInoltroFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> protoDataScadenza {
            get {
                return this.protoDataScadenzaField;
            }
            set {
                this.protoDataScadenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protoDataScadenzaSpecified {
            get {
                return this.protoDataScadenzaFieldSpecified;
            }
            set {
                this.protoDataScadenzaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> statoRicevute {
            get {
                return this.statoRicevuteField;
            }
            set {
                this.statoRicevuteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoRicevuteSpecified {
            get {
                return this.statoRicevuteFieldSpecified;
            }
            set {
                this.statoRicevuteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string casellaMittInvioTelematico {
            get {
                return this.casellaMittInvioTelematicoField;
            }
            set {
                this.casellaMittInvioTelematicoField = value;
            }
        }
    }
}
