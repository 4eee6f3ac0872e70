using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS : IValidatableObject {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS" /> class.
        /// </summary>
        /// <param name="codiceFiscale">CodiceFiscale.</param>
        /// <param name="cognome">Cognome.</param>
        /// <param name="nome">Nome.</param>
        /// <param name="email">Email.</param>
        /// <param name="tipoIndividuoProtocollo">TipoIndividuoProtocollo.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS(string codiceFiscale = null, string cognome = null, string nome = null, string email = null, string tipoIndividuoProtocollo = null) {
            this.CodiceFiscale = codiceFiscale;
            this.Cognome = cognome;
            this.Nome = nome;
            this.Email = email;
            this.TipoIndividuoProtocollo = tipoIndividuoProtocollo;
        }
        
        /// <summary>
        /// Gets or Sets CodiceFiscale
        /// </summary>
        [DataMember(Name="codiceFiscale", EmitDefaultValue=false)]
        public string CodiceFiscale { get; set; }
        
        /// <summary>
        /// Gets or Sets Cognome
        /// </summary>
        [DataMember(Name="cognome", EmitDefaultValue=false)]
        public string Cognome { get; set; }
        
        /// <summary>
        /// Gets or Sets Nome
        /// </summary>
        [DataMember(Name="nome", EmitDefaultValue=false)]
        public string Nome { get; set; }
        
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
