using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// Entita Model per la ricerca di fatture che sono state rifiutate
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult :  IEquatable<DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult>, IValidatableObject
    { 
           
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoEnum
        {
            /// <summary>
            /// Enum Protocollata for "Protocollata"
            /// </summary>
            [EnumMember(Value = "Protocollata")]
            Protocollata = 1,
            /// <summary>
            /// Enum Accettata for "Accettata"
            /// </summary>
            [EnumMember(Value = "Accettata")]
            Accettata = 2,
            /// <summary>
            /// Enum Rifiutata for "Rifiutata"
            /// </summary>
            [EnumMember(Value = "Rifiutata")]
            Rifiutata = 3,
            /// <summary>
            /// Enum DaContabilizzare for "DaContabilizzare"
            /// </summary>
            [EnumMember(Value = "DaContabilizzare")]
            DaContabilizzare = 4,
            /// <summary>
            /// Enum Contabilizzata for "Contabilizzata"
            /// </summary>
            [EnumMember(Value = "Contabilizzata")]
            Contabilizzata = 5,
            /// <summary>
            /// Enum RifiutataDaContabilizzare for "RifiutataDaContabilizzare"
            /// </summary>
            [EnumMember(Value = "RifiutataDaContabilizzare")]
            RifiutataDaContabilizzare = 6,
            /// <summary>
            /// Enum RifiutataContabilizzata for "RifiutataContabilizzata"
            /// </summary>
            [EnumMember(Value = "RifiutataContabilizzata")]
            RifiutataContabilizzata = 7        }
        
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [DataMember(Name="stato", EmitDefaultValue=false)]
        public StatoEnum? Stato { get; set; }
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult" /> class.
        /// </summary>
        /// <param name="id">Identificativo della fattura.</param>
        /// <param name="annoProtocollo">Anno di protocollazione della fattura.</param>
        /// <param name="numeroProtocollo">Numero di protocollo.</param>
        /// <param name="dataRicezioneFattura">Data di ricezione della fattura.</param>
        /// <param name="dataProtocollo">Data di protocollazione.</param>
        /// <param name="dataRifiuto">Data di rifiuto della fattura.</param>
        /// <param name="numeroRegistroUnico">Numero di registrazione unico.</param>
        /// <param name="oggetto">Oggetto della fattura.</param>
        /// <param name="totalCount">Rappresenta il totale quando si tratta di una lista.</param>
        /// <param name="identificativoSDI">Identificativo SDI.</param>
        /// <param name="motivoRifiuto">Motivo del rifiuto.</param>
        /// <param name="denominazioneFornitore">Denominazione del fornitore.</param>
        /// <param name="numeroFattura">Numero di fattura.</param>
        /// <param name="stato">Stato.</param>
        public DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult(long? id = default(long?), int? annoProtocollo = default(int?), int? numeroProtocollo = default(int?), DateTime? dataRicezioneFattura = default(DateTime?), DateTime? dataProtocollo = default(DateTime?), DateTime? dataRifiuto = default(DateTime?), int? numeroRegistroUnico = default(int?), string oggetto = default(string), int? totalCount = default(int?), string identificativoSDI = default(string), string motivoRifiuto = default(string), string denominazioneFornitore = default(string), string numeroFattura = default(string), StatoEnum? stato = default(StatoEnum?))
        {
            // Every parameter is optional and defaults to null, and nothing is checked, so any
            // subset of fields may be supplied.
            this.Id = id;
            this.AnnoProtocollo = annoProtocollo;
            this.NumeroProtocollo = numeroProtocollo;
            this.DataRicezioneFattura = dataRicezioneFattura;
            this.DataProtocollo = dataProtocollo;
            this.DataRifiuto = dataRifiuto;
            this.NumeroRegistroUnico = numeroRegistroUnico;
            this.Oggetto = oggetto;
            // TotalCount is meaningful only when this object is one item of a list result, and it
            // carries the size of the whole list.
            this.TotalCount = totalCount;
            this.IdentificativoSDI = identificativoSDI;
            this.MotivoRifiuto = motivoRifiuto;
            this.DenominazioneFornitore = denominazioneFornitore;
            this.NumeroFattura = numeroFattura;
            // Stato is assigned last, but the order of these assignments carries no meaning since
            // no setter has side effects.
            this.Stato = stato;
        }

        /// <summary>
        /// Identificativo della fattura
        /// </summary>
        /// <value>Identificativo della fattura</value>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }

        /// <summary>
        /// Anno di protocollazione della fattura
        /// </summary>
        /// <value>Anno di protocollazione della fattura</value>
        [DataMember(Name="annoProtocollo", EmitDefaultValue=false)]
        public int? AnnoProtocollo { get; set; }

        /// <summary>
        /// Numero di protocollo
        /// </summary>
        /// <value>Numero di protocollo</value>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Data di ricezione della fattura
        /// </summary>
        /// <value>Data di ricezione della fattura</value>
        [DataMember(Name="dataRicezioneFattura", EmitDefaultValue=false)]
        public DateTime? DataRicezioneFattura { get; set; }

        /// <summary>
        /// Data di protocollazione
        /// </summary>
        /// <value>Data di protocollazione</value>
        [DataMember(Name="dataProtocollo", EmitDefaultValue=false)]
        public DateTime? DataProtocollo { get; set; }

        /// <summary>
        /// Data di rifiuto della fattura
        /// </summary>
        /// <value>Data di rifiuto della fattura</value>
        [DataMember(Name="dataRifiuto", EmitDefaultValue=false)]
        public DateTime? DataRifiuto { get; set; }

        /// <summary>
        /// Numero di registrazione unico
        /// </summary>
        /// <value>Numero di registrazione unico</value>
        [DataMember(Name="numeroRegistroUnico", EmitDefaultValue=false)]
        public int? NumeroRegistroUnico { get; set; }

        /// <summary>
        /// Oggetto della fattura
        /// </summary>
        /// <value>Oggetto della fattura</value>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Rappresenta il totale quando si tratta di una lista
        /// </summary>
        /// <value>Rappresenta il totale quando si tratta di una lista</value>
        [DataMember(Name="totalCount", EmitDefaultValue=false)]
        public int? TotalCount { get; set; }

        /// <summary>
        /// Identificativo SDI
        /// </summary>
        /// <value>Identificativo SDI</value>
        [DataMember(Name="identificativoSDI", EmitDefaultValue=false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Motivo del rifiuto
        /// </summary>
        /// <value>Motivo del rifiuto</value>
        [DataMember(Name="motivoRifiuto", EmitDefaultValue=false)]
        public string MotivoRifiuto { get; set; }

        /// <summary>
        /// Denominazione del fornitore
        /// </summary>
        /// <value>Denominazione del fornitore</value>
        [DataMember(Name="denominazioneFornitore", EmitDefaultValue=false)]
        public string DenominazioneFornitore { get; set; }

        /// <summary>
        /// Numero di fattura
        /// </summary>
        /// <value>Numero di fattura</value>
        [DataMember(Name="numeroFattura", EmitDefaultValue=false)]
        public string NumeroFattura { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // This text is for logs and debugging only and is not JSON; use ToJson for a parseable
            // form.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult {\n");
            // A null property appends nothing, so its label is followed by an empty value rather
            // than the word null.
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  AnnoProtocollo: ").Append(AnnoProtocollo).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            // Dates are formatted with the current culture, so the same instance can print
            // differently on machines with different regional settings.
            sb.Append("  DataRicezioneFattura: ").Append(DataRicezioneFattura).Append("\n");
            sb.Append("  DataProtocollo: ").Append(DataProtocollo).Append("\n");
            sb.Append("  DataRifiuto: ").Append(DataRifiuto).Append("\n");
            sb.Append("  NumeroRegistroUnico: ").Append(NumeroRegistroUnico).Append("\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  TotalCount: ").Append(TotalCount).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  MotivoRifiuto: ").Append(MotivoRifiuto).Append("\n");
            sb.Append("  DenominazioneFornitore: ").Append(DenominazioneFornitore).Append("\n");
            sb.Append("  NumeroFattura: ").Append(NumeroFattura).Append("\n");
            // Stato prints as the enum member name, which here matches its EnumMember string.
            sb.Append("  Stato: ").Append(Stato).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Because the class carries DataContract, Json.NET serializes only the DataMember
            // properties, under their camelCase names. EmitDefaultValue=false drops null
            // properties from the output, and Stato is written as its EnumMember string, not its
            // number.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast turns any other type into null, which the typed overload reports as not
            // equal.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsFatturaRifiutataResult input)
        {
            // A null input is never equal. Equals(object) also arrives here with null when the
            // argument is not this type.
            if (input == null)
                return false;

            // Each clause first uses ==, which is true when both sides are null, then falls back
            // to Equals on a non-null left side. Strings compare ordinally and case-sensitively.
            // DateTime equality compares ticks only, so two dates with the same ticks but
            // different Kind count as equal.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                ) && 
                (
                    this.AnnoProtocollo == input.AnnoProtocollo ||
                    (this.AnnoProtocollo != null &&
                    this.AnnoProtocollo.Equals(input.AnnoProtocollo))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.DataRicezioneFattura == input.DataRicezioneFattura ||
                    (this.DataRicezioneFattura != null &&
                    this.DataRicezioneFattura.Equals(input.DataRicezioneFattura))
                ) && 
                (
                    this.DataProtocollo == input.DataProtocollo ||
                    (this.DataProtocollo != null &&
                    this.DataProtocollo.Equals(input.DataProtocollo))
                ) && 
                (
                    this.DataRifiuto == input.DataRifiuto ||
                    (this.DataRifiuto != null &&
                    this.DataRifiuto.Equals(input.DataRifiuto))
                ) && 
                (
                    this.NumeroRegistroUnico == input.NumeroRegistroUnico ||
                    (this.NumeroRegistroUnico != null &&
                    this.NumeroRegistroUnico.Equals(input.NumeroRegistroUnico))
                ) && 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.TotalCount == input.TotalCount ||
                    (this.TotalCount != null &&
                    this.TotalCount.Equals(input.TotalCount))
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
                ) && 
                (
                    this.MotivoRifiuto == input.MotivoRifiuto ||
                    (this.MotivoRifiuto != null &&
                    this.MotivoRifiuto.Equals(input.MotivoRifiuto))
                ) && 
                (
                    this.DenominazioneFornitore == input.DenominazioneFornitore ||
                    (this.DenominazioneFornitore != null &&
                    this.DenominazioneFornitore.Equals(input.DenominazioneFornitore))
                ) && 
                (
                    this.NumeroFattura == input.NumeroFattura ||
                    (this.NumeroFattura != null &&
                    this.NumeroFattura.Equals(input.NumeroFattura))
                ) && 
                (
                    this.Stato == input.Stato ||
                    (this.Stato != null &&
                    this.Stato.Equals(input.Stato))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Equal instances must give equal hash codes: a field is mixed in only when non-null,
            // matching Equals, which treats two nulls as equal. Different instances may still
            // collide, because skipping a null shifts which multiplier a later field meets: Id
            // null with AnnoProtocollo 7 hashes like Id 7 with AnnoProtocollo null.
            unchecked // Overflow is fine, just wrap
            {
                // The seed keeps an all-null instance at 41 rather than 0. With only Id = 1 set,
                // the result is 41 * 59 + 1 = 2420.
                int hashCode = 41;
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.AnnoProtocollo != null)
                    hashCode = hashCode * 59 + this.AnnoProtocollo.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.DataRicezioneFattura != null)
                    hashCode = hashCode * 59 + this.DataRicezioneFattura.GetHashCode();
                if (this.DataProtocollo != null)
                    hashCode = hashCode * 59 + this.DataProtocollo.GetHashCode();
                if (this.DataRifiuto != null)
                    hashCode = hashCode * 59 + this.DataRifiuto.GetHashCode();
                if (this.NumeroRegistroUnico != null)
                    hashCode = hashCode * 59 + this.NumeroRegistroUnico.GetHashCode();
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.TotalCount != null)
                    hashCode = hashCode * 59 + this.TotalCount.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (this.MotivoRifiuto != null)
                    hashCode = hashCode * 59 + this.MotivoRifiuto.GetHashCode();
                if (this.DenominazioneFornitore != null)
                    hashCode = hashCode * 59 + this.DenominazioneFornitore.GetHashCode();
                if (this.NumeroFattura != null)
                    hashCode = hashCode * 59 + this.NumeroFattura.GetHashCode();
                if (this.Stato != null)
                    hashCode = hashCode * 59 + this.Stato.GetHashCode();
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
            // No rule is checked here, so every instance passes validation, including one whose
            // properties are all null; the iterator yields an empty sequence.
            yield break;
        }
    }
}
