/*
 * Holds the fields of one assignment record, each nullable and mapped by DataMember to a camelCase
 * wire name, together with text and JSON dumps and field-by-field equality. The constructor only
 * copies its optional arguments, so any subset of fields may be set and the rest stay null. ToJson
 * hands the object to Newtonsoft, which reads the DataContract names, drops null members and
 * writes the four nested enums as their EnumMember strings. Equals and GetHashCode walk the same
 * fifteen properties in the same order, so adding a property means updating the constructor,
 * ToString, Equals and GetHashCode together. Unlike the assignee class above, no field is
 * required, and Validate never reports an error.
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
    /// With DataContract present, Newtonsoft serializes only the members marked DataMember and uses
    /// their Name values, so renaming a C# property does not change the JSON key. Each nested enum
    /// carries StringEnumConverter, so a value such as DAPRENDEREINCARICO is written and read as
    /// "DA_PRENDERE_IN_CARICO" rather than as the number 1.
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult : IEquatable<DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult>, IValidatableObject
    { 
        /// <summary>
        /// Gets or Sets StatoAssegnazione
        /// </summary>
        [DataMember(Name="statoAssegnazione", EmitDefaultValue=false)]
        public StatoAssegnazioneEnum? StatoAssegnazione { get; set; }
        /// <summary>
        /// Defines StatoAssegnazioneEnum
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        
        public enum StatoAssegnazioneEnum
        {
            
            /// <summary>
            /// Enum DAPRENDEREINCARICO for value: DA_PRENDERE_IN_CARICO
            /// </summary>
            [EnumMember(Value = "DA_PRENDERE_IN_CARICO")]
            DAPRENDEREINCARICO = 1,
            
            /// <summary>
            /// Enum INLAVORAZIONE for value: IN_LAVORAZIONE
            /// </summary>
            [EnumMember(Value = "IN_LAVORAZIONE")]
            INLAVORAZIONE = 2,
            
            /// <summary>
            /// Enum EVASA for value: EVASA
            /// </summary>
            [EnumMember(Value = "EVASA")]
            EVASA = 3,
            
            /// <summary>
            /// Enum RIFIUTATA for value: RIFIUTATA
            /// </summary>
            [EnumMember(Value = "RIFIUTATA")]
            RIFIUTATA = 4,
            
            /// <summary>
            /// Enum CHIUSAANNULLAMENTOPRATICA for value: CHIUSA_ANNULLAMENTO_PRATICA
            /// </summary>
            [EnumMember(Value = "CHIUSA_ANNULLAMENTO_PRATICA")]
            CHIUSAANNULLAMENTOPRATICA = 5        }

        /// <summary>
        /// Gets or Sets AreaAssegnazione
        /// </summary>
        [DataMember(Name="areaAssegnazione", EmitDefaultValue=false)]
        public AreaAssegnazioneEnum? AreaAssegnazione { get; set; }
        /// <summary>
        /// Defines AreaAssegnazioneEnum
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        
        public enum AreaAssegnazioneEnum
        {
            
            /// <summary>
            /// Enum Protocollo for value: Protocollo
            /// </summary>
            [EnumMember(Value = "Protocollo")]
            Protocollo = 1,
            
            /// <summary>
            /// Enum Fatturazione for value: Fatturazione
            /// </summary>
            [EnumMember(Value = "Fatturazione")]
            Fatturazione = 2        }

        /// <summary>
        /// Gets or Sets TipoAssegnazione
        /// </summary>
        [DataMember(Name="tipoAssegnazione", EmitDefaultValue=false)]
        public TipoAssegnazioneEnum? TipoAssegnazione { get; set; }
        /// <summary>
        /// Defines TipoAssegnazioneEnum
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        
        public enum TipoAssegnazioneEnum
        {
            
            /// <summary>
            /// Enum Competenza for value: Competenza
            /// </summary>
            [EnumMember(Value = "Competenza")]
            Competenza = 1,
            
            /// <summary>
            /// Enum Conoscenza for value: Conoscenza
            /// </summary>
            [EnumMember(Value = "Conoscenza")]
            Conoscenza = 2        }

        /// <summary>
        /// Gets or Sets EsitoRichiesta
        /// </summary>
        [DataMember(Name="esitoRichiesta", EmitDefaultValue=false)]
        public EsitoRichiestaEnum? EsitoRichiesta { get; set; }
        /// <summary>
        /// Defines EsitoRichiestaEnum
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        
        public enum EsitoRichiestaEnum
        {
            
            /// <summary>
            /// Enum Eseguita for value: Eseguita
            /// </summary>
            [EnumMember(Value = "Eseguita")]
            Eseguita = 1,
            
            /// <summary>
            /// Enum Fallita for value: Fallita
            /// </summary>
            [EnumMember(Value = "Fallita")]
            Fallita = 2,
            
            /// <summary>
            /// Enum Warning for value: Warning
            /// </summary>
            [EnumMember(Value = "Warning")]
            Warning = 3        }

        
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult" /> class.
        /// </summary>
        /// <param name="idAssegnazione">idAssegnazione.</param>
        /// <param name="idPratica">idPratica.</param>
        /// <param name="idWorkflow">idWorkflow.</param>
        /// <param name="note">note.</param>
        /// <param name="motivoRifiuto">motivoRifiuto.</param>
        /// <param name="codiceLivelloOrganigrammaAssegnatario">codiceLivelloOrganigrammaAssegnatario.</param>
        /// <param name="idAssegnatario">idAssegnatario.</param>
        /// <param name="statoAssegnazione">statoAssegnazione.</param>
        /// <param name="areaAssegnazione">areaAssegnazione.</param>
        /// <param name="tipoAssegnazione">tipoAssegnazione.</param>
        /// <param name="dataAccettazione">dataAccettazione.</param>
        /// <param name="dataChiusura">dataChiusura.</param>
        /// <param name="anno">anno.</param>
        /// <param name="descrizioneEsitoRichiesta">descrizioneEsitoRichiesta.</param>
        /// <param name="esitoRichiesta">esitoRichiesta.</param>
        public DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult(long? idAssegnazione = default(long?), long? idPratica = default(long?), long? idWorkflow = default(long?), string note = default(string), string motivoRifiuto = default(string), string codiceLivelloOrganigrammaAssegnatario = default(string), long? idAssegnatario = default(long?), StatoAssegnazioneEnum? statoAssegnazione = default(StatoAssegnazioneEnum?), AreaAssegnazioneEnum? areaAssegnazione = default(AreaAssegnazioneEnum?), TipoAssegnazioneEnum? tipoAssegnazione = default(TipoAssegnazioneEnum?), DateTime? dataAccettazione = default(DateTime?), DateTime? dataChiusura = default(DateTime?), int? anno = default(int?), string descrizioneEsitoRichiesta = default(string), EsitoRichiestaEnum? esitoRichiesta = default(EsitoRichiestaEnum?))
        {
            // Arguments are stored as given with no checks, so calling the constructor with no
            // arguments yields an instance whose every property is null. An enum value outside the
            // declared members, such as (StatoAssegnazioneEnum)0, is also accepted unchanged.
            this.IdAssegnazione = idAssegnazione;
            this.IdPratica = idPratica;
            this.IdWorkflow = idWorkflow;
            this.Note = note;
            this.MotivoRifiuto = motivoRifiuto;
            this.CodiceLivelloOrganigrammaAssegnatario = codiceLivelloOrganigrammaAssegnatario;
            this.IdAssegnatario = idAssegnatario;
            this.StatoAssegnazione = statoAssegnazione;
            this.AreaAssegnazione = areaAssegnazione;
            this.TipoAssegnazione = tipoAssegnazione;
            // Dates are stored with their Kind untouched; no conversion to UTC or local time
            // happens here.
            this.DataAccettazione = dataAccettazione;
            this.DataChiusura = dataChiusura;
            this.Anno = anno;
            this.DescrizioneEsitoRichiesta = descrizioneEsitoRichiesta;
            this.EsitoRichiesta = esitoRichiesta;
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
        /// Gets or Sets IdWorkflow
        /// </summary>
        [DataMember(Name="idWorkflow", EmitDefaultValue=false)]
        public long? IdWorkflow { get; set; }

        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name="note", EmitDefaultValue=false)]
        public string Note { get; set; }

        /// <summary>
        /// Gets or Sets MotivoRifiuto
        /// </summary>
        [DataMember(Name="motivoRifiuto", EmitDefaultValue=false)]
        public string MotivoRifiuto { get; set; }

        /// <summary>
        /// Gets or Sets CodiceLivelloOrganigrammaAssegnatario
        /// </summary>
        [DataMember(Name="codiceLivelloOrganigrammaAssegnatario", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigrammaAssegnatario { get; set; }

        /// <summary>
        /// Gets or Sets IdAssegnatario
        /// </summary>
        [DataMember(Name="idAssegnatario", EmitDefaultValue=false)]
        public long? IdAssegnatario { get; set; }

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
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneEsitoRichiesta
        /// </summary>
        [DataMember(Name="descrizioneEsitoRichiesta", EmitDefaultValue=false)]
        public string DescrizioneEsitoRichiesta { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Writes one "Name: value" line per property inside a class block. A null nullable or
            // string appends nothing, so an unset Note shows as "  Note: " followed directly by
            // the newline.
            StringBuilder sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult {\n");
            sb.Append("  IdAssegnazione: ").Append(IdAssegnazione).Append("\n");
            sb.Append("  IdPratica: ").Append(IdPratica).Append("\n");
            sb.Append("  IdWorkflow: ").Append(IdWorkflow).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("  MotivoRifiuto: ").Append(MotivoRifiuto).Append("\n");
            sb.Append("  CodiceLivelloOrganigrammaAssegnatario: ").Append(CodiceLivelloOrganigrammaAssegnatario).Append("\n");
            sb.Append("  IdAssegnatario: ").Append(IdAssegnatario).Append("\n");
            // Enum values print their C# member names, for example DAPRENDEREINCARICO, not the
            // wire string DA_PRENDERE_IN_CARICO that ToJson produces, so this text cannot be
            // compared with JSON output.
            sb.Append("  StatoAssegnazione: ").Append(StatoAssegnazione).Append("\n");
            sb.Append("  AreaAssegnazione: ").Append(AreaAssegnazione).Append("\n");
            sb.Append("  TipoAssegnazione: ").Append(TipoAssegnazione).Append("\n");
            // DateTime values are formatted with the current culture, so the same instance prints
            // differently on machines with different regional settings; the output is meant for
            // reading, not parsing.
            sb.Append("  DataAccettazione: ").Append(DataAccettazione).Append("\n");
            sb.Append("  DataChiusura: ").Append(DataChiusura).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  DescrizioneEsitoRichiesta: ").Append(DescrizioneEsitoRichiesta).Append("\n");
            sb.Append("  EsitoRichiesta: ").Append(EsitoRichiesta).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Because every DataMember sets EmitDefaultValue=false, null properties are left out
            // of the JSON entirely, so an instance built with no arguments serializes to an empty
            // object. Enums go through StringEnumConverter as their EnumMember strings, and dates
            // use the serializer's default date format. The method is virtual, so a subclass can
            // replace the output format.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for null input or for any object of another type, and the
            // typed overload turns that null into false; an instance of a subclass passes the cast
            // and is compared field by field.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsAssegnazioniAssegnaPraticaWSResult input)
        {
            // A null argument is never equal. There is no reference-equality shortcut, so
            // comparing an instance with itself still walks all fifteen fields.
            if (input == null)
                return false;

            // Each clause treats two nulls as equal and a null against a value as unequal. Strings
            // compare ordinally and case-sensitively, so Note "Ok" and "ok" differ. DateTime
            // equality compares ticks only and ignores Kind, so the same ticks tagged Utc and
            // Local count as equal. All fifteen clauses must hold for a true result.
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
                    this.IdWorkflow == input.IdWorkflow ||
                    (this.IdWorkflow != null &&
                    this.IdWorkflow.Equals(input.IdWorkflow))
                ) && 
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) && 
                (
                    this.MotivoRifiuto == input.MotivoRifiuto ||
                    (this.MotivoRifiuto != null &&
                    this.MotivoRifiuto.Equals(input.MotivoRifiuto))
                ) && 
                (
                    this.CodiceLivelloOrganigrammaAssegnatario == input.CodiceLivelloOrganigrammaAssegnatario ||
                    (this.CodiceLivelloOrganigrammaAssegnatario != null &&
                    this.CodiceLivelloOrganigrammaAssegnatario.Equals(input.CodiceLivelloOrganigrammaAssegnatario))
                ) && 
                (
                    this.IdAssegnatario == input.IdAssegnatario ||
                    (this.IdAssegnatario != null &&
                    this.IdAssegnatario.Equals(input.IdAssegnatario))
                ) && 
                (
                    this.StatoAssegnazione == input.StatoAssegnazione ||
                    (this.StatoAssegnazione != null &&
                    this.StatoAssegnazione.Equals(input.StatoAssegnazione))
                ) && 
                (
                    this.AreaAssegnazione == input.AreaAssegnazione ||
                    (this.AreaAssegnazione != null &&
                    this.AreaAssegnazione.Equals(input.AreaAssegnazione))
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
                    this.Anno == input.Anno ||
                    (this.Anno != null &&
                    this.Anno.Equals(input.Anno))
                ) && 
                (
                    this.DescrizioneEsitoRichiesta == input.DescrizioneEsitoRichiesta ||
                    (this.DescrizioneEsitoRichiesta != null &&
                    this.DescrizioneEsitoRichiesta.Equals(input.DescrizioneEsitoRichiesta))
                ) && 
                (
                    this.EsitoRichiesta == input.EsitoRichiesta ||
                    (this.EsitoRichiesta != null &&
                    this.EsitoRichiesta.Equals(input.EsitoRichiesta))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // unchecked makes the repeated multiply-and-add wrap around on overflow instead of
            // throwing, even when the project is built with overflow checking enabled.
            unchecked // Overflow is fine, just wrap
            {
                // The hash starts at 41 and, for each non-null property in declaration order,
                // becomes hash * 59 + property hash, so field order affects the result. With every
                // property null the result is 41; with only Anno set to 2 it is 41 * 59 + 2 =
                // 2421.
                int hashCode = 41;
                // Null properties are skipped rather than mixed in as zero, so an instance with
                // only Anno = 0 hashes to 2419 while an all-null instance hashes to 41. Equal
                // instances have equal fields and therefore equal hashes, which keeps this
                // consistent with Equals.
                if (this.IdAssegnazione != null)
                    hashCode = hashCode * 59 + this.IdAssegnazione.GetHashCode();
                if (this.IdPratica != null)
                    hashCode = hashCode * 59 + this.IdPratica.GetHashCode();
                if (this.IdWorkflow != null)
                    hashCode = hashCode * 59 + this.IdWorkflow.GetHashCode();
                // String hash codes can differ between process runs on runtimes that randomize
                // string hashing, so this value should not be stored or compared across processes.
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                if (this.MotivoRifiuto != null)
                    hashCode = hashCode * 59 + this.MotivoRifiuto.GetHashCode();
                if (this.CodiceLivelloOrganigrammaAssegnatario != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigrammaAssegnatario.GetHashCode();
                if (this.IdAssegnatario != null)
                    hashCode = hashCode * 59 + this.IdAssegnatario.GetHashCode();
                if (this.StatoAssegnazione != null)
                    hashCode = hashCode * 59 + this.StatoAssegnazione.GetHashCode();
                if (this.AreaAssegnazione != null)
                    hashCode = hashCode * 59 + this.AreaAssegnazione.GetHashCode();
                if (this.TipoAssegnazione != null)
                    hashCode = hashCode * 59 + this.TipoAssegnazione.GetHashCode();
                if (this.DataAccettazione != null)
                    hashCode = hashCode * 59 + this.DataAccettazione.GetHashCode();
                if (this.DataChiusura != null)
                    hashCode = hashCode * 59 + this.DataChiusura.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.DescrizioneEsitoRichiesta != null)
                    hashCode = hashCode * 59 + this.DescrizioneEsitoRichiesta.GetHashCode();
                if (this.EsitoRichiesta != null)
                    hashCode = hashCode * 59 + this.EsitoRichiesta.GetHashCode();
                // Every property has a public setter, so changing any of them after the instance
                // is placed in a HashSet or used as a Dictionary key changes its hash and the
                // entry can no longer be found.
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
            // yield break returns an empty sequence, so DataAnnotations validation gets no errors
            // from this method whatever the contents; an instance with every property null is
            // reported as valid.
            yield break;
        }
    }

}
