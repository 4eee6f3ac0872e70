/*
 * Holds one assignment record from a search response as a mutable data object whose eleven
 * nullable properties are filled by the constructor, by object initializers or by a deserializer.
 * Its DataMember names set the JSON keys, and because EmitDefaultValue is false, null properties
 * are left out when the object is written. ToString and ToJson both read the same property set,
 * one for logging-style text and one for indented JSON. Equals and GetHashCode use the same eleven
 * properties, so instances that compare equal also hash equal in dictionaries and sets. Validation
 * adds no rules.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// With DataContract present, only members marked DataMember are serialized, and Json.NET also
    /// honors these attributes, so keys come out camelCase, such as "idAssegnazione", rather than
    /// as the C# property names.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse :  IEquatable<DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse" /> class.
        /// </summary>
        /// <param name="idAssegnazione">idAssegnazione.</param>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="anno">anno.</param>
        /// <param name="statoAssegnazione">statoAssegnazione.</param>
        /// <param name="descrizioneLivelloOrganigrammaAssegnatario">descrizioneLivelloOrganigrammaAssegnatario.</param>
        /// <param name="descrizioneUtenteAssegnatario">descrizioneUtenteAssegnatario.</param>
        /// <param name="dataAssegnazione">dataAssegnazione.</param>
        /// <param name="tipoAssegnazione">tipoAssegnazione.</param>
        /// <param name="dataAccettazione">dataAccettazione.</param>
        /// <param name="dataChiusura">dataChiusura.</param>
        /// <param name="tipoAssegnatario">tipoAssegnatario.</param>
        public DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse(long? idAssegnazione = default(long?), long? idPratica = default(long?), int? anno = default(int?), string statoAssegnazione = default(string), string descrizioneLivelloOrganigrammaAssegnatario = default(string), string descrizioneUtenteAssegnatario = default(string), DateTime? dataAssegnazione = default(DateTime?), string tipoAssegnazione = default(string), DateTime? dataAccettazione = default(DateTime?), DateTime? dataChiusura = default(DateTime?), string tipoAssegnatario = default(string))
        {
            // Every parameter defaults to null, so a parameterless call gives an all-null
            // instance. Values are stored exactly as passed, with no checks on ranges, dates or
            // string contents.
            this.IdAssegnazione = idAssegnazione;
            this.IdPratica = idPratica;
            this.Anno = anno;
            this.StatoAssegnazione = statoAssegnazione;
            this.DescrizioneLivelloOrganigrammaAssegnatario = descrizioneLivelloOrganigrammaAssegnatario;
            this.DescrizioneUtenteAssegnatario = descrizioneUtenteAssegnatario;
            // DateTime values are kept with whatever Kind they arrive with; no conversion to UTC
            // or local time happens here.
            this.DataAssegnazione = dataAssegnazione;
            this.TipoAssegnazione = tipoAssegnazione;
            this.DataAccettazione = dataAccettazione;
            this.DataChiusura = dataChiusura;
            this.TipoAssegnatario = tipoAssegnatario;
        }
        
        /// <summary>
        /// Gets or Sets IdAssegnazione
        /// </summary>
        [DataMember(Name="idAssegnazione", EmitDefaultValue=false)]
        public long? IdAssegnazione { get; set; }

        /// <summary>
        /// Gets or Sets IdPratica
        /// </summary>
        [DataMember(Name="idPratica", EmitDefaultValue=false)]
        public long? IdPratica { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets StatoAssegnazione
        /// </summary>
        [DataMember(Name="statoAssegnazione", EmitDefaultValue=false)]
        public string StatoAssegnazione { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneLivelloOrganigrammaAssegnatario
        /// </summary>
        [DataMember(Name="descrizioneLivelloOrganigrammaAssegnatario", EmitDefaultValue=false)]
        public string DescrizioneLivelloOrganigrammaAssegnatario { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneUtenteAssegnatario
        /// </summary>
        [DataMember(Name="descrizioneUtenteAssegnatario", EmitDefaultValue=false)]
        public string DescrizioneUtenteAssegnatario { get; set; }

        /// <summary>
        /// Gets or Sets DataAssegnazione
        /// </summary>
        [DataMember(Name="dataAssegnazione", EmitDefaultValue=false)]
        public DateTime? DataAssegnazione { get; set; }

        /// <summary>
        /// Gets or Sets TipoAssegnazione
        /// </summary>
        [DataMember(Name="tipoAssegnazione", EmitDefaultValue=false)]
        public string TipoAssegnazione { get; set; }

        /// <summary>
        /// Gets or Sets DataAccettazione
        /// </summary>
        [DataMember(Name="dataAccettazione", EmitDefaultValue=false)]
        public DateTime? DataAccettazione { get; set; }

        /// <summary>
        /// Gets or Sets DataChiusura
        /// </summary>
        [DataMember(Name="dataChiusura", EmitDefaultValue=false)]
        public DateTime? DataChiusura { get; set; }

        /// <summary>
        /// Gets or Sets TipoAssegnatario
        /// </summary>
        [DataMember(Name="tipoAssegnatario", EmitDefaultValue=false)]
        public string TipoAssegnatario { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each property goes on its own indented line. A null value appends nothing, so
            // IdAssegnazione = 5 with Anno unset gives "  IdAssegnazione: 5\n" and "  Anno: \n".
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse {\n");
            sb.Append("  IdAssegnazione: ").Append(IdAssegnazione).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  StatoAssegnazione: ").Append(StatoAssegnazione).Append("\n");
            sb.Append("  DescrizioneLivelloOrganigrammaAssegnatario: ").Append(DescrizioneLivelloOrganigrammaAssegnatario).Append("\n");
            sb.Append("  DescrizioneUtenteAssegnatario: ").Append(DescrizioneUtenteAssegnatario).Append("\n");
            // Nullable dates are boxed and formatted by DateTime.ToString(), so this text follows
            // the current thread culture and can differ between machines.
            sb.Append("  DataAssegnazione: ").Append(DataAssegnazione).Append("\n");
            sb.Append("  TipoAssegnazione: ").Append(TipoAssegnazione).Append("\n");
            sb.Append("  DataAccettazione: ").Append(DataAccettazione).Append("\n");
            sb.Append("  DataChiusura: ").Append(DataChiusura).Append("\n");
            sb.Append("  TipoAssegnatario: ").Append(TipoAssegnatario).Append("\n");
            // The closing brace is followed by a newline, so the result always ends with "\n".
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Json.NET reads the DataMember attributes, so the output uses the camelCase names and
            // skips null properties. Formatting.Indented spreads the JSON over several lines.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The `as` cast yields null for null or for an object of another type, and the typed
            // overload returns false on null. A derived-class instance still passes the cast and
            // is compared by these properties.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBICercaAssegnazioniResponse input)
        {
            // Comparing against null returns false here instead of throwing on the property reads
            // below.
            if (input == null)
                return false;

            // A property matches when both sides are null or both hold equal values; one null and
            // one set never match. Strings compare ordinally and case-sensitively, so "Aperta" and
            // "aperta" differ. DateTime equality compares ticks only, so two dates with the same
            // ticks but different Kind count as equal. All eleven clauses must hold.
            return 
                (
                    this.IdAssegnazione == input.IdAssegnazione ||
                    (this.IdAssegnazione != null &&
                    this.IdAssegnazione.Equals(input.IdAssegnazione))
                ) && 
                (
                    this.IdPratica == input.IdPratica ||
                    (this.IdPratica != null &&
                    this.IdPratica.Equals(input.IdPratica))
                ) && 
                (
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.StatoAssegnazione == input.StatoAssegnazione ||
                    (this.StatoAssegnazione != null &&
                    this.StatoAssegnazione.Equals(input.StatoAssegnazione))
                ) && 
                (
                    this.DescrizioneLivelloOrganigrammaAssegnatario == input.DescrizioneLivelloOrganigrammaAssegnatario ||
                    (this.DescrizioneLivelloOrganigrammaAssegnatario != null &&
                    this.DescrizioneLivelloOrganigrammaAssegnatario.Equals(input.DescrizioneLivelloOrganigrammaAssegnatario))
                ) && 
                (
                    this.DescrizioneUtenteAssegnatario == input.DescrizioneUtenteAssegnatario ||
                    (this.DescrizioneUtenteAssegnatario != null &&
                    this.DescrizioneUtenteAssegnatario.Equals(input.DescrizioneUtenteAssegnatario))
                ) && 
                (
                    this.DataAssegnazione == input.DataAssegnazione ||
                    (this.DataAssegnazione != null &&
                    this.DataAssegnazione.Equals(input.DataAssegnazione))
                ) && 
                (
                    this.TipoAssegnazione == input.TipoAssegnazione ||
                    (this.TipoAssegnazione != null &&
                    this.TipoAssegnazione.Equals(input.TipoAssegnazione))
                ) && 
                (
                    this.DataAccettazione == input.DataAccettazione ||
                    (this.DataAccettazione != null &&
                    this.DataAccettazione.Equals(input.DataAccettazione))
                ) && 
                (
                    this.DataChiusura == input.DataChiusura ||
                    (this.DataChiusura != null &&
                    this.DataChiusura.Equals(input.DataChiusura))
                ) && 
                (
                    this.TipoAssegnatario == input.TipoAssegnatario ||
                    (this.TipoAssegnatario != null &&
                    this.TipoAssegnatario.Equals(input.TipoAssegnatario))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The unchecked block keeps the multiply-and-add from throwing OverflowException even
            // if the project is built with checked arithmetic enabled.
            unchecked // Overflow is fine, just wrap
            {
                // The code starts from 41, and for each non-null property in the same order as
                // Equals, multiplies by 59 and adds that property's hash. With only Anno = 2020
                // set, the result is 41 * 59 + 2020 = 4439, because an int hashes to itself.
                var hashCode = 41;
                // Null properties are skipped rather than hashed as zero, so they leave the
                // running value unchanged. Instances that differ only in which property is null
                // may collide, but Equals still tells them apart.
                if (this.IdAssegnazione != null)
                    hashCode = hashCode * 59 + this.IdAssegnazione.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                // String hashes can differ between processes on runtimes that randomize string
                // hashing, so the result is only meaningful within one run and should not be
                // stored.
                if (this.StatoAssegnazione != null)
                    hashCode = hashCode * 59 + this.StatoAssegnazione.GetHashCode();
                if (this.DescrizioneLivelloOrganigrammaAssegnatario != null)
                    hashCode = hashCode * 59 + this.DescrizioneLivelloOrganigrammaAssegnatario.GetHashCode();
                if (this.DescrizioneUtenteAssegnatario != null)
                    hashCode = hashCode * 59 + this.DescrizioneUtenteAssegnatario.GetHashCode();
                if (this.DataAssegnazione != null)
                    hashCode = hashCode * 59 + this.DataAssegnazione.GetHashCode();
                if (this.TipoAssegnazione != null)
                    hashCode = hashCode * 59 + this.TipoAssegnazione.GetHashCode();
                if (this.DataAccettazione != null)
                    hashCode = hashCode * 59 + this.DataAccettazione.GetHashCode();
                if (this.DataChiusura != null)
                    hashCode = hashCode * 59 + this.DataChiusura.GetHashCode();
                if (this.TipoAssegnatario != null)
                    hashCode = hashCode * 59 + this.TipoAssegnatario.GetHashCode();
                // The properties are settable, so changing one after the instance is used as a
                // dictionary key or set member changes this value and the entry can no longer be
                // found.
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
            // The method yields no results, so Validator treats every instance as valid. Because
            // it is an explicit interface implementation, it can only be called through
            // IValidatableObject.
            yield break;
        }
    }

}
