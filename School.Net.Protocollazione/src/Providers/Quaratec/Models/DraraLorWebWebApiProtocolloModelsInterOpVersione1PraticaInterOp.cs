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
    /// PraticaInterOp (versione partecipante DTO)
    /// </summary>
    [DataContract]
        public class DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp :  IEquatable<DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the<see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp" /> class.
        /// </summary>
        /// <param name="id">Id (default to null).</param>
        /// <param name="oggetto">Oggetto (default to null).</param>
        /// <param name="numeroProtocollo">NumeroProtocollo (default to null).</param>
        /// <param name="dataRegistrazione">DataRegistrazione (default to null).</param>
        /// <param name="idCodiceAOO">IdCodiceAOO (default to null).</param>
        /// <param name="codiceAOO">CodiceAOO (default to null).</param>
        /// <param name="codiceLivelloOrganigramma">CodiceLivelloOrganigramma (default to null).</param>
        /// <param name="segnatura">Segnatura (default to null).</param>
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp(long? id = default(long?), string oggetto = default(string), int? numeroProtocollo = default(int?), DateTime? dataRegistrazione = default(DateTime?), int? idCodiceAOO = default(int?), string codiceAOO = default(string), string codiceLivelloOrganigramma = default(string), string segnatura = default(string))
        {
            // No argument is checked and every parameter defaults to null, so a parameterless call
            // gives an instance whose members are all null. Such an instance serializes to an
            // empty JSON object.
            this.Id = id;
            this.Oggetto = oggetto;
            this.NumeroProtocollo = numeroProtocollo;
            this.DataRegistrazione = dataRegistrazione;
            this.IdCodiceAOO = idCodiceAOO;
            this.CodiceAOO = codiceAOO;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.Segnatura = segnatura;
        }
        

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }

        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name="dataRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets IdCodiceAOO
        /// </summary>
        [DataMember(Name="idCodiceAOO", EmitDefaultValue=false)]
        public int? IdCodiceAOO { get; set; }

        /// <summary>
        /// Gets or Sets CodiceAOO
        /// </summary>
        [DataMember(Name="codiceAOO", EmitDefaultValue=false)]
        public string CodiceAOO { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigramma
        /// </summary>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Gets or Sets Segnatura
        /// </summary>
        [DataMember(Name="segnatura", EmitDefaultValue=false)]
        public string Segnatura { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The text is for logs only. A null member prints as nothing after its label, and
            // DataRegistrazione is formatted with the current culture, so the output can differ
            // between machines and should not be parsed.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("  IdCodiceAOO: ").Append(IdCodiceAOO).Append("\n");
            sb.Append("  CodiceAOO: ").Append(CodiceAOO).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  Segnatura: ").Append(Segnatura).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft.Json honours the DataContract and DataMember attributes, so only these
            // properties are written, under their camel-case names. Null members are left out
            // because of EmitDefaultValue=false, while zero or an empty string is still written.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // An argument of another type, or null, becomes null through the as cast and so yields
            // false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsInterOpVersione1PraticaInterOp input)
        {
            // A null argument is never equal, which also covers arguments of other types passed
            // through Equals(object).
            if (input == null)
                return false;

            // Each member matches when both sides are null or both hold equal values. Strings
            // compare ordinally and case-sensitively. DateTime compares ticks only, so two
            // DataRegistrazione values with the same ticks but a different Kind count as equal.
            // The chain stops at the first member that differs.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.DataRegistrazione == input.DataRegistrazione ||
                    (this.DataRegistrazione != null &&
                    this.DataRegistrazione.Equals(input.DataRegistrazione))
                ) && 
                (
                    this.IdCodiceAOO == input.IdCodiceAOO ||
                    (this.IdCodiceAOO != null &&
                    this.IdCodiceAOO.Equals(input.IdCodiceAOO))
                ) && 
                (
                    this.CodiceAOO == input.CodiceAOO ||
                    (this.CodiceAOO != null &&
                    this.CodiceAOO.Equals(input.CodiceAOO))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.Segnatura == input.Segnatura ||
                    (this.Segnatura != null &&
                    this.Segnatura.Equals(input.Segnatura))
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
                // This must stay consistent with Equals, so every member compared there is mixed
                // in here. With all members null the result is 41; with only Id = 1 it is 41 * 59
                // + 1 = 2420.
                int hashCode = 41;
                // A null member adds no step, so the result depends only on the non-null members,
                // taken in this order. Every property is settable, so an instance must not be
                // changed while it is a key in a dictionary or set, or lookups will miss it.
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.IdCodiceAOO != null)
                    hashCode = hashCode * 59 + this.IdCodiceAOO.GetHashCode();
                if (this.CodiceAOO != null)
                    hashCode = hashCode * 59 + this.CodiceAOO.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.Segnatura != null)
                    hashCode = hashCode * 59 + this.Segnatura.GetHashCode();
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
            // This always yields no results, so IValidatableObject validation accepts any
            // instance, including one whose members are all null.
            yield break;
        }
    }
}
