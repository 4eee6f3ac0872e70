/*
 * Holds the result of cancelling a protocol registration as returned by the web API: IdPratica,
 * IdRegistro, IdOperatore, CodiceRegistro, NumeroRegistrazione, DataRegistrazione, IdCodiceAOO,
 * MotivoAnnullamento and DataAnnullamento. Every property is optional and publicly settable, and
 * the constructor only copies its nine arguments, so no value is checked. Equality compares all
 * nine properties pairwise, GetHashCode folds the non-null ones into a running 41/59 value, and
 * ToString prints them in the same order. Validation through IValidatableObject reports nothing.
 */
using System.Linq;
using System.Text;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models {
    /// <summary>
    /// The class has no parameterless constructor and no required member. Every argument defaults
    /// to null, so a call with no arguments yields an instance whose properties are all null, and
    /// that instance serializes to an empty object because EmitDefaultValue=false drops nulls.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult : IEquatable<DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult>, IValidatableObject {

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult" /> class.
        /// </summary>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="idRegistro">idRegistro.</param>
        /// <param name="idOperatore">idOperatore.</param>
        /// <param name="codiceRegistro">codiceRegistro.</param>
        /// <param name="numeroRegistrazione">numeroRegistrazione.</param>
        /// <param name="dataRegistrazione">dataRegistrazione.</param>
        /// <param name="idCodiceAOO">idCodiceAOO.</param>
        /// <param name="motivoAnnullamento">motivoAnnullamento.</param>
        /// <param name="dataAnnullamento">dataAnnullamento.</param>
        public DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult(long? idPratica = default(long?), long? idRegistro = default(long?), long? idOperatore = default(long?), string codiceRegistro = default(string), int? numeroRegistrazione = default(int?), DateTime? dataRegistrazione = default(DateTime?), long? idCodiceAOO = default(long?), string motivoAnnullamento = default(string), DateTime? dataAnnullamento = default(DateTime?))

        {
            // Arguments are stored without range or null checks. A NumeroRegistrazione of 0, or a
            // DataAnnullamento earlier than DataRegistrazione, is accepted as is.
            this.IdPratica = idPratica;
            this.IdRegistro = idRegistro;
            this.IdOperatore = idOperatore;
            this.CodiceRegistro = codiceRegistro;
            this.NumeroRegistrazione = numeroRegistrazione;
            // Assignment keeps whatever DateTime Kind the caller supplied, and nothing here
            // converts time zones.
            this.DataRegistrazione = dataRegistrazione;
            this.IdCodiceAOO = idCodiceAOO;
            this.MotivoAnnullamento = motivoAnnullamento;
            this.DataAnnullamento = dataAnnullamento;
        }

        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }

        /// <summary>
        /// Gets or Sets IdRegistro
        /// </summary>
        [DataMember(Name="idRegistro", EmitDefaultValue=false)]
        public long? IdRegistro { get; set; }

        /// <summary>
        /// Gets or Sets IdOperatore
        /// </summary>
        [DataMember(Name="idOperatore", EmitDefaultValue=false)]
        public long? IdOperatore { get; set; }

        /// <summary>
        /// Gets or Sets CodiceRegistro
        /// </summary>
        [DataMember(Name="codiceRegistro", EmitDefaultValue=false)]
        public string CodiceRegistro { get; set; }

        /// <summary>
        /// Gets or Sets NumeroRegistrazione
        /// </summary>
        [DataMember(Name="numeroRegistrazione", EmitDefaultValue=false)]
        public int? NumeroRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name="dataRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets IdCodiceAOO
        /// </summary>
        [DataMember(Name="idCodiceAOO", EmitDefaultValue=false)]
        public long? IdCodiceAOO { get; set; }

        /// <summary>
        /// Gets or Sets MotivoAnnullamento
        /// </summary>
        [DataMember(Name="motivoAnnullamento", EmitDefaultValue=false)]
        public string MotivoAnnullamento { get; set; }

        /// <summary>
        /// Gets or Sets DataAnnullamento
        /// </summary>
        [DataMember(Name="dataAnnullamento", EmitDefaultValue=false)]
        public DateTime? DataAnnullamento { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString() {
            // Writes one labelled line per property between a class header and a closing brace,
            // and a null leaves its label with nothing after it.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  IdOperatore: ").Append(IdOperatore).Append("\n");
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            sb.Append("  NumeroRegistrazione: ").Append(NumeroRegistrazione).Append("\n");
            // Dates print through DateTime.ToString with the current culture, so this text varies
            // between machines and is not a stable format to parse.
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("  IdCodiceAOO: ").Append(IdCodiceAOO).Append("\n");
            sb.Append("  MotivoAnnullamento: ").Append(MotivoAnnullamento).Append("\n");
            sb.Append("  DataAnnullamento: ").Append(DataAnnullamento).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // The as cast turns null or a different type into null, which the typed overload
            // rejects.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAnnullaProtocolloResult input) {
            // A null argument is never equal, so x.Equals(null) is false for every instance.
            if (input == null)
                return false;

            // Nine pairwise checks are joined by && and stop at the first mismatch. For each
            // nullable pair, == already yields true when both are null. DateTime.Equals compares
            // ticks and ignores Kind, so a UTC date and a local date with the same ticks are
            // equal.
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
                    this.DataAnnullamento == input.DataAnnullamento ||
                    (this.DataAnnullamento != null &&
                    this.DataAnnullamento.Equals(input.DataAnnullamento))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // An instance with all properties null, such as one built with no arguments,
                // hashes to 41.
                int hashCode = 41;
                // A long hashes to its low 32 bits XOR its high 32 bits, so small ids hash to
                // themselves. IdPratica 3 alone gives 41 * 59 + 3 = 2422, and adding IdRegistro 2
                // gives 2422 * 59 + 2 = 142900.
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
                // A DateTime hashes from its ticks, in line with DateTime.Equals, so two dates
                // that compare equal contribute the same amount regardless of Kind.
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.IdCodiceAOO != null)
                    hashCode = hashCode * 59 + this.IdCodiceAOO.GetHashCode();
                if (this.MotivoAnnullamento != null)
                    hashCode = hashCode * 59 + this.MotivoAnnullamento.GetHashCode();
                if (this.DataAnnullamento != null)
                    hashCode = hashCode * 59 + this.DataAnnullamento.GetHashCode();
                // Nulls are skipped, so an instance with only IdPratica 3 and one with only
                // IdRegistro 3 both hash to 2422 even though they are unequal. Equals resolves
                // such collisions.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext) {
            // Yields no results, so validation through IValidatableObject always succeeds for this
            // type, whatever the property values.
            yield break;
        }
    }

}
