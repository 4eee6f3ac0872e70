/*
 * A data model with ten optional fields (subject text, notes, protocol type, two dates, a protocol
 * number, an attachment list, two more text codes and an id), mapped by its DataMember attributes
 * to camelCase JSON names; members marked EmitDefaultValue = false are left out of the output when
 * null. The constructor copies its arguments into the properties. Equals and GetHashCode both walk
 * the fields in the same declared order. ToString and ToJson render those fields for display or
 * transport. Validate adds no checks, so any combination of values, including all null, is
 * accepted.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using OpenAPIDateConverter = School.Net.Protocollazione.Providers.Quaratec.Client.OpenAPIDateConverter;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel
    /// </summary>
    [DataContract]
    public partial class DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel : IEquatable<DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel" /> class.
        /// </summary>
        /// <param name="oggetto">oggetto.</param>
        /// <param name="note">note.</param>
        /// <param name="tipoProtocollo">tipoProtocollo.</param>
        /// <param name="dataConsegnaDocumento">dataConsegnaDocumento.</param>
        /// <param name="dataRegistrazione">dataRegistrazione.</param>
        /// <param name="numeroProtocollo">numeroProtocollo.</param>
        /// <param name="allegatiList">allegatiList.</param>
        /// <param name="identificativoSDI">identificativoSDI.</param>
        /// <param name="ufficioFatturazioneIpa">ufficioFatturazioneIpa.</param>
        /// <param name="id">id.</param>
        public DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel(string oggetto = default(string), string note = default(string), string tipoProtocollo = default(string), DateTime? dataConsegnaDocumento = default(DateTime?), DateTime? dataRegistrazione = default(DateTime?), long? numeroProtocollo = default(long?), List<DraraLorBLProtocolloModelsAllegatoWS> allegatiList = default(List<DraraLorBLProtocolloModelsAllegatoWS>), string identificativoSDI = default(string), string ufficioFatturazioneIpa = default(string), long? id = default(long?))
        {
            // Every argument is stored exactly as given, with no null or range check, and every
            // parameter defaults to null, so calling the constructor with no arguments yields an
            // instance whose ten properties are all null.
            Oggetto = oggetto;
            Note = note;
            TipoProtocollo = tipoProtocollo;
            DataConsegnaDocumento = dataConsegnaDocumento;
            DataRegistrazione = dataRegistrazione;
            NumeroProtocollo = numeroProtocollo;
            // Only the list reference is stored, so later changes the caller makes to that list
            // are seen through AllegatiList and affect Equals on this instance.
            AllegatiList = allegatiList;
            IdentificativoSDI = identificativoSDI;
            UfficioFatturazioneIpa = ufficioFatturazioneIpa;
            Id = id;
        }
        
        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name = "oggetto", EmitDefaultValue = false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name = "note", EmitDefaultValue = false)]
        public string Note { get; set; }

        /// <summary>
        /// Gets or Sets TipoProtocollo
        /// </summary>
        [DataMember(Name = "tipoProtocollo", EmitDefaultValue = false)]
        public string TipoProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets DataConsegnaDocumento
        /// </summary>
        [DataMember(Name = "dataConsegnaDocumento", EmitDefaultValue = false)]
        public DateTime? DataConsegnaDocumento { get; set; }

        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name = "dataRegistrazione", EmitDefaultValue = false)]
        public DateTime? DataRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name = "numeroProtocollo", EmitDefaultValue = false)]
        public long? NumeroProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets AllegatiList
        /// </summary>
        [DataMember(Name = "allegatiList", EmitDefaultValue = false)]
        public List<DraraLorBLProtocolloModelsAllegatoWS> AllegatiList { get; set; }

        /// <summary>
        /// Gets or Sets IdentificativoSDI
        /// </summary>
        [DataMember(Name = "identificativoSDI", EmitDefaultValue = false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Gets or Sets UfficioFatturazioneIpa
        /// </summary>
        [DataMember(Name = "ufficioFatturazioneIpa", EmitDefaultValue = false)]
        public string UfficioFatturazioneIpa { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long? Id { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null field appends nothing after its label: with Note null the output holds the
            // line "  Note: " followed directly by a newline.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel {\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
            // The nullable dates are appended as objects, so their text comes from
            // DateTime.ToString under the current culture and can differ between machines.
            sb.Append("  DataConsegnaDocumento: ").Append(DataConsegnaDocumento).Append("\n");
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            // AllegatiList is appended as an object, so this line shows what the list's own
            // ToString returns, which for List<T> is its type name rather than its items.
            sb.Append("  AllegatiList: ").Append(AllegatiList).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  UfficioFatturazioneIpa: ").Append(UfficioFatturazioneIpa).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Indented formatting adds line breaks and spaces, which suits logging; the property
            // names in the output come from the DataMember attributes, such as "numeroProtocollo".
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns any object of another type, and null, into null, which the typed
            // overload then rejects, so comparing with a string returns false instead of throwing.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsPraticaWSEsternoModel input)
        {
            // A null argument is never equal, even to an instance whose fields are all null.
            if (input == null)
                return false;

            // Each field matches when both sides are null or their values are equal, and all ten
            // must match. Strings use string.Equals, which is ordinal and case-sensitive, so
            // "Prot" and "prot" differ. For the nullable dates and numbers, == already covers
            // both-null; DateTime equality compares ticks only, so equal instants with different
            // Kind still match. AllegatiList matches when it is the same reference or both lists
            // are non-null with equal items in the same order, so a null list and an empty list do
            // not match.
            return 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) && 
                (
                    this.TipoProtocollo == input.TipoProtocollo ||
                    (this.TipoProtocollo != null &&
                    this.TipoProtocollo.Equals(input.TipoProtocollo))
                ) && 
                (
                    this.DataConsegnaDocumento == input.DataConsegnaDocumento ||
                    (this.DataConsegnaDocumento.Equals(input.DataConsegnaDocumento))
                ) && 
                (
                    this.DataRegistrazione == input.DataRegistrazione ||
                    (this.DataRegistrazione.Equals(input.DataRegistrazione))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.AllegatiList == input.AllegatiList ||
                    this.AllegatiList != null &&
                    input.AllegatiList != null &&
                    this.AllegatiList.SequenceEqual(input.AllegatiList)
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
                ) && 
                (
                    this.UfficioFatturazioneIpa == input.UfficioFatturazioneIpa ||
                    (this.UfficioFatturazioneIpa != null &&
                    this.UfficioFatturazioneIpa.Equals(input.UfficioFatturazioneIpa))
                ) && 
                (
                    this.Id == input.Id ||
                    (this.Id.Equals(input.Id))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Unchecked arithmetic lets the repeated multiply-and-add wrap around instead of
            // throwing OverflowException if the project is built with overflow checking on.
            unchecked // Overflow is fine, just wrap
            {
                // The hash starts at 41 and, for each non-null field in declared order, is
                // multiplied by 59 before that field's hash is added. An all-null instance hashes
                // to 41; with only Id set to 0, whose long hash is 0, the result is 41 * 59 + 0 =
                // 2419.
                int hashCode = 41;
                // Null fields are skipped rather than folded in as zero, so an instance with only
                // Oggetto set and one with only Note set to the same string get the same hash,
                // while Equals tells them apart.
                if (Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                if (TipoProtocollo != null)
                    hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                if (DataConsegnaDocumento != null)
                    hashCode = hashCode * 59 + this.DataConsegnaDocumento.GetHashCode();
                if (DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                // This adds the hash of the list object itself, not a value built from its items.
                if (AllegatiList != null)
                    hashCode = hashCode * 59 + this.AllegatiList.GetHashCode();
                if (IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (UfficioFatturazioneIpa != null)
                    hashCode = hashCode * 59 + this.UfficioFatturazioneIpa.GetHashCode();
                if (Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                // Returns the wrapped running value; it depends on the field values at call time,
                // so changing a property changes the hash.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Yields an empty sequence, so a validator run over this object reports no errors from
            // it.
            yield break;
        }
    }
}
