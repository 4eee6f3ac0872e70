using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;



namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// RegistroInterOp (versione partecipante DTO)
    /// </summary>
    [DataContract]
        public class DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp :  IEquatable<DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the<see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp" /> class.
        /// </summary>
        /// <param name="id">Id (default to null).</param>
        /// <param name="anno">Anno (default to null).</param>
        /// <param name="codiceAoo">CodiceAoo (default to null).</param>
        /// <param name="codiceRegistro">CodiceRegistro (default to null).</param>
        /// <param name="codiceAmministrazione">CodiceAmministrazione (default to null).</param>
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp(long? id = default(long?), int? anno = default(int?), string codiceAoo = default(string), string codiceRegistro = default(string), string codiceAmministrazione = default(string))
        {
            // Nothing is checked here. Any member left null is omitted from the serialized output
            // instead of being sent as null.
            this.Id = id;
            this.Anno = anno;
            this.CodiceAoo = codiceAoo;
            this.CodiceRegistro = codiceRegistro;
            this.CodiceAmministrazione = codiceAmministrazione;
        }
        

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets CodiceAoo
        /// </summary>
        [DataMember(Name="codiceAoo", EmitDefaultValue=false)]
        public string CodiceAoo { get; set; }

        /// <summary>
        /// Gets or Sets CodiceRegistro
        /// </summary>
        [DataMember(Name="codiceRegistro", EmitDefaultValue=false)]
        public string CodiceRegistro { get; set; }

        /// <summary>
        /// Gets or Sets CodiceAmministrazione
        /// </summary>
        [DataMember(Name="codiceAmministrazione", EmitDefaultValue=false)]
        public string CodiceAmministrazione { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Only for logging. Null members print as an empty value after their label, and Anno
            // prints without grouping separators.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  CodiceAoo: ").Append(CodiceAoo).Append("\n");
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            sb.Append("  CodiceAmministrazione: ").Append(CodiceAmministrazione).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // The member names come from DataMember, not from the C# property names. Because of
            // EmitDefaultValue=false, a null Anno is dropped, while Anno = 0 is still written,
            // since the default of int? is null.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Other types and null turn into null through as and compare unequal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsInterOpVersione1RegistroInterOp input)
        {
            // A null argument is never equal to an instance.
            if (input == null)
                return false;

            // Members match when both are null or both hold equal values. CodiceAoo,
            // CodiceRegistro and CodiceAmministrazione compare ordinally and case-sensitively, so
            // codes differing only in letter case are different.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.CodiceAoo == input.CodiceAoo ||
                    (this.CodiceAoo != null &&
                    this.CodiceAoo.Equals(input.CodiceAoo))
                ) && 
                (
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                ) && 
                (
                    this.CodiceAmministrazione == input.CodiceAmministrazione ||
                    (this.CodiceAmministrazione != null &&
                    this.CodiceAmministrazione.Equals(input.CodiceAmministrazione))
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
                // Equal instances must give equal hashes, so the members mixed in here are exactly
                // those compared in Equals. With all members null the result is 41; with only Anno
                // = 5 it is 41 * 59 + 5 = 2424.
                int hashCode = 41;
                // Null members are skipped. String hash codes are not guaranteed stable across
                // processes, so this value must not be stored or sent.
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.CodiceAoo != null)
                    hashCode = hashCode * 59 + this.CodiceAoo.GetHashCode();
                if (this.CodiceRegistro != null)
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                if (this.CodiceAmministrazione != null)
                    hashCode = hashCode * 59 + this.CodiceAmministrazione.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // This always yields nothing, so any combination of values passes validation.
            yield break;
        }
    }
}
