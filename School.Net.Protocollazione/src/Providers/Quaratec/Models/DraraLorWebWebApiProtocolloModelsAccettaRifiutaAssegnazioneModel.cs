/*
 * Holds a required Accetta flag, four optional inputs (an operator id, a profile code, a reason,
 * an assignment id) and a note, plus an ErrorList map and an IsOk flag that have private setters
 * and are not constructor parameters. The public constructor throws when Accetta is null. A
 * protected parameterless constructor marked with JsonConstructor gives Newtonsoft a way to build
 * an instance without that check. Equals compares all eight fields by value, GetHashCode folds the
 * non-null ones into one integer, and Validate reports nothing.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// [DataContract] limits Newtonsoft to the [DataMember] properties, under their given names.
    /// With EmitDefaultValue=false, a null value is omitted, but a bool? set to false is still
    /// written, because only null is that type's default.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel :  IEquatable<DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets ErrorList
        /// </summary>
        [DataMember(Name="errorList", EmitDefaultValue=false)]
        public Dictionary<string, string> ErrorList { get; private set; }

        /// <summary>
        /// Gets or Sets IsOk
        /// </summary>
        [DataMember(Name="isOk", EmitDefaultValue=false)]
        public bool? IsOk { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel" /> class.
        /// </summary>
        /// <param name="idOperatore">idOperatore.</param>
        /// <param name="codiceProfilo">codiceProfilo.</param>
        /// <param name="accetta">accetta (required).</param>
        /// <param name="motivoRifiuto">motivoRifiuto.</param>
        /// <param name="idAssegnazione">idAssegnazione.</param>
        /// <param name="note">note.</param>
        public DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel(long? idOperatore = default(long?), string codiceProfilo = default(string), bool? accetta = default(bool?), string motivoRifiuto = default(string), long? idAssegnazione = default(long?), string note = default(string))
        {
            // to ensure "accetta" is required (not null)
            if (accetta == null)
            {
                // The null check lives only in this constructor. The public Accetta setter and the
                // protected constructor can both still leave Accetta null.
                throw new System.IO.InvalidDataException("accetta is a required property for DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel and cannot be null");
            }
            else
            {
                // Accetta is assigned only in the else branch, so an instance built through this
                // constructor always starts with a non-null Accetta.
                this.Accetta = accetta;
            }
            // The remaining parameters are optional and copied without checks. No code in this
            // class assigns ErrorList or IsOk, so both are null after this constructor runs.
            this.IdOperatore = idOperatore;
            this.CodiceProfilo = codiceProfilo;
            this.MotivoRifiuto = motivoRifiuto;
            this.IdAssegnazione = idAssegnazione;
            this.Note = note;
        }

        /// <summary>
        /// Gets or Sets IdOperatore
        /// </summary>
        [DataMember(Name="idOperatore", EmitDefaultValue=false)]
        public long? IdOperatore { get; set; }

        /// <summary>
        /// Gets or Sets CodiceProfilo
        /// </summary>
        [DataMember(Name="codiceProfilo", EmitDefaultValue=false)]
        public string CodiceProfilo { get; set; }

        /// <summary>
        /// Gets or Sets Accetta
        /// </summary>
        [DataMember(Name="accetta", EmitDefaultValue=false)]
        public bool? Accetta { get; set; }

        /// <summary>
        /// Gets or Sets MotivoRifiuto
        /// </summary>
        [DataMember(Name="motivoRifiuto", EmitDefaultValue=false)]
        public string MotivoRifiuto { get; set; }

        /// <summary>
        /// Gets or Sets IdAssegnazione
        /// </summary>
        [DataMember(Name="idAssegnazione", EmitDefaultValue=false)]
        public long? IdAssegnazione { get; set; }

        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name="note", EmitDefaultValue=false)]
        public string Note { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Lists the six settable fields first and then ErrorList and IsOk. A null value leaves
            // an empty value after its colon.
            StringBuilder sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel {\n");
            sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
            sb.Append("  CodiceProfilo: ").Append(CodiceProfilo).Append("\n");
            sb.Append("  Accetta: ").Append(Accetta).Append("\n");
            sb.Append("  MotivoRifiuto: ").Append(MotivoRifiuto).Append("\n");
            sb.Append("  IdAssegnazione: ").Append(IdAssegnazione).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            // A Dictionary appends as its type name, so the individual error entries do not appear
            // in this text.
            sb.Append("  ErrorList: ").Append(ErrorList).Append("\n");
            sb.Append("  IsOk: ").Append(IsOk).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null argument or an object of another type becomes null through "as", and the
            // typed overload then returns false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAccettaRifiutaAssegnazioneModel input)
        {
            if (input == null)
                return false;

            // All eight fields must match. ErrorList matches when both references are equal or
            // both are null, or when enumerating both dictionaries yields the same key/value pairs
            // in the same order. The result therefore depends on the order in which each
            // dictionary enumerates its pairs, not only on what they contain.
            return 
                (
                    this.IdOperatore == input.IdOperatore ||
                    (this.IdOperatore != null &&
                    this.IdOperatore.Equals(input.IdOperatore))
                ) && 
                (
                    this.CodiceProfilo == input.CodiceProfilo ||
                    (this.CodiceProfilo != null &&
                    this.CodiceProfilo.Equals(input.CodiceProfilo))
                ) && 
                (
                    this.Accetta == input.Accetta ||
                    (this.Accetta != null &&
                    this.Accetta.Equals(input.Accetta))
                ) && 
                (
                    this.MotivoRifiuto == input.MotivoRifiuto ||
                    (this.MotivoRifiuto != null &&
                    this.MotivoRifiuto.Equals(input.MotivoRifiuto))
                ) && 
                (
                    this.IdAssegnazione == input.IdAssegnazione ||
                    (this.IdAssegnazione != null &&
                    this.IdAssegnazione.Equals(input.IdAssegnazione))
                ) && 
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) && 
                (
                    this.ErrorList == input.ErrorList ||
                    this.ErrorList != null &&
                    input.ErrorList != null &&
                    this.ErrorList.SequenceEqual(input.ErrorList)
                ) && 
                (
                    this.IsOk == input.IsOk ||
                    (this.IsOk != null &&
                    this.IsOk.Equals(input.IsOk))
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
                // Uses the same scheme of starting at 41, multiplying by 59 and adding each
                // non-null field's hash, with unchecked wrap-around. With only Accetta = true set,
                // true hashes to 1 and the result is 41 * 59 + 1 = 2420.
                int hashCode = 41;
                if (this.IdOperatore != null)
                    hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                if (this.CodiceProfilo != null)
                    hashCode = hashCode * 59 + this.CodiceProfilo.GetHashCode();
                if (this.Accetta != null)
                    hashCode = hashCode * 59 + this.Accetta.GetHashCode();
                if (this.MotivoRifiuto != null)
                    hashCode = hashCode * 59 + this.MotivoRifiuto.GetHashCode();
                if (this.IdAssegnazione != null)
                    hashCode = hashCode * 59 + this.IdAssegnazione.GetHashCode();
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                // The dictionary adds the reference-based hash it inherits from object, not a
                // value computed from its entries.
                if (this.ErrorList != null)
                    hashCode = hashCode * 59 + this.ErrorList.GetHashCode();
                if (this.IsOk != null)
                    hashCode = hashCode * 59 + this.IsOk.GetHashCode();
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
            // Returns no results, so IValidatableObject validation never reports an error for this
            // type. The rule that Accetta be non-null is enforced only by the public constructor.
            yield break;
        }
    }
}
