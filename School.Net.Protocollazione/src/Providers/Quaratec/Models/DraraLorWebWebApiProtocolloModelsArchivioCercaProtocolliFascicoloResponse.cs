using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 

    /// <summary>
    /// DraraLorWeb.WebApi.Protocollo.Models.ArchivioCercaProtocolliFascicoloResponse
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse : IEquatable<DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse" /> class.
        /// </summary>
        /// <param name="codiceFascicolo">CodiceFascicolo.</param>
        /// <param name="oggettoFascicolo">OggettoFascicolo.</param>
        /// <param name="documentiFascicolati">DocumentiFascicolati.</param>
        public DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse(string codiceFascicolo = default(string), string oggettoFascicolo = default(string), List<DraraLorWebWebApiProtocolloModelsArchivioDocumentoFascicolatoModel> documentiFascicolati = default(List<DraraLorWebWebApiProtocolloModelsArchivioDocumentoFascicolatoModel>))
        {
            // The list is kept by reference, so later changes to the caller's list show up in this
            // response, in its equality and in its JSON.
            this.CodiceFascicolo = codiceFascicolo;
            this.OggettoFascicolo = oggettoFascicolo;
            this.DocumentiFascicolati = documentiFascicolati;
        }

        [DataMember(Name="codiceFascicolo", EmitDefaultValue=false)]
        public string CodiceFascicolo { get; set; }

        [DataMember(Name="oggettoFascicolo", EmitDefaultValue=false)]
        public string OggettoFascicolo { get; set; }

        /// <summary>
        /// When null, the field is absent from the serialized output; an empty list is written as
        /// an empty array instead.
        /// </summary>
        [DataMember(Name="documentiFascicolati", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsArchivioDocumentoFascicolatoModel> DocumentiFascicolati { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
          var sb = new StringBuilder();
          sb.Append("class DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse {\n");
          sb.Append("  CodiceFascicolo: ").Append(CodiceFascicolo).Append("\n");
          sb.Append("  OggettoFascicolo: ").Append(OggettoFascicolo).Append("\n");
          // List<T> does not override ToString, so this prints the list's type name rather than
          // its elements.
          sb.Append("  DocumentiFascicolati: ").Append(DocumentiFascicolati).Append("\n");
          sb.Append("}\n");
          return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET writes only the DataMember properties under their Name values, and omits
            // those that are null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsArchivioCercaProtocolliFascicoloResponse input)
        {
            if (input == null)
                return false;

            // SequenceEqual compares the lists element by element, in order, using each element's
            // Equals. Reordered documents therefore make two responses unequal, and a null list
            // never equals an empty one.
            return 
                (
                    this.CodiceFascicolo == input.CodiceFascicolo ||
                    (this.CodiceFascicolo != null &&
                    this.CodiceFascicolo.Equals(input.CodiceFascicolo))
                ) && 
                (
                    this.OggettoFascicolo == input.OggettoFascicolo ||
                    (this.OggettoFascicolo != null &&
                    this.OggettoFascicolo.Equals(input.OggettoFascicolo))
                ) && 
                (
                    this.DocumentiFascicolati == input.DocumentiFascicolati ||
                    this.DocumentiFascicolati != null &&
                    input.DocumentiFascicolati != null &&
                    this.DocumentiFascicolati.SequenceEqual(input.DocumentiFascicolati)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                // Null properties are skipped. A non-null list adds its own GetHashCode, which
                // depends on the list instance rather than its elements.
                int hashCode = 41;
                if (this.CodiceFascicolo != null)
                    hashCode = hashCode * 59 + this.CodiceFascicolo.GetHashCode();
                if (this.OggettoFascicolo != null)
                    hashCode = hashCode * 59 + this.OggettoFascicolo.GetHashCode();
                if (this.DocumentiFascicolati != null)
                    hashCode = hashCode * 59 + this.DocumentiFascicolati.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Nothing is checked, so a response passes even with no fascicolo code and no
            // documents.
            yield break;
        }
    }

}
