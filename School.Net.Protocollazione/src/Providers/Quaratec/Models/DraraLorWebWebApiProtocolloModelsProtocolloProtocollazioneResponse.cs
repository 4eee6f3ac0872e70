/*
 * Holds the result of one protocol registration as a serializable data object, covering the
 * protocol number and date, area and register identifiers, author, organisational level, file,
 * text fields, and lists of correspondents and attachments. Only members marked with DataMember
 * take part in JSON, under the lower-camel names given there. The constructor fills every settable
 * field, but Oggetto, Segnatura and CodiceRegistro have private setters and no constructor
 * parameter. Equals and GetHashCode walk the same twelve properties in the same order. ToString
 * gives a readable dump and ToJson gives indented JSON.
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

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// DataContract makes serialization opt-in, so Newtonsoft.Json writes and reads only the
    /// DataMember properties, using their Name values as JSON keys. EmitDefaultValue=false makes it
    /// leave out any property that is null, so an empty instance serializes as {}.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse" /> class.
        /// </summary>
        /// <param name="numeroProtocollo">NumeroProtocollo.</param>
        /// <param name="dataRegistrazione">DataRegistrazione.</param>
        /// <param name="codiceAoo">CodiceAoo.</param>
        /// <param name="idRegistro">IdRegistro.</param>
        /// <param name="idAutore">IdAutore.</param>
        /// <param name="codiceLivelloOrganigramma">CodiceLivelloOrganigramma.</param>
        /// <param name="idPratica">IdPratica.</param>
        /// <param name="corrispondenti">Corrispondenti.</param>
        /// <param name="allegati">Allegati.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse(int? numeroProtocollo = null, DateTime? dataRegistrazione = null, string codiceAoo = null, long? idRegistro = null, long? idAutore = null, string codiceLivelloOrganigramma = null, long? idPratica = null, List<DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS> corrispondenti = null, List<DraraLorWebWebApiProtocolloModelsProtocolloAllegatoProtocolloResponse> allegati = null)
        {
            // Every parameter defaults to null, so callers may pass only the fields they have, for
            // example new ...(numeroProtocollo: 12). Any field left out stays null.
            this.NumeroProtocollo = numeroProtocollo;
            this.DataRegistrazione = dataRegistrazione;
            this.CodiceAoo = codiceAoo;
            this.IdRegistro = idRegistro;
            this.IdAutore = idAutore;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.IdPratica = idPratica;
            // The list references are stored as given and not copied, so the caller and this
            // object share the same list. Adding an item through either reference changes what
            // Equals, ToString and ToJson see.
            this.Corrispondenti = corrispondenti;
            this.Allegati = allegati;
        }
        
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
        /// Gets or Sets CodiceAoo
        /// </summary>
        [DataMember(Name="codiceAoo", EmitDefaultValue=false)]
        public string CodiceAoo { get; set; }
        
        /// <summary>
        /// Gets or Sets IdRegistro
        /// </summary>
        [DataMember(Name="idRegistro", EmitDefaultValue=false)]
        public long? IdRegistro { get; set; }
        
        /// <summary>
        /// Gets or Sets IdAutore
        /// </summary>
        [DataMember(Name="idAutore", EmitDefaultValue=false)]
        public long? IdAutore { get; set; }
        
        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigramma
        /// </summary>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }
        
        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }
        
        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; private set; }
        
        /// <summary>
        /// Gets or Sets Segnatura
        /// </summary>
        [DataMember(Name="segnatura", EmitDefaultValue=false)]
        public string Segnatura { get; private set; }
        
        /// <summary>
        /// Gets or Sets CodiceRegistro
        /// </summary>
        [DataMember(Name="codiceRegistro", EmitDefaultValue=false)]
        public string CodiceRegistro { get; private set; }
        
        /// <summary>
        /// Gets or Sets Corrispondenti
        /// </summary>
        [DataMember(Name="corrispondenti", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsProtocolloCorrispondenteWS> Corrispondenti { get; set; }
        
        /// <summary>
        /// Gets or Sets Allegati
        /// </summary>
        [DataMember(Name="allegati", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsProtocolloAllegatoProtocolloResponse> Allegati { get; set; }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a fixed one-property-per-line dump for logs. Null values append nothing, so a
            // missing field shows as a label followed by an empty value.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse {\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            // The nullable DateTime is boxed and formatted with the current culture's default
            // pattern, so the text can differ between machines.
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("  CodiceAoo: ").Append(CodiceAoo).Append("\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  IdAutore: ").Append(IdAutore).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            // Oggetto, Segnatura and CodiceRegistro are printed even though no constructor
            // parameter sets them. On an instance built with the constructor they appear empty.
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  Segnatura: ").Append(Segnatura).Append("\n");
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            // Each list is appended as a single object through its own ToString, not item by item,
            // so correspondent and attachment details do not appear here. Use ToJson to see them.
            sb.Append("  Corrispondenti: ").Append(Corrispondenti).Append("\n");
            sb.Append("  Allegati: ").Append(Allegati).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Serializes the whole object with Formatting.Indented. The DataContract settings
            // decide the key names and leave out null fields, so the output of ToJson matches what
            // is sent or received over the wire.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null both for a null argument and for an object of any other
            // type. The typed overload then returns false in both cases.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneResponse input)
        {
            // The class does not overload ==, so this is a plain reference check against null.
            if (input == null)
                return false;

            // Compares field by field and stops at the first difference. For the nullable numbers
            // and strings, == already handles the both-null case and compares values. DateTime
            // equality looks only at ticks, so two dates with the same clock value but different
            // Kind count as equal. For the two lists, both null counts as equal, one null does
            // not, and otherwise SequenceEqual needs the same count with elements equal in the
            // same order. So [A,B] and [B,A] are not equal.
            return 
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
                    this.CodiceAoo == input.CodiceAoo ||
                    (this.CodiceAoo != null &&
                    this.CodiceAoo.Equals(input.CodiceAoo))
                ) && 
                (
                    this.IdRegistro == input.IdRegistro ||
                    (this.IdRegistro != null &&
                    this.IdRegistro.Equals(input.IdRegistro))
                ) && 
                (
                    this.IdAutore == input.IdAutore ||
                    (this.IdAutore != null &&
                    this.IdAutore.Equals(input.IdAutore))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.Segnatura == input.Segnatura ||
                    (this.Segnatura != null &&
                    this.Segnatura.Equals(input.Segnatura))
                ) && 
                (
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                ) && 
                (
                    this.Corrispondenti == input.Corrispondenti ||
                    this.Corrispondenti != null &&
                    input.Corrispondenti != null &&
                    this.Corrispondenti.SequenceEqual(input.Corrispondenti)
                ) && 
                (
                    this.Allegati == input.Allegati ||
                    this.Allegati != null &&
                    input.Allegati != null &&
                    this.Allegati.SequenceEqual(input.Allegati)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Repeatedly multiplying by 59 soon exceeds the int range. Unchecked makes the value
            // wrap silently, even when the project turns on checked arithmetic, instead of
            // throwing an OverflowException.
            unchecked // Overflow is fine, just wrap
            {
                // Starts from 41, and each non-null field folds in as hash*59+fieldHash. With only
                // NumeroProtocollo = 5 set, the result is 41*59+5 = 2424. With every field null it
                // stays 41.
                int hashCode = 41;
                // Null fields are skipped rather than counted as zero. Because fields are combined
                // in a fixed order, the same values in different fields generally give different
                // hashes.
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.CodiceAoo != null)
                    hashCode = hashCode * 59 + this.CodiceAoo.GetHashCode();
                if (this.IdRegistro != null)
                    hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                if (this.IdAutore != null)
                    hashCode = hashCode * 59 + this.IdAutore.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                // The three private-setter strings are included just like the others, keeping the
                // hash in line with Equals, which also compares them.
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.Segnatura != null)
                    hashCode = hashCode * 59 + this.Segnatura.GetHashCode();
                if (this.CodiceRegistro != null)
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                if (this.Corrispondenti != null)
                    hashCode = hashCode * 59 + this.Corrispondenti.GetHashCode();
                if (this.Allegati != null)
                    hashCode = hashCode * 59 + this.Allegati.GetHashCode();
                // The result can be any int, negative ones included, once wrapping has happened.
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
            // Yields no results, so validation through IValidatableObject always passes. Being an
            // explicit interface implementation, it can only be called through an
            // IValidatableObject reference, for example by Validator.
            yield break;
        }
    }
}
