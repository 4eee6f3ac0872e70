namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using RestSharp;
    using Newtonsoft.Json;
    using System.Linq;
    using System.Text;
    using System.Runtime.Serialization;
    using System.Collections;
    /// <summary>
    /// Informazioni della pratica protocollata
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp : IEquatable<DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp" /> class.
        /// </summary>
        /// <param name="direzione">Verso della pratica protocollata.</param>
        /// <param name="dataRicezioneOInvio">dataRicezioneOInvio.</param>
        /// <param name="id">Id.</param>
        /// <param name="oggetto">Oggetto della pratica protocollata.</param>
        /// <param name="numeroProtocollo">Numero di protocollo.</param>
        /// <param name="dataRegistrazione">dataRegistrazione.</param>
        /// <param name="idCodiceAOO">Id del codice AOO.</param>
        /// <param name="codiceAOO">Codice AOO.</param>
        /// <param name="codiceLivelloOrganigramma">Codice livello AOO.</param>
        /// <param name="segnatura">Numero e data di protocollo formattati come &amp;#x60;segnatura&amp;#x60;.</param>
        public DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp(string direzione = default(string), DateTime? dataRicezioneOInvio = default(DateTime?), long? id = default(long?), string oggetto = default(string), int? numeroProtocollo = default(int?), DateTime? dataRegistrazione = default(DateTime?), int? idCodiceAOO = default(int?), string codiceAOO = default(string), string codiceLivelloOrganigramma = default(string), string segnatura = default(string))
        {
            // Every argument is optional and none is checked, so any property may stay null.
            // Because each DataMember sets EmitDefaultValue to false, null properties are left out
            // of serialized output rather than written as null.
            this.Direzione = direzione;
            this.DataRicezioneOInvio = dataRicezioneOInvio;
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
        /// Verso della pratica protocollata
        /// </summary>
        /// <value>Verso della pratica protocollata</value>
        [DataMember(Name = "direzione", EmitDefaultValue = false)]
        public string Direzione { get; set; }
        /// <summary>
        /// Gets or Sets DataRicezioneOInvio
        /// </summary>
        [DataMember(Name = "dataRicezioneOInvio", EmitDefaultValue = false)]
        public DateTime? DataRicezioneOInvio { get; set; }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long? Id { get; set; }
        /// <summary>
        /// Oggetto della pratica protocollata
        /// </summary>
        /// <value>Oggetto della pratica protocollata</value>
        [DataMember(Name = "oggetto", EmitDefaultValue = false)]
        public string Oggetto { get; set; }
        /// <summary>
        /// Numero di protocollo
        /// </summary>
        /// <value>Numero di protocollo</value>
        [DataMember(Name = "numeroProtocollo", EmitDefaultValue = false)]
        public int? NumeroProtocollo { get; set; }
        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name = "dataRegistrazione", EmitDefaultValue = false)]
        public DateTime? DataRegistrazione { get; set; }
        /// <summary>
        /// Id del codice AOO
        /// </summary>
        /// <value>Id del codice AOO</value>
        [DataMember(Name = "idCodiceAOO", EmitDefaultValue = false)]
        public int? IdCodiceAOO { get; set; }
        /// <summary>
        /// Codice AOO
        /// </summary>
        /// <value>Codice AOO</value>
        [DataMember(Name = "codiceAOO", EmitDefaultValue = false)]
        public string CodiceAOO { get; set; }
        /// <summary>
        /// Codice livello AOO
        /// </summary>
        /// <value>Codice livello AOO</value>
        [DataMember(Name = "codiceLivelloOrganigramma", EmitDefaultValue = false)]
        public string CodiceLivelloOrganigramma { get; set; }
        /// <summary>
        /// Numero e data di protocollo formattati come `segnatura`
        /// </summary>
        /// <value>Numero e data di protocollo formattati come `segnatura`</value>
        [DataMember(Name = "segnatura", EmitDefaultValue = false)]
        public string Segnatura { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Appending a null property adds nothing, so an unset field prints as its bare label,
            // e.g. "  Id: ". Dates go through their default ToString, so their text follows the
            // current culture.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp {\n");
            sb.Append("  Direzione: ").Append(Direzione).Append("\n");
            sb.Append("  DataRicezioneOInvio: ").Append(DataRicezioneOInvio).Append("\n");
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
            // Newtonsoft honours the DataContract attributes here. Only DataMember properties are
            // written, under their camelCase names, and null ones are omitted.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns null or an unrelated type into null, and the typed overload
            // answers that with false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsInterOpVersione1DettaglioInvioInterOp input)
        {
            // This class does not overload ==, so this is a plain reference test for null.
            if (input == null)
                return false;

            // Each clause treats two nulls as equal and a null against a value as unequal. Strings
            // compare ordinally and case-sensitively. DateTime values compare by ticks alone, so
            // the same clock time with a different Kind still counts as equal.
            return
                (
                    this.Direzione == input.Direzione ||
                    (this.Direzione != null &&
                    this.Direzione.Equals(input.Direzione))
                ) &&
                (
                    this.DataRicezioneOInvio == input.DataRicezioneOInvio ||
                    (this.DataRicezioneOInvio != null &&
                    this.DataRicezioneOInvio.Equals(input.DataRicezioneOInvio))
                ) &&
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
                // The hash starts at 41. For each non-null field in declaration order, it is
                // multiplied by 59 and the field's hash is added. With only Id = 1 set: 41 * 59 +
                // 1 = 2420. Null fields are skipped rather than counted as zero, and wrapped
                // overflow still gives the same result for equal objects.
                int hashCode = 41;
                if (this.Direzione != null)
                    hashCode = hashCode * 59 + this.Direzione.GetHashCode();
                if (this.DataRicezioneOInvio != null)
                    hashCode = hashCode * 59 + this.DataRicezioneOInvio.GetHashCode();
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
                // String hash codes are not guaranteed to be stable across processes, so this
                // value only has meaning within one run.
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
            // No property carries a constraint, so validation always yields no errors. Being an
            // iterator, the body runs only when the result is enumerated.
            yield break;
        }
    }
}
