using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS : IValidatableObject {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS" /> class.
        /// </summary>
        /// <param name="codiceTitolo">CodiceTitolo.</param>
        /// <param name="codiceClasse">CodiceClasse.</param>
        /// <param name="codiceSottoClasse">CodiceSottoClasse.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS(string codiceTitolo = null, string codiceClasse = null, string codiceSottoClasse = null) {
            this.CodiceTitolo = codiceTitolo;
            this.CodiceClasse = codiceClasse;
            this.CodiceSottoClasse = codiceSottoClasse;
        }
        
        /// <summary>
        /// Gets or Sets CodiceTitolo
        /// </summary>
        [DataMember(Name="codiceTitolo", EmitDefaultValue=false)]
        public string CodiceTitolo { get; set; }
        
        /// <summary>
        /// Gets or Sets CodiceClasse
        /// </summary>
        [DataMember(Name="codiceClasse", EmitDefaultValue=false)]
        public string CodiceClasse { get; set; }
        
        /// <summary>
        /// Gets or Sets CodiceSottoClasse
        /// </summary>
        [DataMember(Name="codiceSottoClasse", EmitDefaultValue=false)]
        public string CodiceSottoClasse { get; set; }
        
        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            yield break;
        }
    }

}
