namespace School.Net.Protocollazione.Providers.Dalbeno
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://dalbeno.it/protocollo/schemixsd/riprotPratica")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://dalbeno.it/protocollo/schemixsd/riprotPratica", IsNullable = false)]
    public class RiprotPraticaRequest
    {

        private Utente utenteField;

        private PraticaRequest praticaField;

        private string codiceUfficioOperanteField;

        private string codiceUfficioField;

        private Classifica codiceRegistroField;

        private System.DateTime dataField;

        private bool dataFieldSpecified;

        private string annoField;

        private string numeroField;

        private string subNumeroField;

        private bool numerazioneManualeField;

        private bool numerazioneManualeFieldSpecified;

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

        public PraticaRequest pratica
        {
            get
            {
                return this.praticaField;
            }
            set
            {
                this.praticaField = value;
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

        public Classifica codiceRegistro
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpecified
        {
            get
            {
                return this.dataFieldSpecified;
            }
            set
            {
                this.dataFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string anno
        {
            get
            {
                return this.annoField;
            }
            set
            {
                this.annoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string numero
        {
            get
            {
                return this.numeroField;
            }
            set
            {
                this.numeroField = value;
            }
        }

        public string subNumero
        {
            get
            {
                return this.subNumeroField;
            }
            set
            {
                this.subNumeroField = value;
            }
        }

        public bool numerazioneManuale
        {
            get
            {
                return this.numerazioneManualeField;
            }
            set
            {
                this.numerazioneManualeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numerazioneManualeSpecified
        {
            get
            {
                return this.numerazioneManualeFieldSpecified;
            }
            set
            {
                this.numerazioneManualeFieldSpecified = value;
            }
        }
    }
}
