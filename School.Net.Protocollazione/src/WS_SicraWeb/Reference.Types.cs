/*
 * Declares the data contracts that DataContractSerializer reads and writes: types named with In,
 * such as DocumentumIn, NuoviAllegati, AllegatoIn and RecapitoIn, and types named with Out, such
 * as ProtocolloOut, LoginOut and AllegatiInseritiOut. Each class keeps one private field per
 * member behind a public DataMember property, and the property name plus its Order fix the element
 * name and position in the XML. Each data member setter stores a new value only when it is a
 * different reference or an unequal value, then calls RaisePropertyChanged to notify subscribers.
 * ProtocolloOut and AllegatiInseritiOut nest list types, and instances share no state.
 */
namespace School.Net.Protocollazione.WS_SicraWeb {
    /// <summary>
    /// RecapitoIn carries two strings, TipoRecapito and ValoreRecapito. Neither has an Order, so
    /// DataContractSerializer writes them alphabetically, TipoRecapito before ValoreRecapito. The
    /// Serializable attribute also lets the type go through the runtime's field-based formatters,
    /// which copy the private fields rather than the DataMember properties.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RecapitoIn", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RecapitoIn : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds any incoming XML elements the contract does not recognise, so that reserializing
        /// the same instance writes them back instead of dropping them. NonSerialized keeps this
        /// field out of the field-based formatter path; it takes part only in
        /// DataContractSerializer round trips through ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a field-based formatter read a stream that lacks this field, leaving
        /// it null instead of failing. It has no effect on DataContractSerializer, which reads and
        /// writes the DataMember property rather than the field.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoRecapitoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ValoreRecapitoField;
        
