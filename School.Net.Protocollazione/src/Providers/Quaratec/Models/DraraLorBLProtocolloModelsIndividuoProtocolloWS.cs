using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class DraraLorBLProtocolloModelsIndividuoProtocolloWS : IValidatableObject {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorBLProtocolloModelsIndividuoProtocolloWS" /> class.
        /// </summary>
        /// <param name="codiceFiscale">CodiceFiscale.</param>
        /// <param name="denominazione">Denominazione.</param>
        /// <param name="email">Email.</param>
        /// <param name="tipoIndividuoProtocollo">TipoIndividuoProtocollo.</param>
        public DraraLorBLProtocolloModelsIndividuoProtocolloWS(string codiceFiscale = null, string denominazione = null, string email = null, string tipoIndividuoProtocollo = null) {
            this.CodiceFiscale = codiceFiscale;
            this.Denominazione = denominazione;
            this.Email = email;
            this.TipoIndividuoProtocollo = tipoIndividuoProtocollo;
        }
        
        /// <summary>
        /// Gets or Sets CodiceFiscale
        /// </summary>
        [DataMember(Name="codiceFiscale", EmitDefaultValue=false)]
        public string CodiceFiscale { get; set; }
        
        /// <summary>
        /// Gets or Sets Denominazione
        /// </summary>
        [DataMember(Name="denominazione", EmitDefaultValue=false)]
        public string Denominazione { get; set; }
        
        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [DataMember(Name="email", EmitDefaultValue=false)]
        public string Email { get; set; }
        
        /// <summary>
        /// Gets or Sets TipoIndividuoProtocollo
        /// </summary>
        [DataMember(Name="tipoIndividuoProtocollo", EmitDefaultValue=false)]
        public string TipoIndividuoProtocollo { get; set; }
        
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
