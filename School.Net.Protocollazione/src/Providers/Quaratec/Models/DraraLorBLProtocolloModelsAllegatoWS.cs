/*
 * Holds a byte array, seven strings, three nullable booleans and a nullable long, and maps them to
 * lowercase-first member names for data-contract serialization, where EmitDefaultValue=false
 * leaves out any member that is null. The constructor only copies its arguments into public
 * properties, which stay settable afterwards. Equals and GetHashCode give matching value equality
 * over all twelve properties, ToString renders them one per line for reading, and the validation
 * hook reports nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// 
    /// </summary>
    [DataContract]
    public class DraraLorBLProtocolloModelsAllegatoWS : IEquatable<DraraLorBLProtocolloModelsAllegatoWS>, IValidatableObject {
        /// <summary>
        /// Every parameter defaults to null, so a call with no arguments is valid and yields an
        /// instance with every member null. No argument is checked, and a null argument simply
        /// leaves that property out of the serialized form.
        /// </summary>
        public DraraLorBLProtocolloModelsAllegatoWS(string nomeFile = null, string titolo = null, string descrizione = null, byte[] _file = null, string mimeType = null, bool? isPrincipale = null, string idSingolaFattura = null, string descrizioneFascicolo = null, string percorso = null, bool? isMarcato = null, bool? fascicolato = null, long? id = null) {
            this.NomeFile = nomeFile;
            this.Titolo = titolo;
            this.Descrizione = descrizione;
            // The array reference is stored as is, not copied, so the caller and this instance
            // share one array; Equals and GetHashCode depend on that reference, not on the bytes
            // it holds.
            this._File = _file;
            this.MimeType = mimeType;
            this.IsPrincipale = isPrincipale;
            this.IdSingolaFattura = idSingolaFattura;
            this.DescrizioneFascicolo = descrizioneFascicolo;
            this.Percorso = percorso;
            this.IsMarcato = isMarcato;
            this.Fascicolato = fascicolato;
            this.Id = id;
        }
        
        /// <summary>
        /// Gets or Sets NomeFile
        /// </summary>
        [DataMember(Name="nomeFile", EmitDefaultValue=false)]
        public string NomeFile { get; set; }

        /// <summary>
        /// Gets or Sets Titolo
        /// </summary>
        [DataMember(Name="titolo", EmitDefaultValue=false)]
        public string Titolo { get; set; }

        /// <summary>
        /// Gets or Sets Descrizione
        /// </summary>
        [DataMember(Name="descrizione", EmitDefaultValue=false)]
        public string Descrizione { get; set; }

        /// <summary>
        /// Gets or Sets File
        /// </summary>
        [DataMember(Name="file", EmitDefaultValue=false)]
        public byte[] _File { get; set; }

        /// <summary>
        /// Gets or Sets MimeType
        /// </summary>
        [DataMember(Name="mimeType", EmitDefaultValue=false)]
        public string MimeType { get; set; }

        /// <summary>
        /// Gets or Sets IsPrincipale
        /// </summary>
        [DataMember(Name="isPrincipale", EmitDefaultValue=false)]
        public bool? IsPrincipale { get; set; }

        /// <summary>
        /// Gets or Sets IdSingolaFattura
        /// </summary>
        [DataMember(Name="idSingolaFattura", EmitDefaultValue=false)]
        public string IdSingolaFattura { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneFascicolo
        /// </summary>
        [DataMember(Name="descrizioneFascicolo", EmitDefaultValue=false)]
        public string DescrizioneFascicolo { get; set; }

        /// <summary>
        /// Gets or Sets Percorso
        /// </summary>
        [DataMember(Name="percorso", EmitDefaultValue=false)]
        public string Percorso { get; set; }

        /// <summary>
        /// Gets or Sets IsMarcato
        /// </summary>
        [DataMember(Name="isMarcato", EmitDefaultValue=false)]
        public bool? IsMarcato { get; set; }

        /// <summary>
        /// Gets or Sets Fascicolato
        /// </summary>
        [DataMember(Name="fascicolato", EmitDefaultValue=false)]
        public bool? Fascicolato { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Each property becomes a line of the form "  Name: value"; a null member prints
            // nothing after the colon, e.g. Id = null gives "  Id: ".
            StringBuilder sb = new StringBuilder();
            sb.Append("class DraraLorBLProtocolloModelsAllegatoWS {\n");
            sb.Append("  NomeFile: ").Append(NomeFile).Append("\n");
            sb.Append("  Titolo: ").Append(Titolo).Append("\n");
            sb.Append("  Descrizione: ").Append(Descrizione).Append("\n");
            // StringBuilder.Append(object) uses the array's own ToString, so this line shows the
            // type name System.Byte[] rather than the content or length of the bytes.
            sb.Append("  _File: ").Append(_File).Append("\n");
            sb.Append("  MimeType: ").Append(MimeType).Append("\n");
            // A nullable bool prints True or False when set and nothing when null, so an unset
            // flag cannot be told from an empty value in this output.
            sb.Append("  IsPrincipale: ").Append(IsPrincipale).Append("\n");
            sb.Append("  IdSingolaFattura: ").Append(IdSingolaFattura).Append("\n");
            sb.Append("  DescrizioneFascicolo: ").Append(DescrizioneFascicolo).Append("\n");
            sb.Append("  Percorso: ").Append(Percorso).Append("\n");
            sb.Append("  IsMarcato: ").Append(IsMarcato).Append("\n");
            sb.Append("  Fascicolato: ").Append(Fascicolato).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // The as cast turns both null and objects of any other type into null, which the typed
            // overload then answers with false.
            return this.Equals(input as DraraLorBLProtocolloModelsAllegatoWS);
        }

        /// <summary>
        /// Returns true if DraraLorBLProtocolloModelsAllegatoWS instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorBLProtocolloModelsAllegatoWS to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorBLProtocolloModelsAllegatoWS input) {
            // Comparing with null returns false instead of throwing, which keeps the object
            // overload safe to call with anything.
            if (input == null)
                return false;

            // Each clause holds when both sides are null or equal by ==, or when this side is
            // non-null and its Equals agrees. Strings compare by content and the nullable values
            // by value, but for _File both == and array Equals test reference identity, so two
            // distinct arrays with identical bytes make the objects unequal. The clauses are
            // joined with &&, so evaluation stops at the first differing member.
            return 
                (
                    this.NomeFile == input.NomeFile ||
                    (this.NomeFile != null &&
                    this.NomeFile.Equals(input.NomeFile))
                ) && 
                (
                    this.Titolo == input.Titolo ||
                    (this.Titolo != null &&
                    this.Titolo.Equals(input.Titolo))
                ) && 
                (
                    this.Descrizione == input.Descrizione ||
                    (this.Descrizione != null &&
                    this.Descrizione.Equals(input.Descrizione))
                ) && 
                (
                    this._File == input._File ||
                    (this._File != null &&
                    this._File.Equals(input._File))
                ) && 
                (
                    this.MimeType == input.MimeType ||
                    (this.MimeType != null &&
                    this.MimeType.Equals(input.MimeType))
                ) && 
                (
                    this.IsPrincipale == input.IsPrincipale ||
                    (this.IsPrincipale != null &&
                    this.IsPrincipale.Equals(input.IsPrincipale))
                ) && 
                (
                    this.IdSingolaFattura == input.IdSingolaFattura ||
                    (this.IdSingolaFattura != null &&
                    this.IdSingolaFattura.Equals(input.IdSingolaFattura))
                ) && 
                (
                    this.DescrizioneFascicolo == input.DescrizioneFascicolo ||
                    (this.DescrizioneFascicolo != null &&
                    this.DescrizioneFascicolo.Equals(input.DescrizioneFascicolo))
                ) && 
                (
                    this.Percorso == input.Percorso ||
                    (this.Percorso != null &&
                    this.Percorso.Equals(input.Percorso))
                ) && 
                (
                    this.IsMarcato == input.IsMarcato ||
                    (this.IsMarcato != null &&
                    this.IsMarcato.Equals(input.IsMarcato))
                ) && 
                (
                    this.Fascicolato == input.Fascicolato ||
                    (this.Fascicolato != null &&
                    this.Fascicolato.Equals(input.Fascicolato))
                ) && 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            // Repeated multiplication by 59 overflows int once several members are set; unchecked
            // lets the value wrap instead of throwing, even in a build with overflow checking
            // turned on.
            unchecked // Overflow is fine, just wrap
            {
                // Start at 41, and for each non-null member multiply by 59 and add that member's
                // hash. For example, with only Id = 5 set the result is 41 * 59 + 5 = 2424, since
                // a long of 5 hashes to 5. Null members add no step, so two objects that are equal
                // under Equals, having the same members null, always take the same steps.
                int hashCode = 41;
                if (this.NomeFile != null)
                    hashCode = (hashCode * 59) + this.NomeFile.GetHashCode();
                if (this.Titolo != null)
                    hashCode = (hashCode * 59) + this.Titolo.GetHashCode();
                if (this.Descrizione != null)
                    hashCode = (hashCode * 59) + this.Descrizione.GetHashCode();
                // The array hash depends on the reference, matching Equals: objects equal under
                // Equals hold the same array and so get the same contribution here.
                if (this._File != null)
                    hashCode = (hashCode * 59) + this._File.GetHashCode();
                if (this.MimeType != null)
                    hashCode = (hashCode * 59) + this.MimeType.GetHashCode();
                // A set nullable bool hashes like the underlying bool value; the null case was
                // skipped by the test above, so no hash of null is taken.
                if (this.IsPrincipale != null)
                    hashCode = (hashCode * 59) + this.IsPrincipale.GetHashCode();
                if (this.IdSingolaFattura != null)
                    hashCode = (hashCode * 59) + this.IdSingolaFattura.GetHashCode();
                if (this.DescrizioneFascicolo != null)
                    hashCode = (hashCode * 59) + this.DescrizioneFascicolo.GetHashCode();
                if (this.Percorso != null)
                    hashCode = (hashCode * 59) + this.Percorso.GetHashCode();
                if (this.IsMarcato != null)
                    hashCode = (hashCode * 59) + this.IsMarcato.GetHashCode();
                if (this.Fascicolato != null)
                    hashCode = (hashCode * 59) + this.Fascicolato.GetHashCode();
                // Id is the last step, so it is multiplied least; changing the member order here
                // changes every hash value but keeps it consistent with Equals.
                if (this.Id != null)
                    hashCode = (hashCode * 59) + this.Id.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            // No rules are checked, so validating this type always succeeds with an empty sequence
            // of results.
            yield break;
        }
    }

}
