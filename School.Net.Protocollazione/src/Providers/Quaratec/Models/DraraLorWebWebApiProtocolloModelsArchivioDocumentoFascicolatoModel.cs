using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsArchivioDocumentoFascicolatoModel : IValidatableObject {
        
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
