/*
 * Carries the data for one daily register document as a serializable object, covering register
 * identity and number, reference date, file name and MIME type, the first and last registration
 * numbers and dates it spans, and the file content as bytes. The constructor sets all ten
 * properties, and only DataMember properties reach JSON. Equals and GetHashCode visit the same ten
 * properties in the same order, so the two stay aligned. ToString gives a readable dump and ToJson
 * gives indented JSON of the same data.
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
    /// With DataContract, Newtonsoft.Json handles only the DataMember properties and uses their
    /// Name values as keys. For example, _File is written under "file". EmitDefaultValue=false
    /// leaves out every property that is null.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero : IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero" /> class.
        /// </summary>
        /// <param name="idRegistro">IdRegistro.</param>
        /// <param name="numero">Numero.</param>
        /// <param name="nomeFile">NomeFile.</param>
        /// <param name="dataRiferimento">DataRiferimento.</param>
        /// <param name="mimeType">MimeType.</param>
        /// <param name="numeroPrimaRegistrazione">NumeroPrimaRegistrazione.</param>
        /// <param name="numeroUltimaRegistrazione">NumeroUltimaRegistrazione.</param>
        /// <param name="dataPrimaRegistrazione">DataPrimaRegistrazione.</param>
        /// <param name="dataUltimaRegistrazione">DataUltimaRegistrazione.</param>
        /// <param name="_file">_File.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero(long? idRegistro = null, int? numero = null, string nomeFile = null, DateTime? dataRiferimento = null, string mimeType = null, int? numeroPrimaRegistrazione = null, int? numeroUltimaRegistrazione = null, DateTime? dataPrimaRegistrazione = null, DateTime? dataUltimaRegistrazione = null, byte[] _file = null)
        {
            // All parameters are optional and default to null, so an instance can be built with
            // only the fields that are known. Unset properties remain null and are left out of the
            // JSON.
            this.IdRegistro = idRegistro;
            this.Numero = numero;
            this.NomeFile = nomeFile;
            this.DataRiferimento = dataRiferimento;
            this.MimeType = mimeType;
            this.NumeroPrimaRegistrazione = numeroPrimaRegistrazione;
            this.NumeroUltimaRegistrazione = numeroUltimaRegistrazione;
            this.DataPrimaRegistrazione = dataPrimaRegistrazione;
            this.DataUltimaRegistrazione = dataUltimaRegistrazione;
            // The array reference is stored, not copied. If the caller later changes bytes in its
            // array, the change shows through _File.
            this._File = _file;
        }
        
        /// <summary>
        /// Gets or Sets IdRegistro
        /// </summary>
        [DataMember(Name="idRegistro", EmitDefaultValue=false)]
        public long? IdRegistro { get; set; }
        
        /// <summary>
        /// Gets or Sets Numero
        /// </summary>
        [DataMember(Name="numero", EmitDefaultValue=false)]
        public int? Numero { get; set; }
        
        /// <summary>
        /// Gets or Sets NomeFile
        /// </summary>
        [DataMember(Name="nomeFile", EmitDefaultValue=false)]
        public string NomeFile { get; set; }
        
        /// <summary>
        /// Gets or Sets DataRiferimento
        /// </summary>
        [DataMember(Name="dataRiferimento", EmitDefaultValue=false)]
        public DateTime? DataRiferimento { get; set; }
        
        /// <summary>
        /// Gets or Sets MimeType
        /// </summary>
        [DataMember(Name="mimeType", EmitDefaultValue=false)]
        public string MimeType { get; set; }
        /// <summary>
        /// Gets or Sets NumeroPrimaRegistrazione
        /// </summary>
        [DataMember(Name="numeroPrimaRegistrazione", EmitDefaultValue=false)]
        public int? NumeroPrimaRegistrazione { get; set; }
        
        /// <summary>
        /// Gets or Sets NumeroUltimaRegistrazione
        /// </summary>
        [DataMember(Name="numeroUltimaRegistrazione", EmitDefaultValue=false)]
        public int? NumeroUltimaRegistrazione { get; set; }
        
        /// <summary>
        /// Gets or Sets DataPrimaRegistrazione
        /// </summary>
        [DataMember(Name="dataPrimaRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataPrimaRegistrazione { get; set; }
        
        /// <summary>
        /// Gets or Sets DataUltimaRegistrazione
        /// </summary>
        [DataMember(Name="dataUltimaRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataUltimaRegistrazione { get; set; }
        
        /// <summary>
        /// Gets or Sets _File
        /// </summary>
        [DataMember(Name="file", EmitDefaultValue=false)]
        public byte[] _File { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Writes one labelled line per property in declaration order. Null values append
            // nothing, so a missing field appears as its label with nothing after it. Dates are
            // formatted with the current culture.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero {\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  Numero: ").Append(Numero).Append("\n");
            sb.Append("  NomeFile: ").Append(NomeFile).Append("\n");
            sb.Append("  DataRiferimento: ").Append(DataRiferimento).Append("\n");
            sb.Append("  MimeType: ").Append(MimeType).Append("\n");
            sb.Append("  NumeroPrimaRegistrazione: ").Append(NumeroPrimaRegistrazione).Append("\n");
            sb.Append("  NumeroUltimaRegistrazione: ").Append(NumeroUltimaRegistrazione).Append("\n");
            sb.Append("  DataPrimaRegistrazione: ").Append(DataPrimaRegistrazione).Append("\n");
            sb.Append("  DataUltimaRegistrazione: ").Append(DataUltimaRegistrazione).Append("\n");
            // The byte array goes through StringBuilder.Append(object), which calls the array's
            // ToString. That prints the type name, not the bytes, so file content never ends up in
            // this text.
            sb.Append("  _File: ").Append(_File).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Produces indented JSON that follows the DataContract settings. The byte array is
            // written by Newtonsoft.Json as a Base64 string under "file", and null properties are
            // omitted.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast gives null for a null argument or any other type, and the typed Equals
            // then returns false. A different class never equals this one.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloResRGRegistroGiornaliero input)
        {
            // No == operator is defined on the class, so this compares the reference with null.
            if (input == null)
                return false;

            // Checks the properties in order and stops at the first mismatch. For the nullable
            // numbers and dates, == covers both null and equal values. For the strings, ==
            // compares text ordinally. Both null counts as a match, while null against a value
            // does not. DateTime equality compares ticks only, so the same instant stored with a
            // different Kind still matches.
            return 
                (
                    this.IdRegistro == input.IdRegistro ||
                    (this.IdRegistro != null &&
                    this.IdRegistro.Equals(input.IdRegistro))
                ) && 
                (
                    this.Numero == input.Numero ||
                    (this.Numero != null &&
                    this.Numero.Equals(input.Numero))
                ) && 
                (
                    this.NomeFile == input.NomeFile ||
                    (this.NomeFile != null &&
                    this.NomeFile.Equals(input.NomeFile))
                ) && 
                (
                    this.DataRiferimento == input.DataRiferimento ||
                    (this.DataRiferimento != null &&
                    this.DataRiferimento.Equals(input.DataRiferimento))
                ) && 
                (
                    this.MimeType == input.MimeType ||
                    (this.MimeType != null &&
                    this.MimeType.Equals(input.MimeType))
                ) && 
                (
                    this.NumeroPrimaRegistrazione == input.NumeroPrimaRegistrazione ||
                    (this.NumeroPrimaRegistrazione != null &&
                    this.NumeroPrimaRegistrazione.Equals(input.NumeroPrimaRegistrazione))
                ) && 
                (
                    this.NumeroUltimaRegistrazione == input.NumeroUltimaRegistrazione ||
                    (this.NumeroUltimaRegistrazione != null &&
                    this.NumeroUltimaRegistrazione.Equals(input.NumeroUltimaRegistrazione))
                ) && 
                (
                    this.DataPrimaRegistrazione == input.DataPrimaRegistrazione ||
                    (this.DataPrimaRegistrazione != null &&
                    this.DataPrimaRegistrazione.Equals(input.DataPrimaRegistrazione))
                ) && 
                (
                    this.DataUltimaRegistrazione == input.DataUltimaRegistrazione ||
                    (this.DataUltimaRegistrazione != null &&
                    this.DataUltimaRegistrazione.Equals(input.DataUltimaRegistrazione))
                ) && 
                (
                    this._File == input._File ||
                    (this._File != null &&
                    this._File.Equals(input._File))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // With ten fields each multiplying by 59, the value quickly goes beyond int range.
            // Unchecked keeps the wrap-around instead of an OverflowException under checked
            // builds.
            unchecked // Overflow is fine, just wrap
            {
                // Uses the same scheme as the other models: start at 41, then hash*59+fieldHash
                // for each non-null property. With only Numero = 3, the result is 41*59+3 = 2422.
                // If every property is null, the result is 41.
                int hashCode = 41;
                if (this.IdRegistro != null)
                    hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                if (this.Numero != null)
                    hashCode = hashCode * 59 + this.Numero.GetHashCode();
                if (this.NomeFile != null)
                    hashCode = hashCode * 59 + this.NomeFile.GetHashCode();
                if (this.DataRiferimento != null)
                    hashCode = hashCode * 59 + this.DataRiferimento.GetHashCode();
                if (this.MimeType != null)
                    hashCode = hashCode * 59 + this.MimeType.GetHashCode();
                // Each property that has a value adds one step, and null ones add none. So an
                // instance with only NumeroPrimaRegistrazione = 3 also gives 2422, the same as one
                // with only Numero = 3.
                if (this.NumeroPrimaRegistrazione != null)
                    hashCode = hashCode * 59 + this.NumeroPrimaRegistrazione.GetHashCode();
                if (this.NumeroUltimaRegistrazione != null)
                    hashCode = hashCode * 59 + this.NumeroUltimaRegistrazione.GetHashCode();
                if (this.DataPrimaRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataPrimaRegistrazione.GetHashCode();
                if (this.DataUltimaRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataUltimaRegistrazione.GetHashCode();
                if (this._File != null)
                    hashCode = hashCode * 59 + this._File.GetHashCode();
                // After wrapping, any int value is possible, including negatives.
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
            // Yields nothing, so validation through IValidatableObject reports no errors for any
            // instance. That holds even when every property is null.
            yield break;
        }
    }
}
