using School.Net.Protocollazione.WSDalbenoProtocollo;
using System;
using System.Xml.Serialization;

// Il codice sorgente è stato generato automaticamente da xsd, Version=4.8.3928.0.

namespace School.Net.Protocollazione.Providers.Dalbeno {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
public class ProtocolloResponse {
    
    private string codiceUfficioField;
    
    private string codiceRegistroField;
    
    private string annoField;
    
    private string numeroField;
    
    private verso versoField;
    
    private System.DateTime dataField;
    
    private long progDocField;
    
    private string progMoviField;
    
    /// <remarks/>
    public string codiceUfficio {
        get {
            return this.codiceUfficioField;
        }
        set {
            this.codiceUfficioField = value;
        }
    }
    
    /// <remarks/>
    public string codiceRegistro {
        get {
            return this.codiceRegistroField;
        }
        set {
            this.codiceRegistroField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string anno {
        get {
            return this.annoField;
        }
        set {
            this.annoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string numero {
        get {
            return this.numeroField;
        }
        set {
            this.numeroField = value;
        }
    }
    
    /// <remarks/>
    public verso verso {
        get {
            return this.versoField;
        }
        set {
            this.versoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
    
    /// <remarks/>
    public long progDoc {
        get {
            return this.progDocField;
        }
        set {
            this.progDocField = value;
        }
    }
    
    /// <remarks/>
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo", IsNullable=false)]
public class InserimentoProtocolloRequest {
    
    private Utente utenteField;
    
    private string codiceUfficioOperanteField;
    
    private string codiceUfficioField;
    
    private string codiceRegistroField;
    
    private verso versoField;
    
    private string oggettoField;
    
    private OggettoDoc oggettoDocumentoField;
    
    private MittenteInsProto[] mittentiField;
    
    private DestinatarioIOPInsProto[] destinatariField;
    
    private UfficioInsProto[] ufficiField;
    
    private DocumentoInsProto[] documentiField;
    
    private Classifica[] classificheField;
    
    private EstremiDocumento estremiDocumentoField;
    
    private System.DateTime dataRicezioneSpedizioneField;
    
    private bool dataRicezioneSpedizioneFieldSpecified;
    
    private string tipoMittenteMailField;
    
    private InserimentoProtocolloRequestSequenza sequenzaField;
    
    private PraticaRequest[] inserisciInPraticaField;
    
    private bool iterattiEsameField;
    
    private bool iterattiEsameFieldSpecified;
    
    private PrecedenteInsProto[] precedentiField;
    
    private string oggettoProtocolloField;
    
    private Allegati1 allegatiField;
    
    private Mnemonico[] mnemoniciField;
    
    private string casellaAOOmittenteField;
    
    private bool attivaInvioTelematicoField;
    
    private bool attivaInvioTelematicoFieldSpecified;
    
    private string testoMessaggioField;
    
    private bool disattivaSegnaturaDocPrimField;
    
    private bool disattivaSegnaturaDocPrimFieldSpecified;
    
    /// <remarks/>
    public Utente utente {
        get {
            return this.utenteField;
        }
        set {
            this.utenteField = value;
        }
    }
    
    /// <remarks/>
    public string codiceUfficioOperante {
        get {
            return this.codiceUfficioOperanteField;
        }
        set {
            this.codiceUfficioOperanteField = value;
        }
    }
    
    /// <remarks/>
    public string codiceUfficio {
        get {
            return this.codiceUfficioField;
        }
        set {
            this.codiceUfficioField = value;
        }
    }
    
    /// <remarks/>
    public string codiceRegistro {
        get {
            return this.codiceRegistroField;
        }
        set {
            this.codiceRegistroField = value;
        }
    }
    
    /// <remarks/>
    public verso verso {
        get {
            return this.versoField;
        }
        set {
            this.versoField = value;
        }
    }
    
    /// <remarks/>
    public string oggetto {
        get {
            return this.oggettoField;
        }
        set {
            this.oggettoField = value;
        }
    }
    
    /// <remarks/>
    public OggettoDoc oggettoDocumento {
        get {
            return this.oggettoDocumentoField;
        }
        set {
            this.oggettoDocumentoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("mittente", IsNullable=false)]
    public MittenteInsProto[] mittenti {
        get {
            return this.mittentiField;
        }
        set {
            this.mittentiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("destinatario", IsNullable=false)]
    public DestinatarioIOPInsProto[] destinatari {
        get {
            return this.destinatariField;
        }
        set {
            this.destinatariField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("ufficio", IsNullable=false)]
    public UfficioInsProto[] uffici {
        get {
            return this.ufficiField;
        }
        set {
            this.ufficiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("documenti", IsNullable=false)]
    public DocumentoInsProto[] documenti {
        get {
            return this.documentiField;
        }
        set {
            this.documentiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("classifica", IsNullable=false)]
    public Classifica[] classifiche {
        get {
            return this.classificheField;
        }
        set {
            this.classificheField = value;
        }
    }
    
    /// <remarks/>
    public EstremiDocumento estremiDocumento {
        get {
            return this.estremiDocumentoField;
        }
        set {
            this.estremiDocumentoField = value;
        }
    }
    
    /// <remarks/>
    public System.DateTime dataRicezioneSpedizione {
        get {
            return this.dataRicezioneSpedizioneField;
        }
        set {
            this.dataRicezioneSpedizioneField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dataRicezioneSpedizioneSpecified {
        get {
            return this.dataRicezioneSpedizioneFieldSpecified;
        }
        set {
            this.dataRicezioneSpedizioneFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string tipoMittenteMail {
        get {
            return this.tipoMittenteMailField;
        }
        set {
            this.tipoMittenteMailField = value;
        }
    }
    
    /// <remarks/>
    public InserimentoProtocolloRequestSequenza sequenza {
        get {
            return this.sequenzaField;
        }
        set {
            this.sequenzaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("pratiche", IsNullable=false)]
    public PraticaRequest[] inserisciInPratica {
        get {
            return this.inserisciInPraticaField;
        }
        set {
            this.inserisciInPraticaField = value;
        }
    }
    
    /// <remarks/>
    public bool iterattiEsame {
        get {
            return this.iterattiEsameField;
        }
        set {
            this.iterattiEsameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool iterattiEsameSpecified {
        get {
            return this.iterattiEsameFieldSpecified;
        }
        set {
            this.iterattiEsameFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("precedente", IsNullable=false)]
    public PrecedenteInsProto[] precedenti {
        get {
            return this.precedentiField;
        }
        set {
            this.precedentiField = value;
        }
    }
    
    /// <remarks/>
    public string oggettoProtocollo {
        get {
            return this.oggettoProtocolloField;
        }
        set {
            this.oggettoProtocolloField = value;
        }
    }
    
    /// <remarks/>
    public Allegati1 allegati {
        get {
            return this.allegatiField;
        }
        set {
            this.allegatiField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("mnemonico", IsNullable=false)]
    public Mnemonico[] mnemonici {
        get {
            return this.mnemoniciField;
        }
        set {
            this.mnemoniciField = value;
        }
    }
    
    /// <remarks/>
    public string casellaAOOmittente {
        get {
            return this.casellaAOOmittenteField;
        }
        set {
            this.casellaAOOmittenteField = value;
        }
    }
    
    /// <remarks/>
    public bool attivaInvioTelematico {
        get {
            return this.attivaInvioTelematicoField;
        }
        set {
            this.attivaInvioTelematicoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool attivaInvioTelematicoSpecified {
        get {
            return this.attivaInvioTelematicoFieldSpecified;
        }
        set {
            this.attivaInvioTelematicoFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string testoMessaggio {
        get {
            return this.testoMessaggioField;
        }
        set {
            this.testoMessaggioField = value;
        }
    }
    
    /// <remarks/>
    public bool disattivaSegnaturaDocPrim {
        get {
            return this.disattivaSegnaturaDocPrimField;
        }
        set {
            this.disattivaSegnaturaDocPrimField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool disattivaSegnaturaDocPrimSpecified {
        get {
            return this.disattivaSegnaturaDocPrimFieldSpecified;
        }
        set {
            this.disattivaSegnaturaDocPrimFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
public class OggettoDoc {
    
    private string oggettoField;
    
    private decimal importoField;
    
    private bool importoFieldSpecified;
    
    private string valutaField;
    
    /// <remarks/>
    public string oggetto {
        get {
            return this.oggettoField;
        }
        set {
            this.oggettoField = value;
        }
    }
    
    /// <remarks/>
    public decimal importo {
        get {
            return this.importoField;
        }
        set {
            this.importoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool importoSpecified {
        get {
            return this.importoFieldSpecified;
        }
        set {
            this.importoFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string valuta {
        get {
            return this.valutaField;
        }
        set {
            this.valutaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
public class DocumentoInsProto {
    
    private string idField;
    
    private string nomeField;
    
    private bool primarioField;
    
    private bool primarioFieldSpecified;
    
    private bool inviaIOPField;
    
    private bool inviaIOPFieldSpecified;
    
    private bool testoMessaggioField;
    
    private bool testoMessaggioFieldSpecified;
    
    /// <remarks/>
    public string id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public string nome {
        get {
            return this.nomeField;
        }
        set {
            this.nomeField = value;
        }
    }
    
    /// <remarks/>
    public bool primario {
        get {
            return this.primarioField;
        }
        set {
            this.primarioField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool primarioSpecified {
        get {
            return this.primarioFieldSpecified;
        }
        set {
            this.primarioFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool inviaIOP {
        get {
            return this.inviaIOPField;
        }
        set {
            this.inviaIOPField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool inviaIOPSpecified {
        get {
            return this.inviaIOPFieldSpecified;
        }
        set {
            this.inviaIOPFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool testoMessaggio {
        get {
            return this.testoMessaggioField;
        }
        set {
            this.testoMessaggioField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool testoMessaggioSpecified {
        get {
            return this.testoMessaggioFieldSpecified;
        }
        set {
            this.testoMessaggioFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
public class InserimentoProtocolloRequestSequenza {
    
    private string codiceField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string codice {
        get {
            return this.codiceField;
        }
        set {
            this.codiceField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiGenerali")]
public class PrecedenteInsProto {
    
    private ProtocolloRequest precedenteField;
    
    private string tipoLegameField;
    
    /// <remarks/>
    public ProtocolloRequest precedente {
        get {
            return this.precedenteField;
        }
        set {
            this.precedenteField = value;
        }
    }
    
    /// <remarks/>
    public string tipoLegame {
        get {
            return this.tipoLegameField;
        }
        set {
            this.tipoLegameField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="Allegati", Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
public class Allegati1 {
    
    private string numeroAllegatiField;
    
    private bool variField;
    
    private Allegato1[] allegatiField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string numeroAllegati {
        get {
            return this.numeroAllegatiField;
        }
        set {
            this.numeroAllegatiField = value;
        }
    }
    
    /// <remarks/>
    public bool vari {
        get {
            return this.variField;
        }
        set {
            this.variField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("allegati")]
    public Allegato1[] allegati {
        get {
            return this.allegatiField;
        }
        set {
            this.allegatiField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="Allegato", Namespace="http://dalbeno.it/protocollo/schemixsd/inserisciProtocollo")]
public class Allegato1 {
    
    private string tipoField;
    
    private string oggettoField;
    
    private string valutaField;
    
    private decimal importoField;
    
    private bool importoFieldSpecified;
    
    /// <remarks/>
    public string tipo {
        get {
            return this.tipoField;
        }
        set {
            this.tipoField = value;
        }
    }
    
    /// <remarks/>
    public string oggetto {
        get {
            return this.oggettoField;
        }
        set {
            this.oggettoField = value;
        }
    }
    
    /// <remarks/>
    public string valuta {
        get {
            return this.valutaField;
        }
        set {
            this.valutaField = value;
        }
    }
    
    /// <remarks/>
    public decimal importo {
        get {
            return this.importoField;
        }
        set {
            this.importoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool importoSpecified {
        get {
            return this.importoFieldSpecified;
        }
        set {
            this.importoFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaAnagrafica")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaAnagrafica", IsNullable=false)]
public class InterrogaAnagraficaResponse {
    
    private object[] itemsField;
    
    private bool esitoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("anagrafica", typeof(AnagraficaView))]
    [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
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

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
public class AnagraficaView {
    
    private string codAnaField;
    
    private string descAnaField;
    
    private string codTipoAnaField;
    
    private string cognomeField;
    
    private string nomeField;
    
    private string titoloField;
    
    private string denominazField;
    
    private string indirizzoField;
    
    private string localitaField;
    
    private string provinciaField;
    
    private string capField;
    
    private string statoField;
    
    private string codfisField;
    
    private string pivaField;
    
    private string codQualDipeField;
    
    private string siglaField;
    
    private System.DateTime datanascField;
    
    private bool datanascFieldSpecified;
    
    private string locnascField;
    
    private string provnascField;
    
    private string sessoField;
    
    private string eMailField;
    
    private string codTipolAnaField;
    
    private string codIopField;
    
    private string codAmmField;
    
    private string eMailIopField;
    
    private bool disattivataField;
    
    private bool disattivataFieldSpecified;
    
    private bool certificataField;
    
    private bool certificataFieldSpecified;
    
    private EmailAnagrafica[] emailListField;
    
    /// <remarks/>
    public string codAna {
        get {
            return this.codAnaField;
        }
        set {
            this.codAnaField = value;
        }
    }
    
    /// <remarks/>
    public string descAna {
        get {
            return this.descAnaField;
        }
        set {
            this.descAnaField = value;
        }
    }
    
    /// <remarks/>
    public string codTipoAna {
        get {
            return this.codTipoAnaField;
        }
        set {
            this.codTipoAnaField = value;
        }
    }
    
    /// <remarks/>
    public string cognome {
        get {
            return this.cognomeField;
        }
        set {
            this.cognomeField = value;
        }
    }
    
    /// <remarks/>
    public string nome {
        get {
            return this.nomeField;
        }
        set {
            this.nomeField = value;
        }
    }
    
    /// <remarks/>
    public string titolo {
        get {
            return this.titoloField;
        }
        set {
            this.titoloField = value;
        }
    }
    
    /// <remarks/>
    public string denominaz {
        get {
            return this.denominazField;
        }
        set {
            this.denominazField = value;
        }
    }
    
    /// <remarks/>
    public string indirizzo {
        get {
            return this.indirizzoField;
        }
        set {
            this.indirizzoField = value;
        }
    }
    
    /// <remarks/>
    public string localita {
        get {
            return this.localitaField;
        }
        set {
            this.localitaField = value;
        }
    }
    
    /// <remarks/>
    public string provincia {
        get {
            return this.provinciaField;
        }
        set {
            this.provinciaField = value;
        }
    }
    
    /// <remarks/>
    public string cap {
        get {
            return this.capField;
        }
        set {
            this.capField = value;
        }
    }
    
    /// <remarks/>
    public string stato {
        get {
            return this.statoField;
        }
        set {
            this.statoField = value;
        }
    }
    
    /// <remarks/>
    public string codfis {
        get {
            return this.codfisField;
        }
        set {
            this.codfisField = value;
        }
    }
    
    /// <remarks/>
    public string piva {
        get {
            return this.pivaField;
        }
        set {
            this.pivaField = value;
        }
    }
    
    /// <remarks/>
    public string codQualDipe {
        get {
            return this.codQualDipeField;
        }
        set {
            this.codQualDipeField = value;
        }
    }
    
    /// <remarks/>
    public string sigla {
        get {
            return this.siglaField;
        }
        set {
            this.siglaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime datanasc {
        get {
            return this.datanascField;
        }
        set {
            this.datanascField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool datanascSpecified {
        get {
            return this.datanascFieldSpecified;
        }
        set {
            this.datanascFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string locnasc {
        get {
            return this.locnascField;
        }
        set {
            this.locnascField = value;
        }
    }
    
    /// <remarks/>
    public string provnasc {
        get {
            return this.provnascField;
        }
        set {
            this.provnascField = value;
        }
    }
    
    /// <remarks/>
    public string sesso {
        get {
            return this.sessoField;
        }
        set {
            this.sessoField = value;
        }
    }
    
    /// <remarks/>
    public string eMail {
        get {
            return this.eMailField;
        }
        set {
            this.eMailField = value;
        }
    }
    
    /// <remarks/>
    public string codTipolAna {
        get {
            return this.codTipolAnaField;
        }
        set {
            this.codTipolAnaField = value;
        }
    }
    
    /// <remarks/>
    public string codIop {
        get {
            return this.codIopField;
        }
        set {
            this.codIopField = value;
        }
    }
    
    /// <remarks/>
    public string codAmm {
        get {
            return this.codAmmField;
        }
        set {
            this.codAmmField = value;
        }
    }
    
    /// <remarks/>
    public string eMailIop {
        get {
            return this.eMailIopField;
        }
        set {
            this.eMailIopField = value;
        }
    }
    
    /// <remarks/>
    public bool disattivata {
        get {
            return this.disattivataField;
        }
        set {
            this.disattivataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool disattivataSpecified {
        get {
            return this.disattivataFieldSpecified;
        }
        set {
            this.disattivataFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool certificata {
        get {
            return this.certificataField;
        }
        set {
            this.certificataField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool certificataSpecified {
        get {
            return this.certificataFieldSpecified;
        }
        set {
            this.certificataFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("email", IsNullable=false)]
    public EmailAnagrafica[] emailList {
        get {
            return this.emailListField;
        }
        set {
            this.emailListField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaAnagrafica")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaAnagrafica", IsNullable=false)]
public class InterrogaAnagraficaRequest {
    
    private Utente utenteField;
    
    private AnagraficaRicerca anagraficaField;
    
    /// <remarks/>
    public Utente utente {
        get {
            return this.utenteField;
        }
        set {
            this.utenteField = value;
        }
    }
    
    /// <remarks/>
    public AnagraficaRicerca anagrafica {
        get {
            return this.anagraficaField;
        }
        set {
            this.anagraficaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
public class AnagraficaRicerca {
    
    private AnagraficaRicercaCodAna codAnaField;
    
    private AnagraficaRicercaDescAna descAnaField;
    
    private string codTipoAnaField;
    
    private string codfisField;
    
    private string pivaField;
    
    private string nomeField;
    
    private string cognomeField;
    
    private string codUffField;
    
    private AnagraficaRicercaEmail emailField;
    
    private bool conCasellaField;
    
    private bool conCasellaFieldSpecified;
    
    private bool attivaField;
    
    private bool attivaFieldSpecified;
    
    /// <remarks/>
    public AnagraficaRicercaCodAna codAna {
        get {
            return this.codAnaField;
        }
        set {
            this.codAnaField = value;
        }
    }
    
    /// <remarks/>
    public AnagraficaRicercaDescAna descAna {
        get {
            return this.descAnaField;
        }
        set {
            this.descAnaField = value;
        }
    }
    
    /// <remarks/>
    public string codTipoAna {
        get {
            return this.codTipoAnaField;
        }
        set {
            this.codTipoAnaField = value;
        }
    }
    
    /// <remarks/>
    public string codfis {
        get {
            return this.codfisField;
        }
        set {
            this.codfisField = value;
        }
    }
    
    /// <remarks/>
    public string piva {
        get {
            return this.pivaField;
        }
        set {
            this.pivaField = value;
        }
    }
    
    /// <remarks/>
    public string nome {
        get {
            return this.nomeField;
        }
        set {
            this.nomeField = value;
        }
    }
    
    /// <remarks/>
    public string cognome {
        get {
            return this.cognomeField;
        }
        set {
            this.cognomeField = value;
        }
    }
    
    /// <remarks/>
    public string codUff {
        get {
            return this.codUffField;
        }
        set {
            this.codUffField = value;
        }
    }
    
    /// <remarks/>
    public AnagraficaRicercaEmail email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }
    
    /// <remarks/>
    public bool conCasella {
        get {
            return this.conCasellaField;
        }
        set {
            this.conCasellaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool conCasellaSpecified {
        get {
            return this.conCasellaFieldSpecified;
        }
        set {
            this.conCasellaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public bool attiva {
        get {
            return this.attivaField;
        }
        set {
            this.attivaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool attivaSpecified {
        get {
            return this.attivaFieldSpecified;
        }
        set {
            this.attivaFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
public class AnagraficaRicercaCodAna {
    
    private string valoreField;
    
    private operatoreRelazionaleUI relazioneField;
    
    private bool relazioneFieldSpecified;
    
    /// <remarks/>
    public string valore {
        get {
            return this.valoreField;
        }
        set {
            this.valoreField = value;
        }
    }
    
    /// <remarks/>
    public operatoreRelazionaleUI relazione {
        get {
            return this.relazioneField;
        }
        set {
            this.relazioneField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool relazioneSpecified {
        get {
            return this.relazioneFieldSpecified;
        }
        set {
            this.relazioneFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
public class AnagraficaRicercaDescAna {
    
    private string valoreField;
    
    private operatoreRelazionaleUIC relazioneField;
    
    private bool relazioneFieldSpecified;
    
    /// <remarks/>
    public string valore {
        get {
            return this.valoreField;
        }
        set {
            this.valoreField = value;
        }
    }
    
    /// <remarks/>
    public operatoreRelazionaleUIC relazione {
        get {
            return this.relazioneField;
        }
        set {
            this.relazioneField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool relazioneSpecified {
        get {
            return this.relazioneFieldSpecified;
        }
        set {
            this.relazioneFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/tipiAnagrafica")]
public class AnagraficaRicercaEmail {
    
    private tipoEmailAnagrafica tipoField;
    
    private bool tipoFieldSpecified;
    
    private operatoreRelazionaleUIC relazioneField;
    
    private bool relazioneFieldSpecified;
    
    private string valoreField;
    
    /// <remarks/>
    public tipoEmailAnagrafica tipo {
        get {
            return this.tipoField;
        }
        set {
            this.tipoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool tipoSpecified {
        get {
            return this.tipoFieldSpecified;
        }
        set {
            this.tipoFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public operatoreRelazionaleUIC relazione {
        get {
            return this.relazioneField;
        }
        set {
            this.relazioneField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool relazioneSpecified {
        get {
            return this.relazioneFieldSpecified;
        }
        set {
            this.relazioneFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string valore {
        get {
            return this.valoreField;
        }
        set {
            this.valoreField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://dalbeno.it/protocollo/schemixsd/interrogaPratiche", IsNullable=false)]
public class InterrogazionePraticheResponse {
    
    private object[] itemsField;
    
    private bool esitoField;
    
    private string numPratField;
    
    private string numPratTotaleField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("errore", typeof(Errore))]
    [System.Xml.Serialization.XmlElementAttribute("pratiche", typeof(DettagliPratica))]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool esito {
        get {
            return this.esitoField;
        }
        set {
            this.esitoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string numPrat {
        get {
            return this.numPratField;
        }
        set {
            this.numPratField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string numPratTotale {
        get {
            return this.numPratTotaleField;
        }
        set {
            this.numPratTotaleField = value;
        }
    }
}

}
