using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// Riferimento al protocollo
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel : IEquatable<DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel" /> class.
        /// </summary>
        [JsonConstructor]
        protected DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel" /> class.
        /// </summary>
        /// <param name="codiceAOO">Codice AOO. (required).</param>
        /// <param name="anno">Anno. (required).</param>
        /// <param name="numeroProtocollo">Numero protocollo. (required).</param>
        /// <param name="idPratica">Id pratica&#39;.</param>
        /// <param name="idRegistro">Id del registro. Il campo è valorizzato con l&#39;id del registro nel caso in cui il protocollo sia a registro.</param>
        /// <param name="codiceRegistro">Codice del registro. Il campo è valorizzato con il codice del registro nel caso in cui il protocollo sia a registro.</param>
        public DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel(string codiceAOO = default(string), int? anno = default(int?), int? numeroProtocollo = default(int?), long? idPratica = default(long?), long? idRegistro = default(long?), string codiceRegistro = default(string))
        {// to ensure "codiceAOO" is required (not null)
            // These null checks run only in this public constructor. JsonConstructor points
            // Json.NET at the protected parameterless one, so deserialized instances can still
            // hold null in CodiceAOO, Anno or NumeroProtocollo, and so can instances changed later
            // through the public setters. Only null is rejected: an empty code or a zero Anno
            // passes. The checks run in parameter order, so when several are null the exception
            // reports the first of them. InvalidDataException comes from System.IO.
            if (codiceAOO == null) {
                throw new InvalidDataException("codiceAOO is a required property for DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel and cannot be null");
            }
            this.CodiceAOO = codiceAOO;// to ensure "anno" is required (not null)
            if (anno == null) {
                throw new InvalidDataException("anno is a required property for DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel and cannot be null");
            }
            this.Anno = anno;// to ensure "numeroProtocollo" is required (not null)
            if (numeroProtocollo == null) {
                throw new InvalidDataException("numeroProtocollo is a required property for DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel and cannot be null");
            }
            this.NumeroProtocollo = numeroProtocollo;
            // The optional references are stored as given, null included.
            this.IdPratica = idPratica;
            this.IdRegistro = idRegistro;
            this.CodiceRegistro = codiceRegistro;
        }

        /// <summary>
        /// Codice AOO.
        /// </summary>
        /// <value>Codice AOO.</value>
        [DataMember(Name = "codiceAOO", EmitDefaultValue = false)]
        public string CodiceAOO { get; set; }

        /// <summary>
        /// Anno.
        /// </summary>
        /// <value>Anno.</value>
        [DataMember(Name = "anno", EmitDefaultValue = false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Numero protocollo.
        /// </summary>
        /// <value>Numero protocollo.</value>
        [DataMember(Name = "numeroProtocollo", EmitDefaultValue = false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Id pratica&#39;
        /// </summary>
        /// <value>Id pratica&#39;</value>
        [DataMember(Name = "idPratica", EmitDefaultValue = false)]
        public long? IdPratica { get; set; }

        /// <summary>
        /// Id del registro. Il campo è valorizzato con l&#39;id del registro nel caso in cui il protocollo sia a registro
        /// </summary>
        /// <value>Id del registro. Il campo è valorizzato con l&#39;id del registro nel caso in cui il protocollo sia a registro</value>
        [DataMember(Name = "idRegistro", EmitDefaultValue = false)]
        public long? IdRegistro { get; set; }

        /// <summary>
        /// Codice del registro. Il campo è valorizzato con il codice del registro nel caso in cui il protocollo sia a registro
        /// </summary>
        /// <value>Codice del registro. Il campo è valorizzato con il codice del registro nel caso in cui il protocollo sia a registro</value>
        [DataMember(Name = "codiceRegistro", EmitDefaultValue = false)]
        public string CodiceRegistro { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null member appends nothing after its colon. The required ones can also appear
            // empty here when the instance came from JSON.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel {\n");
            sb.Append("  CodiceAOO: ").Append(CodiceAOO).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Members left null are omitted because of EmitDefaultValue = false. A deserialized
            // instance lacking CodiceAOO is written without the "codiceAOO" key, not with a null
            // value.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Null and objects of another type become null through the as-cast and compare as
            // unequal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsRiferimentoProtocolloWSModel input)
        {
            if (input == null)
                return false;

            // Two nulls count as equal. Strings compare ordinally and case-sensitively, so codes
            // "A1" and "a1" differ. The numeric fields compare by value through lifted ==.
            return 
                (
                    this.CodiceAOO == input.CodiceAOO ||
                    (this.CodiceAOO != null &&
                    this.CodiceAOO.Equals(input.CodiceAOO))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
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
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The hash reads the mutable properties on every call, so an instance must not change
            // while used as a dictionary key or in a hash set.
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, factor 59, null fields skipped. With only Anno = 7 and NumeroProtocollo
                // = 3 set: (41 * 59 + 7) * 59 + 3 = 2426 * 59 + 3 = 143137. CodiceAOO and
                // CodiceRegistro add string hashes, which .NET Core randomizes per process, so the
                // result must not be stored or compared across runs.
                int hashCode = 41;
                if (this.CodiceAOO != null)
                    hashCode = hashCode * 59 + this.CodiceAOO.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.IdRegistro != null)
                    hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                if (this.CodiceRegistro != null)
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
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
            // No validation results are produced. The required fields are enforced only by the
            // public constructor, not here.
            yield break;
        }
    }

}
