namespace School.Net.Protocollazione.WS_SicraWeb {
    using System.Runtime.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LeggiBarcodeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Barcode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAOO;
        
        public LeggiBarcodeRequestBody() {
        }
        
        public LeggiBarcodeRequestBody(string Barcode, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.Barcode = Barcode;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LeggiDocumentoStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int IdDocumento;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAOO;
        
        public LeggiDocumentoStringRequestBody() {
        }
        
        public LeggiDocumentoStringRequestBody(int IdDocumento, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.IdDocumento = IdDocumento;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LeggiProtocolloStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short AnnoProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int NumeroProtocollo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string CodiceAOO;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string OutputBreve;
        
        public LeggiProtocolloStringRequestBody() {
        }
        
        public LeggiProtocolloStringRequestBody(short AnnoProtocollo, int NumeroProtocollo, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO, string OutputBreve) {
            this.AnnoProtocollo = AnnoProtocollo;
            this.NumeroProtocollo = NumeroProtocollo;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
            this.OutputBreve = OutputBreve;
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class LeggiBarcodeStringRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Barcode;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Utente;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Ruolo;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CodiceAmministrazione;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CodiceAOO;
        
        public LeggiBarcodeStringRequestBody() {
        }
        
        public LeggiBarcodeStringRequestBody(string Barcode, string Utente, string Ruolo, string CodiceAmministrazione, string CodiceAOO) {
            this.Barcode = Barcode;
            this.Utente = Utente;
            this.Ruolo = Ruolo;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
}
