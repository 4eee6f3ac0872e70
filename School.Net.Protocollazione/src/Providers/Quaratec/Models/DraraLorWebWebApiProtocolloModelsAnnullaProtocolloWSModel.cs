/*
 * Holds nine optional values as a data contract: four long ids, an int number, a nullable date and
 * three strings. Each value is serialized under the camel-case key given in its DataMember
 * attribute, and a null value is left out. Instances are filled through the constructor or the
 * setters. Equals and GetHashCode read the same fields in the same order, so equal instances hash
 * alike. ToString gives a one-line-per-field dump, and validation adds no checks of its own.
 */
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
    /// DraraLorWeb.WebApi.Protocollo.Models.AnnullaProtocolloWSModel
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel : IEquatable<DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel>, IValidatableObject
    { 
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel" /> class.
        /// </summary>
        /// <param name="idPratica">IdPratica.</param>
        /// <param name="idRegistro">IdRegistro.</param>
        /// <param name="idOperatore">IdOperatore.</param>
        /// <param name="codiceRegistro">CodiceRegistro.</param>
        /// <param name="numeroRegistrazione">NumeroRegistrazione.</param>
        /// <param name="dataRegistrazione">DataRegistrazione.</param>
        /// <param name="idCodiceAOO">IdCodiceAOO.</param>
        /// <param name="motivoAnnullamento">MotivoAnnullamento.</param>
        /// <param name="codiceLivelloOrganigramma">CodiceLivelloOrganigramma.</param>
        public DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel(long? idPratica = default(long?), long? idRegistro = default(long?), long? idOperatore = default(long?), string codiceRegistro = default(string), int? numeroRegistrazione = default(int?), DateTime? dataRegistrazione = default(DateTime?), long? idCodiceAOO = default(long?), string motivoAnnullamento = default(string), string codiceLivelloOrganigramma = default(string))
        {
            // Copies each argument straight into its property with no checks, so any parameter
            // left out stays null; new(idPratica: 7) gives an instance whose other eight
            // properties are all null.
            this.IdPratica = idPratica;
            this.IdRegistro = idRegistro;
            this.IdOperatore = idOperatore;
            this.CodiceRegistro = codiceRegistro;
            this.NumeroRegistrazione = numeroRegistrazione;
            this.DataRegistrazione = dataRegistrazione;
            this.IdCodiceAOO = idCodiceAOO;
            this.MotivoAnnullamento = motivoAnnullamento;
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
        }

        /// <summary>
        /// With EmitDefaultValue=false a null property is omitted from the serialized output
        /// instead of being written as null, and Name sets the key used; the same holds for every
        /// member below.
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }

        [DataMember(Name="idRegistro", EmitDefaultValue=false)]
        public long? IdRegistro { get; set; }

        [DataMember(Name="idOperatore", EmitDefaultValue=false)]
        public long? IdOperatore { get; set; }

        [DataMember(Name="codiceRegistro", EmitDefaultValue=false)]
        public string CodiceRegistro { get; set; }

        [DataMember(Name="numeroRegistrazione", EmitDefaultValue=false)]
        public int? NumeroRegistrazione { get; set; }

        /// <summary>
        /// Equality on this value compares DateTime ticks only, so two dates with the same ticks
        /// but a different Kind count as equal in Equals.
        /// </summary>
        [DataMember(Name="dataRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataRegistrazione { get; set; }

        [DataMember(Name="idCodiceAOO", EmitDefaultValue=false)]
        public long? IdCodiceAOO { get; set; }

        [DataMember(Name="motivoAnnullamento", EmitDefaultValue=false)]
        public string MotivoAnnullamento { get; set; }

        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
          // A null property is appended as nothing, so its label is followed directly by the
          // newline; the date is written in the current culture's default format.
          var sb = new StringBuilder();
          sb.Append("class DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel {\n");
          sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
          sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
          sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
          sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
          sb.Append("  NumeroRegistrazione: ").Append(NumeroRegistrazione).Append("\n");
          sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
          sb.Append("  IdCodiceAOO: ").Append(IdCodiceAOO).Append("\n");
          sb.Append("  MotivoAnnullamento: ").Append(MotivoAnnullamento).Append("\n");
          sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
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
            // A null argument or one of another type becomes null through the as cast, and the
            // typed overload then returns false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAnnullaProtocolloWSModel input)
        {
            // The null check comes first so the field-by-field comparison below never reads a
            // member of a missing input.
            if (input == null)
                return false;

            // Each field matches when both sides are null or both hold equal values; strings
            // compare ordinally and case-sensitively, so "ABC" and "abc" differ. Evaluation stops
            // at the first field that does not match.
            return 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.IdRegistro == input.IdRegistro ||
                    (this.IdRegistro != null &&
                    this.IdRegistro.Equals(input.IdRegistro))
                ) && 
                (
                    this.IdOperatore == input.IdOperatore ||
                    (this.IdOperatore != null &&
                    this.IdOperatore.Equals(input.IdOperatore))
                ) && 
                (
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                ) && 
                (
                    this.NumeroRegistrazione == input.NumeroRegistrazione ||
                    (this.NumeroRegistrazione != null &&
                    this.NumeroRegistrazione.Equals(input.NumeroRegistrazione))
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
                    this.MotivoAnnullamento == input.MotivoAnnullamento ||
                    (this.MotivoAnnullamento != null &&
                    this.MotivoAnnullamento.Equals(input.MotivoAnnullamento))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Uses the same nine fields as Equals so that equal instances give equal hashes;
            // because every property is settable, an instance changed after being stored as a
            // dictionary key or in a hash set will no longer be found there.
            unchecked // Overflow is fine, just wrap
            {
                // Worked example: with only IdPratica = 1 set, the hash is 41 * 59 + 1 = 2420; a
                // null field is skipped rather than multiplied in, so an instance with only
                // IdRegistro = 1 also gives 2420, and Equals still tells the two apart.
                int hashCode = 41;
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.IdRegistro != null)
                    hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                if (this.IdOperatore != null)
                    hashCode = hashCode * 59 + this.IdOperatore.GetHashCode();
                if (this.CodiceRegistro != null)
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                if (this.NumeroRegistrazione != null)
                    hashCode = hashCode * 59 + this.NumeroRegistrazione.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.IdCodiceAOO != null)
                    hashCode = hashCode * 59 + this.IdCodiceAOO.GetHashCode();
                if (this.MotivoAnnullamento != null)
                    hashCode = hashCode * 59 + this.MotivoAnnullamento.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                // The result depends on field order, so swapping the values of two fields of the
                // same type usually changes the hash.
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
            // Yields no results, so this object contributes no validation errors; with no
            // DataAnnotations attributes on the properties either, any combination of values,
            // including all nulls, passes.
            yield break;
        }
    }

}
