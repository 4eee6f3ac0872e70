using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// Response to a classification assignment. ResultTypeEnum uses StringEnumConverter with
    /// EnumMember values, so ResultType travels as the text OK, Abort or Retry rather than as 1, 2
    /// or 3. The members start at 1, so the enum default of 0 matches none of them. A missing
    /// result type is represented by a null ResultType.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse : IEquatable<DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets ResultType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ResultTypeEnum
        {
            /// <summary>
            /// Enum OK for value: OK
            /// </summary>
            [EnumMember(Value = "OK")]
            OK = 1,
            /// <summary>
            /// Enum Abort for value: Abort
            /// </summary>
            [EnumMember(Value = "Abort")]
            Abort = 2,
            /// <summary>
            /// Enum Retry for value: Retry
            /// </summary>
            [EnumMember(Value = "Retry")]
            Retry = 3
        }

        /// <summary>
        /// Gets or Sets ResultType
        /// </summary>
        [DataMember(Name="resultType", EmitDefaultValue=false)]
        public ResultTypeEnum? ResultType { get; set; }

        /// <summary>
        /// There is no parameterless constructor, so Newtonsoft deserializes through this one and
        /// matches parameters to JSON names. Every parameter is optional and none is checked, so an
        /// empty payload yields an instance whose properties are all null.
        /// </summary>
        public DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse(long? idPratica = default(long?), DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS riferimentoRegistrazione = default(DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS), ResultTypeEnum? resultType = default(ResultTypeEnum?), string resultDescription = default(string), DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS result = default(DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS))
        {
            this.IdPratica = idPratica;
            this.RiferimentoRegistrazione = riferimentoRegistrazione;
            // ResultType stays null when no value is passed. Read it with HasValue or a null check
            // before using the enum.
            this.ResultType = resultType;
            this.ResultDescription = resultDescription;
            this.Result = result;
        }
        
        /// <summary>
        /// Identificativo della pratica
        /// </summary>
        /// <value>Identificativo della pratica</value>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }
        /// <summary>
        /// Riferimento alla pratica. Per conoscere l&#39;esito della chiamate 
        /// Get or Sets RiferimentoRegistrazione
        /// </summary>
        [DataMember(Name="riferimentoRegistrazione", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsRiferimentoRegistrazioneWS RiferimentoRegistrazione { get; set; }
        /// <summary>
        /// Descrizione dello stato ResultType
        /// </summary>
        /// <value>Descrizione dello stato ResultType</value>
        [DataMember(Name="resultDescription", EmitDefaultValue=false)]
        public string ResultDescription { get; set; }
        /// <summary>
        /// Gets or Sets Result
        /// </summary>
        [DataMember(Name="result", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsProtocolloClassificazionePraticaWS Result { get; set; }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse {\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  RiferimentoRegistrazione: ").Append(RiferimentoRegistrazione).Append("\n");
            // A nullable enum appends its member name, such as OK, and appends nothing when null.
            sb.Append("  ResultType: ").Append(ResultType).Append("\n");
            sb.Append("  ResultDescription: ").Append(ResultDescription).Append("\n");
            sb.Append("  Result: ").Append(Result).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            return JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsClassificazioniResponsesAssegnaClassificazioneResponse input)
        {
            if (input == null)
                return false;

            // ResultType compares by enum value, and two nulls count as equal. Result and
            // RiferimentoRegistrazione rely on their own Equals.
            return 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.RiferimentoRegistrazione == input.RiferimentoRegistrazione ||
                    (this.RiferimentoRegistrazione != null &&
                    this.RiferimentoRegistrazione.Equals(input.RiferimentoRegistrazione))
                ) && 
                (
                    this.ResultType == input.ResultType ||
                    (this.ResultType != null &&
                    this.ResultType.Equals(input.ResultType))
                ) && 
                (
                    this.ResultDescription == input.ResultDescription ||
                    (this.ResultDescription != null &&
                    this.ResultDescription.Equals(input.ResultDescription))
                ) && 
                (
                    this.Result == input.Result ||
                    (this.Result != null &&
                    this.Result.Equals(input.Result))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Repeated multiplication by 59 overflows int; unchecked lets it wrap instead of
            // throwing.
            unchecked // Overflow is fine, just wrap
            {
                // Example: with only ResultType = OK set, the result is 41 * 59 + 1 = 2420,
                // because an int-based enum hashes to its numeric value.
                var hashCode = 41;
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.RiferimentoRegistrazione != null)
                    hashCode = hashCode * 59 + this.RiferimentoRegistrazione.GetHashCode();
                if (this.ResultType != null)
                    hashCode = hashCode * 59 + this.ResultType.GetHashCode();
                if (this.ResultDescription != null)
                    hashCode = hashCode * 59 + this.ResultDescription.GetHashCode();
                if (this.Result != null)
                    hashCode = hashCode * 59 + this.Result.GetHashCode();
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
            // Nothing is validated, so a response whose ResultType is Abort or Retry still passes
            // validation. The outcome has to be read from ResultType itself.
            yield break;
        }
    }

}
