/*
 * Holds one electronic invoice record exchanged as JSON: its id, a batch flag, a receipt date kept
 * as a string, an identifier, lists of property and single-invoice models, a protocol model, the
 * XML attachment and a list of further attachments. The public constructor rejects a null isLotto,
 * dataRicezione or identificativoSDI by throwing InvalidDataException. The protected parameterless
 * constructor marked for Newtonsoft.Json builds instances without those checks. Equals,
 * GetHashCode, ToString and ToJson all read the same nine properties, so a new property has to be
 * added to each of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel : IEquatable<DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel" /> class.
        /// </summary>
        [JsonConstructorAttribute]
        protected DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel" /> class.
        /// </summary>
        /// <param name="idFatturaElettronicaPA">IdFatturaElettronicaPA.</param>
        /// <param name="isLotto">IsLotto (required).</param>
        /// <param name="dataRicezione">DataRicezione (required).</param>
        /// <param name="identificativoSDI">IdentificativoSDI (required).</param>
        /// <param name="dati">Dati.</param>
        /// <param name="singolaFatture">SingolaFatture.</param>
        /// <param name="protocollo">Protocollo.</param>
        /// <param name="xmlFattura">XmlFattura.</param>
        public DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel(long? idFatturaElettronicaPA = default(long?), bool? isLotto = default(bool?), string dataRicezione = default(string), string identificativoSDI = default(string), List<DraraLorWebWebApiProtocolloModelsProprietaModel> dati = default(List<DraraLorWebWebApiProtocolloModelsProprietaModel>), List<DraraLorWebWebApiProtocolloModelsSingolaFatturaModel> singolaFatture = default(List<DraraLorWebWebApiProtocolloModelsSingolaFatturaModel>), DraraLorWebWebApiProtocolloModelsProtocolloModel protocollo = default(DraraLorWebWebApiProtocolloModelsProtocolloModel), DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel xmlFattura = default(DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel))
        {
            // to ensure "isLotto" is required (not null)
            if (isLotto == null)
            {
                // The required checks run in parameter order before any optional value is stored,
                // so if isLotto and dataRicezione are both null the message names isLotto.
                throw new InvalidDataException("isLotto is a required property for DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel and cannot be null");
            }
            else
            {
                // Kept in a nullable bool even though it is non-null here, because the setter and
                // the JSON constructor can still leave it null later.
                this.IsLotto = isLotto;
            }
            // to ensure "dataRicezione" is required (not null)
            if (dataRicezione == null)
            {
                // Only null is rejected; the content and format of the date string are not
                // checked.
                throw new InvalidDataException("dataRicezione is a required property for DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel and cannot be null");
            }
            else
            {
                // The date stays a plain string, so any parsing is left to the code that reads it.
                this.DataRicezione = dataRicezione;
            }
            // to ensure "identificativoSDI" is required (not null)
            if (identificativoSDI == null)
            {
                // The identifier is checked the same way: only null is refused.
                throw new InvalidDataException("identificativoSDI is a required property for DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel and cannot be null");
            }
            else
            {
                // Any non-null string is accepted and stored as given.
                this.IdentificativoSDI = identificativoSDI;
            }
            // Optional values are stored only once all three required checks have passed; none of
            // them is checked for null.
            this.IdFatturaElettronicaPA = idFatturaElettronicaPA;
            // The list reference is assigned, not copied, so later changes the caller makes to the
            // list show up in this instance.
            this.Dati = dati;
            // As with Dati, the caller and this instance share the same list object.
            this.SingolaFatture = singolaFatture;
            // The protocol model is stored by reference, like the lists.
            this.Protocollo = protocollo;
            // AllegatiFattura is not set by this constructor, because it has no parameter and its
            // setter is private, so here it stays null.
            this.XmlFattura = xmlFattura;
        }

        /// <summary>
        /// Gets or Sets IdFatturaElettronicaPA
        /// </summary>
        [DataMember(Name = "idFatturaElettronicaPA", EmitDefaultValue = false)]
        public long? IdFatturaElettronicaPA { get; set; }

        /// <summary>
        /// Gets or Sets IsLotto
        /// </summary>
        [DataMember(Name = "isLotto", EmitDefaultValue = false)]
        public bool? IsLotto { get; set; }

        /// <summary>
        /// Gets or Sets DataRicezione
        /// </summary>
        [DataMember(Name = "dataRicezione", EmitDefaultValue = false)]
        public string DataRicezione { get; set; }

        /// <summary>
        /// Gets or Sets IdentificativoSDI
        /// </summary>
        [DataMember(Name = "identificativoSDI", EmitDefaultValue = false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Gets or Sets Dati
        /// </summary>
        [DataMember(Name = "dati", EmitDefaultValue = false)]
        public List<DraraLorWebWebApiProtocolloModelsProprietaModel> Dati { get; set; }

        /// <summary>
        /// Gets or Sets SingolaFatture
        /// </summary>
        [DataMember(Name = "singolaFatture", EmitDefaultValue = false)]
        public List<DraraLorWebWebApiProtocolloModelsSingolaFatturaModel> SingolaFatture { get; set; }

        /// <summary>
        /// Gets or Sets Protocollo
        /// </summary>
        [DataMember(Name = "protocollo", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsProtocolloModel Protocollo { get; set; }

        /// <summary>
        /// Gets or Sets XmlFattura
        /// </summary>
        [DataMember(Name = "xmlFattura", EmitDefaultValue = false)]
        public DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel XmlFattura { get; set; }

        /// <summary>
        /// Gets or Sets AllegatiFattura
        /// </summary>
        [DataMember(Name = "allegatiFattura", EmitDefaultValue = false)]
        public List<DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel> AllegatiFattura { get; private set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line text with one "  Name: value" line per property, between a
            // header line and a closing brace.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel {\n");
            // Appending a null nullable value adds nothing, so an unset id gives "
            // IdFatturaElettronicaPA: " with an empty value.
            sb.Append("  IdFatturaElettronicaPA: ").Append(IdFatturaElettronicaPA).Append("\n");
            sb.Append("  IsLotto: ").Append(IsLotto).Append("\n");
            sb.Append("  DataRicezione: ").Append(DataRicezione).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            // Appending a List writes the list's own ToString result, which is its type name, not
            // its elements.
            sb.Append("  Dati: ").Append(Dati).Append("\n");
            // SingolaFatture is also printed as the list's ToString result, not its items.
            sb.Append("  SingolaFatture: ").Append(SingolaFatture).Append("\n");
            // Nested models are printed through their own ToString, which may span several lines
            // inside this text.
            sb.Append("  Protocollo: ").Append(Protocollo).Append("\n");
            sb.Append("  XmlFattura: ").Append(XmlFattura).Append("\n");
            // AllegatiFattura is printed even though no public code here sets it.
            sb.Append("  AllegatiFattura: ").Append(AllegatiFattura).Append("\n");
            sb.Append("}\n");
            // The returned text ends with a newline after the closing brace.
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes the whole object with Newtonsoft.Json as indented JSON; the method is
            // virtual so a subclass can change the output.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as cast gives null for a null argument or another type, and the typed Equals
            // then returns false.
            return this.Equals(obj as DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel instances are equal
        /// </summary>
        /// <param name="other">Instance of DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturaElettronicaPAModel other)
        {
            // A null argument is never equal to an instance.
            if (other == null)
                return false;

            // Each property pair matches when both values are the same reference or when they are
            // equal: nullable values and models use Equals, lists use SequenceEqual in order. So
            // [a, b] does not equal [b, a], and a null list never equals an empty one.
            return
                (
                    this.IdFatturaElettronicaPA == other.IdFatturaElettronicaPA ||
                    this.IdFatturaElettronicaPA != null &&
                    this.IdFatturaElettronicaPA.Equals(other.IdFatturaElettronicaPA)
                ) &&
                (
                    this.IsLotto == other.IsLotto ||
                    this.IsLotto != null &&
                    this.IsLotto.Equals(other.IsLotto)
                ) &&
                (
                    this.DataRicezione == other.DataRicezione ||
                    this.DataRicezione != null &&
                    this.DataRicezione.Equals(other.DataRicezione)
                ) &&
                (
                    this.IdentificativoSDI == other.IdentificativoSDI ||
                    this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(other.IdentificativoSDI)
                ) &&
                (
                    this.Dati == other.Dati ||
                    this.Dati != null &&
                    other.Dati != null &&
                    this.Dati.SequenceEqual(other.Dati)
                ) &&
                (
                    this.SingolaFatture == other.SingolaFatture ||
                    this.SingolaFatture != null &&
                    other.SingolaFatture != null &&
                    this.SingolaFatture.SequenceEqual(other.SingolaFatture)
                ) &&
                (
                    this.Protocollo == other.Protocollo ||
                    this.Protocollo != null &&
                    this.Protocollo.Equals(other.Protocollo)
                ) &&
                (
                    this.XmlFattura == other.XmlFattura ||
                    this.XmlFattura != null &&
                    this.XmlFattura.Equals(other.XmlFattura)
                ) &&
                (
                    this.AllegatiFattura == other.AllegatiFattura ||
                    this.AllegatiFattura != null &&
                    other.AllegatiFattura != null &&
                    this.AllegatiFattura.SequenceEqual(other.AllegatiFattura)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiply-and-add wrap around instead of throwing
            // OverflowException in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // The seed is 41 and each non-null property applies hash = hash * 59 + its hash
                // code. For example, with only IsLotto set to true, true hashes to 1, so the
                // result is 41 * 59 + 1 = 2420.
                int hash = 41;
                // Null properties are skipped, not added as zero, so every later term is
                // multiplied one time less.
                if (this.IdFatturaElettronicaPA != null)
                    hash = hash * 59 + this.IdFatturaElettronicaPA.GetHashCode();
                if (this.IsLotto != null)
                    hash = hash * 59 + this.IsLotto.GetHashCode();
                if (this.DataRicezione != null)
                    hash = hash * 59 + this.DataRicezione.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hash = hash * 59 + this.IdentificativoSDI.GetHashCode();
                // List<T> does not override GetHashCode, so this adds the hash of the list
                // instance, not one derived from its elements.
                if (this.Dati != null)
                    hash = hash * 59 + this.Dati.GetHashCode();
                // SingolaFatture adds the list instance's hash in the same way.
                if (this.SingolaFatture != null)
                    hash = hash * 59 + this.SingolaFatture.GetHashCode();
                // Nested models add their own GetHashCode results.
                if (this.Protocollo != null)
                    hash = hash * 59 + this.Protocollo.GetHashCode();
                if (this.XmlFattura != null)
                    hash = hash * 59 + this.XmlFattura.GetHashCode();
                // AllegatiFattura adds the list instance's hash as well.
                if (this.AllegatiFattura != null)
                    hash = hash * 59 + this.AllegatiFattura.GetHashCode();
                // The hash is built from the same nine properties, in the same order, that Equals
                // compares.
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Returns no results, so validation through IValidatableObject always passes, and the
            // required-field checks exist only in the public constructor.
            yield break;
        }
    }
}