        /// <summary>
        /// Browsable(false) hides this member from property grids. Unlike the data members, the
        /// setter has no change check and raises no PropertyChanged, so listeners are never told
        /// when extension data arrives.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The XML element name comes from the property name, not from TipoRecapitoField, so
        /// renaming this property changes the wire format unless a Name is given in the DataMember
        /// attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoRecapito {
            get {
                return this.TipoRecapitoField;
            }
            set {
                // ReferenceEquals compares instances, not text: assigning a different string
                // object with the same characters, such as one built at run time, still stores it
                // and raises PropertyChanged, while reassigning the same instance, or null over
                // null, does nothing.
                if ((object.ReferenceEquals(this.TipoRecapitoField, value) != true)) {
                    this.TipoRecapitoField = value;
                    this.RaisePropertyChanged("TipoRecapito");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ValoreRecapito {
            get {
                return this.ValoreRecapitoField;
            }
            set {
                if ((object.ReferenceEquals(this.ValoreRecapitoField, value) != true)) {
                    this.ValoreRecapitoField = value;
                    this.RaisePropertyChanged("ValoreRecapito");
                }
            }
        }
        
        /// <summary>
        /// Listeners receive the property name as a plain string in PropertyChangedEventArgs, and
        /// bindings match it against the property name exactly.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate into a local before the null test, so a handler removed on another
        /// thread between the test and the call cannot turn the invocation into a call on null.
        /// DataContractSerializer fills a fresh instance through these same setters, but no
        /// handlers are attached at that point, so nothing fires during deserialization.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// AllegatoIn has ten data members. TipoFile has no Order and comes first, then ContentType,
    /// Image, Commento, IdAllegatoPrincipale, Schema, NomeAllegato, TipoAllegato, URI and Hash
    /// follow at Orders 1 to 9. DataContractSerializer expects elements in this sequence when
    /// reading, so changing an Order value changes what a reader will accept.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AllegatoIn", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class AllegatoIn : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoFileField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentTypeField;
        
        /// <summary>
        /// Holds the raw bytes of the attachment. DataContractSerializer writes a byte array as a
        /// single base64 text element, which grows the message by about a third: for example, 3,000
        /// bytes become 4,000 characters.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ImageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommentoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdAllegatoPrincipaleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SchemaField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeAllegatoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoAllegatoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string URIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HashField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoFile {
            get {
                return this.TipoFileField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoFileField, value) != true)) {
                    this.TipoFileField = value;
                    this.RaisePropertyChanged("TipoFile");
                }
            }
        }
        
        /// <summary>
        /// Order=1 places ContentType directly after TipoFile, whose default Order sorts ahead of
        /// every numbered member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeField, value) != true)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public byte[] Image {
            get {
                return this.ImageField;
            }
            set {
                // The check compares array references. Changing bytes inside the current array, or
                // assigning the same array again, raises no PropertyChanged; only assigning a
                // different array instance does.
                if ((object.ReferenceEquals(this.ImageField, value) != true)) {
                    this.ImageField = value;
                    this.RaisePropertyChanged("Image");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Commento {
            get {
                return this.CommentoField;
            }
            set {
                if ((object.ReferenceEquals(this.CommentoField, value) != true)) {
                    this.CommentoField = value;
                    this.RaisePropertyChanged("Commento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string IdAllegatoPrincipale {
            get {
                return this.IdAllegatoPrincipaleField;
            }
            set {
                if ((object.ReferenceEquals(this.IdAllegatoPrincipaleField, value) != true)) {
                    this.IdAllegatoPrincipaleField = value;
                    this.RaisePropertyChanged("IdAllegatoPrincipale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Schema {
            get {
                return this.SchemaField;
            }
            set {
                if ((object.ReferenceEquals(this.SchemaField, value) != true)) {
                    this.SchemaField = value;
                    this.RaisePropertyChanged("Schema");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string NomeAllegato {
            get {
                return this.NomeAllegatoField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeAllegatoField, value) != true)) {
                    this.NomeAllegatoField = value;
                    this.RaisePropertyChanged("NomeAllegato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string TipoAllegato {
            get {
                return this.TipoAllegatoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoAllegatoField, value) != true)) {
                    this.TipoAllegatoField = value;
                    this.RaisePropertyChanged("TipoAllegato");
                }
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false makes the serializer leave the URI element out entirely while the
        /// value is null. The other strings in this class are written as nil elements when null.
        /// When present, URI sits at Order 8, between TipoAllegato and Hash.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string URI {
            get {
                return this.URIField;
            }
            set {
                if ((object.ReferenceEquals(this.URIField, value) != true)) {
                    this.URIField = value;
                    this.RaisePropertyChanged("URI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Hash {
            get {
                return this.HashField;
            }
            set {
                if ((object.ReferenceEquals(this.HashField, value) != true)) {
                    this.HashField = value;
                    this.RaisePropertyChanged("Hash");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// ProtocolloOut combines four required scalars, IdDocumento, AnnoProtocollo, NumeroProtocollo
    /// and DataProtocollo, with the optional strings Messaggio and Errore and two nested lists,
    /// Registri and Allegati. Because the list types are shared, any change to RegistroOut or
    /// AllegatoInseritoOut also changes the XML this type accepts.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProtocolloOut", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ProtocolloOut : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Value-type fields such as this one carry no OptionalField. Unlike the strings, they are
        /// not marked as allowed to be missing from a formatter stream. An instance created with
        /// new starts them at zero.
        /// </summary>
        private int IdDocumentoField;
        
        /// <summary>
        /// Stored as a short, whose range is -32,768 to 32,767. An XML value outside that range
        /// makes deserialization fail instead of being truncated.
        /// </summary>
        private short AnnoProtocolloField;
        
        private int NumeroProtocolloField;

        /// <summary>
        /// Nullable, so combined with IsRequired on the property the element must be present in the
        /// XML but may be nil, which yields null here.
        /// </summary>
        private System.Nullable<System.DateTime> DataProtocolloField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessaggioField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfRegistroOut RegistriField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfAllegatoInseritoOut AllegatiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErroreField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// IsRequired=true makes deserialization throw a SerializationException when the
        /// IdDocumento element is absent. EmitDefaultValue is left on, so an instance whose value
        /// was never assigned still writes 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDocumento {
            get {
                return this.IdDocumentoField;
            }
            set {
                // Compares by value through Equals: setting 42 over 42 is ignored, while setting
                // 43 stores it and raises PropertyChanged once.
                if ((this.IdDocumentoField.Equals(value) != true)) {
                    this.IdDocumentoField = value;
                    this.RaisePropertyChanged("IdDocumento");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public short AnnoProtocollo {
            get {
                return this.AnnoProtocolloField;
            }
            set {
                if ((this.AnnoProtocolloField.Equals(value) != true)) {
                    this.AnnoProtocolloField = value;
                    this.RaisePropertyChanged("AnnoProtocollo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int NumeroProtocollo {
            get {
                return this.NumeroProtocolloField;
            }
            set {
                if ((this.NumeroProtocolloField.Equals(value) != true)) {
                    this.NumeroProtocolloField = value;
                    this.RaisePropertyChanged("NumeroProtocollo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.Nullable<System.DateTime> DataProtocollo {
            get {
                return this.DataProtocolloField;
            }
            set {
                // Nullable Equals treats two nulls as equal and otherwise compares the DateTime
                // values. DateTime equality looks only at ticks and ignores Kind, so assigning a
                // value with the same ticks but a different Kind is not stored and raises nothing.
                if ((this.DataProtocolloField.Equals(value) != true)) {
                    this.DataProtocolloField = value;
                    this.RaisePropertyChanged("DataProtocollo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Messaggio {
            get {
                return this.MessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MessaggioField, value) != true)) {
                    this.MessaggioField = value;
                    this.RaisePropertyChanged("Messaggio");
                }
            }
        }
        
        /// <summary>
        /// A null Registri is written as a nil element, while an empty ArrayOfRegistroOut is
        /// written as an empty element with no item children, so a reader can tell the two apart.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public ArrayOfRegistroOut Registri {
            get {
                return this.RegistriField;
            }
            set {
                if ((object.ReferenceEquals(this.RegistriField, value) != true)) {
                    this.RegistriField = value;
                    this.RaisePropertyChanged("Registri");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public ArrayOfAllegatoInseritoOut Allegati {
            get {
                return this.AllegatiField;
            }
            set {
                if ((object.ReferenceEquals(this.AllegatiField, value) != true)) {
                    this.AllegatiField = value;
                    this.RaisePropertyChanged("Allegati");
                }
            }
        }
        
        /// <summary>
        /// Messaggio and Errore are both optional strings, so a reply may carry either, both or
        /// neither without failing deserialization. Errore is the last element, at Order 7.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string Errore {
            get {
                return this.ErroreField;
            }
            set {
                if ((object.ReferenceEquals(this.ErroreField, value) != true)) {
                    this.ErroreField = value;
                    this.RaisePropertyChanged("Errore");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// As a List of RegistroOut, it writes each entry, in list order, as an element named item
    /// inside an ArrayOfRegistroOut element. Duplicate entries stay separate items, and a null
    /// entry becomes a nil item.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfRegistroOut", Namespace="http://tempuri.org/", ItemName="item")]
    public class ArrayOfRegistroOut : global::System.Collections.Generic.List<RegistroOut> {
    }
    
    /// <summary>
    /// Same shape as ArrayOfRegistroOut, holding AllegatoInseritoOut entries.
    /// ProtocolloOut.Allegati and AllegatiInseritiOut.Allegati both use this type, so both carry
    /// their attachment entries in one format.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfAllegatoInseritoOut", Namespace="http://tempuri.org/", ItemName="item")]
    public class ArrayOfAllegatoInseritoOut : global::System.Collections.Generic.List<AllegatoInseritoOut> {
    }
    
    /// <summary>
    /// RegistroOut pairs an optional TipoRegistro string, which has no Order and is written first,
    /// with two required numbers at Orders 1 and 2. If either number element is missing from any
    /// item, deserialization of the whole enclosing reply fails.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="RegistroOut", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RegistroOut : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoRegistroField;
        
        /// <summary>
        /// Like AnnoProtocollo, this is a short, so values above 32,767 do not fit.
        /// </summary>
        private short AnnoRegistroField;
        
        private int NumeroRegistroField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoRegistro {
            get {
                return this.TipoRegistroField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoRegistroField, value) != true)) {
                    this.TipoRegistroField = value;
                    this.RaisePropertyChanged("TipoRegistro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public short AnnoRegistro {
            get {
                return this.AnnoRegistroField;
            }
            set {
                // A value comparison, so re-reading the same number from a second reply and
                // assigning it raises no event.
                if ((this.AnnoRegistroField.Equals(value) != true)) {
                    this.AnnoRegistroField = value;
                    this.RaisePropertyChanged("AnnoRegistro");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int NumeroRegistro {
            get {
                return this.NumeroRegistroField;
            }
            set {
                if ((this.NumeroRegistroField.Equals(value) != true)) {
                    this.NumeroRegistroField = value;
                    this.RaisePropertyChanged("NumeroRegistro");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Each member of AllegatoInseritoOut is a required number, in this order: Serial as a long,
    /// IDBase as an int and Versione as a short. Because none is optional, an item element missing
    /// any of them fails deserialization of the enclosing list.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AllegatoInseritoOut", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class AllegatoInseritoOut : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Serial is a 64-bit long with a maximum of 9,223,372,036,854,775,807, wider than the int
        /// identifiers elsewhere in this file. Copying it into an int loses any value above
        /// 2,147,483,647.
        /// </summary>
        private long SerialField;
        
        private int IDBaseField;
        
        /// <summary>
        /// A short, so the same -32,768 to 32,767 range applies as for the year fields.
        /// </summary>
        private short VersioneField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Serial {
            get {
                return this.SerialField;
            }
            set {
                if ((this.SerialField.Equals(value) != true)) {
                    this.SerialField = value;
                    this.RaisePropertyChanged("Serial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public int IDBase {
            get {
                return this.IDBaseField;
            }
            set {
                if ((this.IDBaseField.Equals(value) != true)) {
                    this.IDBaseField = value;
                    this.RaisePropertyChanged("IDBase");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public short Versione {
            get {
                return this.VersioneField;
            }
            set {
                if ((this.VersioneField.Equals(value) != true)) {
                    this.VersioneField = value;
                    this.RaisePropertyChanged("Versione");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// NuoviAllegati carries idDoc, annoProt and numProt as strings, whereas the Out types use int
    /// and short. A caller passing NumeroProtocollo 125 must therefore send "125", and nothing here
    /// parses or checks the text. The five string members set EmitDefaultValue=false, so any of
    /// them that is null is left out of the XML.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="NuoviAllegati", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class NuoviAllegati : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idDocField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string annoProtField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numProtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string utenteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ruoloField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfAllegatoIn AllegatiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// idDoc has no Order and is written first. While it is null the element is omitted
        /// entirely, so the receiving side sees absence rather than an empty value. An empty string
        /// is still written, as an empty element.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string idDoc {
            get {
                return this.idDocField;
            }
            set {
                if ((object.ReferenceEquals(this.idDocField, value) != true)) {
                    this.idDocField = value;
                    this.RaisePropertyChanged("idDoc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string annoProt {
            get {
                return this.annoProtField;
            }
            set {
                if ((object.ReferenceEquals(this.annoProtField, value) != true)) {
                    this.annoProtField = value;
                    this.RaisePropertyChanged("annoProt");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string numProt {
            get {
                return this.numProtField;
            }
            set {
                if ((object.ReferenceEquals(this.numProtField, value) != true)) {
                    this.numProtField = value;
                    this.RaisePropertyChanged("numProt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string utente {
            get {
                return this.utenteField;
            }
            set {
                if ((object.ReferenceEquals(this.utenteField, value) != true)) {
                    this.utenteField = value;
                    this.RaisePropertyChanged("utente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ruolo {
            get {
                return this.ruoloField;
            }
            set {
                if ((object.ReferenceEquals(this.ruoloField, value) != true)) {
                    this.ruoloField = value;
                    this.RaisePropertyChanged("ruolo");
                }
            }
        }
        
        /// <summary>
        /// Unlike the five strings above, Allegati keeps EmitDefaultValue on, so a null list is
        /// sent as a nil element instead of being left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public ArrayOfAllegatoIn Allegati {
            get {
                return this.AllegatiField;
            }
            set {
                if ((object.ReferenceEquals(this.AllegatiField, value) != true)) {
                    this.AllegatiField = value;
                    this.RaisePropertyChanged("Allegati");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// LoginOut holds the optional strings Utente, Ruolo, Messaggio and Errore around one required
    /// bool, Autenticato, at Order 2.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LoginOut", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class LoginOut : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UtenteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RuoloField;
        
        /// <summary>
        /// A new instance starts at false. The property is required and keeps EmitDefaultValue on,
        /// so an instance never assigned writes Autenticato as false rather than omitting it. A
        /// reply that lacks the element fails deserialization.
        /// </summary>
        private bool AutenticatoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessaggioField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErroreField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Utente {
            get {
                return this.UtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.UtenteField, value) != true)) {
                    this.UtenteField = value;
                    this.RaisePropertyChanged("Utente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Ruolo {
            get {
                return this.RuoloField;
            }
            set {
                if ((object.ReferenceEquals(this.RuoloField, value) != true)) {
                    this.RuoloField = value;
                    this.RaisePropertyChanged("Ruolo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public bool Autenticato {
            get {
                return this.AutenticatoField;
            }
            set {
                // Assigning false to a fresh instance raises nothing because the field already
                // holds false; only a real flip notifies listeners.
                if ((this.AutenticatoField.Equals(value) != true)) {
                    this.AutenticatoField = value;
                    this.RaisePropertyChanged("Autenticato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Messaggio {
            get {
                return this.MessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MessaggioField, value) != true)) {
                    this.MessaggioField = value;
                    this.RaisePropertyChanged("Messaggio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Errore {
            get {
                return this.ErroreField;
            }
            set {
                if ((object.ReferenceEquals(this.ErroreField, value) != true)) {
                    this.ErroreField = value;
                    this.RaisePropertyChanged("Errore");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// AllegatiInseritiOut has a required IdDocumento followed by Allegati, Messaggio and Errore at
    /// Orders 1 to 3. It has no protocol number, date or Registri, unlike ProtocolloOut.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AllegatiInseritiOut", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class AllegatiInseritiOut : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IdDocumentoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfAllegatoInseritoOut AllegatiField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessaggioField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErroreField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDocumento {
            get {
                return this.IdDocumentoField;
            }
            set {
                if ((this.IdDocumentoField.Equals(value) != true)) {
                    this.IdDocumentoField = value;
                    this.RaisePropertyChanged("IdDocumento");
                }
            }
        }
        
        /// <summary>
        /// Uses the same list type as ProtocolloOut.Allegati, so code that reads attachment entries
        /// from one reply type can read them from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public ArrayOfAllegatoInseritoOut Allegati {
            get {
                return this.AllegatiField;
            }
            set {
                if ((object.ReferenceEquals(this.AllegatiField, value) != true)) {
                    this.AllegatiField = value;
                    this.RaisePropertyChanged("Allegati");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Messaggio {
            get {
                return this.MessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MessaggioField, value) != true)) {
                    this.MessaggioField = value;
                    this.RaisePropertyChanged("Messaggio");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Errore {
            get {
                return this.ErroreField;
            }
            set {
                if ((object.ReferenceEquals(this.ErroreField, value) != true)) {
                    this.ErroreField = value;
                    this.RaisePropertyChanged("Errore");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// DocumentumIn has seven string members. ObjecID and TipoDocumento both lack an Order, so they
    /// share the default position and are written alphabetically, ObjecID before TipoDocumento.
    /// Oggetto, Origine, MittenteInterno, Utente and Ruolo follow at Orders 2 to 6.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DocumentumIn", Namespace="http://tempuri.org/")]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class DocumentumIn : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjecIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OggettoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrigineField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MittenteInternoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UtenteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RuoloField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// ObjecID, spelled exactly this way, is also the XML element name. Changing the spelling
        /// here changes the element name that is sent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjecID {
            get {
                return this.ObjecIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjecIDField, value) != true)) {
                    this.ObjecIDField = value;
                    this.RaisePropertyChanged("ObjecID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        
        /// <summary>
        /// Order values only need to rise, not to be consecutive, so the gap before 2 has no effect
        /// on the XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Oggetto {
            get {
                return this.OggettoField;
            }
            set {
                if ((object.ReferenceEquals(this.OggettoField, value) != true)) {
                    this.OggettoField = value;
                    this.RaisePropertyChanged("Oggetto");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Origine {
            get {
                return this.OrigineField;
            }
            set {
                if ((object.ReferenceEquals(this.OrigineField, value) != true)) {
                    this.OrigineField = value;
                    this.RaisePropertyChanged("Origine");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string MittenteInterno {
            get {
                return this.MittenteInternoField;
            }
            set {
                if ((object.ReferenceEquals(this.MittenteInternoField, value) != true)) {
                    this.MittenteInternoField = value;
                    this.RaisePropertyChanged("MittenteInterno");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Utente {
            get {
                return this.UtenteField;
            }
            set {
                if ((object.ReferenceEquals(this.UtenteField, value) != true)) {
                    this.UtenteField = value;
                    this.RaisePropertyChanged("Utente");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Ruolo {
            get {
                return this.RuoloField;
            }
            set {
                if ((object.ReferenceEquals(this.RuoloField, value) != true)) {
                    this.RuoloField = value;
                    this.RaisePropertyChanged("Ruolo");
                }
            }
        }
        
        /// <summary>
        /// Handlers attached here run synchronously inside each setter, on the caller's thread,
        /// before the setter returns.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The names passed in are hard-coded strings in each setter, so renaming a property
        /// without updating its string leaves listeners receiving the old name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
