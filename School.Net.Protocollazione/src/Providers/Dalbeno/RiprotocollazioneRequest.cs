using School.Net.Protocollazione.WSDalbenoProtocollo;
namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/riprotocolla")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/riprotocolla", IsNullable = false)]
    public class RiprotocollazioneRequest
    {

        private Utente utenteField;

        private ProtocolloRequest registrazioneField;

        private string codiceUfficioOperanteField;

        private string codiceUfficioField;

        private string codiceRegistroField;

        private verso versoField;

        private MittenteInsProto[] mittentiField;

        private DestinatarioInsProto[] destinatariField;

        private UfficioInsProto[] ufficiField;

        private Classifica[] classificheField;

        private System.DateTime dataRicezioneSpedizioneField;

        private bool dataRicezioneSpedizioneFieldSpecified;

        private string tipoMittenteMailField;

        private PraticaRequest[] inserisciInPraticaField;

        private Mnemonico[] mnemoniciField;

        private string oggettoProtocolloField;

        public Utente utente
        {
            get
            {
                return this.utenteField;
            }
            set
            {
                this.utenteField = value;
            }
        }

        public ProtocolloRequest registrazione
        {
            get
            {
                return this.registrazioneField;
            }
            set
            {
                this.registrazioneField = value;
            }
        }

        public string codiceUfficioOperante
        {
            get
            {
                return this.codiceUfficioOperanteField;
            }
            set
            {
                this.codiceUfficioOperanteField = value;
            }
        }

        public string codiceUfficio
        {
            get
            {
                return this.codiceUfficioField;
            }
            set
            {
                this.codiceUfficioField = value;
            }
        }

        public string codiceRegistro
        {
            get
            {
                return this.codiceRegistroField;
            }
            set
            {
                this.codiceRegistroField = value;
            }
        }

        public verso verso
        {
            get
            {
                return this.versoField;
            }
            set
            {
                this.versoField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("mittente", IsNullable = false)]
        public MittenteInsProto[] mittenti
        {
            get
            {
                return this.mittentiField;
            }
            set
            {
                this.mittentiField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("destinatario", IsNullable = false)]
        public DestinatarioInsProto[] destinatari
        {
            get
            {
                return this.destinatariField;
            }
            set
            {
                this.destinatariField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable = false)]
        public UfficioInsProto[] uffici
        {
            get
            {
                return this.ufficiField;
            }
            set
            {
                this.ufficiField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("classifica", IsNullable = false)]
        public Classifica[] classifiche
        {
            get
            {
                return this.classificheField;
            }
            set
            {
                this.classificheField = value;
            }
        }

        public System.DateTime dataRicezioneSpedizione
        {
            get
            {
                return this.dataRicezioneSpedizioneField;
            }
            set
            {
                this.dataRicezioneSpedizioneField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataRicezioneSpedizioneSpecified
        {
            get
            {
                return this.dataRicezioneSpedizioneFieldSpecified;
            }
            set
            {
                this.dataRicezioneSpedizioneFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string tipoMittenteMail
        {
            get
            {
                return this.tipoMittenteMailField;
            }
            set
            {
                this.tipoMittenteMailField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("pratiche", IsNullable = false)]
        public PraticaRequest[] inserisciInPratica
        {
            get
            {
                return this.inserisciInPraticaField;
            }
            set
            {
                this.inserisciInPraticaField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable = false)]
        public Mnemonico[] mnemonici
        {
            get
            {
                return this.mnemoniciField;
            }
            set
            {
                this.mnemoniciField = value;
            }
        }

        public string oggettoProtocollo
        {
            get
            {
                return this.oggettoProtocolloField;
            }
            set
            {
                this.oggettoProtocolloField = value;
            }
        }
    }
}
