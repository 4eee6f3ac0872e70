namespace School.Net.Protocollazione.WS_SicraWeb
{
    using System.Diagnostics;
    
    
    /// <remarks/>
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class RicercaAmministrazioneMultiDBRequestBody
    {
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string CodiceAmmSoggetto;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CodiceAOOSoggetto;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CodiceAmministrazione;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CodiceAOO;
        
        public RicercaAmministrazioneMultiDBRequestBody()
        {
        }
        
        public RicercaAmministrazioneMultiDBRequestBody(string CodiceAmmSoggetto, string CodiceAOOSoggetto, string CodiceAmministrazione, string CodiceAOO)
        {
            this.CodiceAmmSoggetto = CodiceAmmSoggetto;
            this.CodiceAOOSoggetto = CodiceAOOSoggetto;
            this.CodiceAmministrazione = CodiceAmministrazione;
            this.CodiceAOO = CodiceAOO;
        }
    }
}
