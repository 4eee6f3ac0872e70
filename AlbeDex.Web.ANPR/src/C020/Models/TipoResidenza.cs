using System;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Tipologia di indirizzo di residenza
    /// </summary>
    [DataContract]
    public class TipoResidenza
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoResidenza" /> class.
        /// </summary>
        /// <param name="tipoIndirizzo">Tipologia di iscrizione (RAA - iscrizione anagrasfe, INA - iscrizione Aire)  (required).</param>
        /// <param name="noteIndirizzo">Informazione integrativa sulla tipologia (ad esempio causale di cancellazione o di subentro dell&#39;indirizzo)  (optional).</param>
        /// <param name="indirizzo">indirizzo.</param>
        /// <param name="localitaEstera">localitaEstera.</param>
        /// <param name="presso">Presso  (optional).</param>
        /// <param name="dataDecorrenzaResidenza">Data di Decorrenza della Residenza (Data di Primo inserimento in Anpr) (required).</param>
        public TipoResidenza(string tipoIndirizzo = default(string), string noteIndirizzo = default(string), TipoIndirizzo indirizzo = default(TipoIndirizzo), TipoLocalitaEstera1 localitaEstera = default(TipoLocalitaEstera1), string presso = default(string), string dataDecorrenzaResidenza = default(string))
        {
            // The constructor stores each argument as given and checks nothing. Every argument
            // defaults to null, so fields the parameter docs call required can still be null here.
            this.TipoIndirizzo = tipoIndirizzo;
            this.NoteIndirizzo = noteIndirizzo;
            this.Indirizzo = indirizzo;
            this.LocalitaEstera = localitaEstera;
            this.Presso = presso;
            this.DataDecorrenzaResidenza = dataDecorrenzaResidenza;
        }

        /// <summary>
        /// Tipologia di iscrizione (RAA - iscrizione anagrasfe, INA - iscrizione Aire)
        /// </summary>
        /// <value>Tipologia di iscrizione (RAA - iscrizione anagrasfe, INA - iscrizione Aire)</value>
        [DataMember(Name="tipoIndirizzo", EmitDefaultValue=false)]
        public string TipoIndirizzo { get; set; }

        /// <summary>
        /// Informazione integrativa sulla tipologia (ad esempio causale di cancellazione o di subentro dell&#39;indirizzo)
        /// </summary>
        /// <value>Informazione integrativa sulla tipologia (ad esempio causale di cancellazione o di subentro dell&#39;indirizzo)</value>
        [DataMember(Name="noteIndirizzo", EmitDefaultValue=false)]
        public string NoteIndirizzo { get; set; }

        /// <summary>
        /// Gets or Sets Indirizzo
        /// </summary>
        [DataMember(Name="indirizzo", EmitDefaultValue=false)]
        public TipoIndirizzo Indirizzo { get; set; }

        /// <summary>
        /// Gets or Sets LocalitaEstera
        /// </summary>
        [DataMember(Name="localitaEstera", EmitDefaultValue=false)]
        public TipoLocalitaEstera1 LocalitaEstera { get; set; }

        /// <summary>
        /// Presso
        /// </summary>
        /// <value>Presso</value>
        [DataMember(Name="presso", EmitDefaultValue=false)]
        public string Presso { get; set; }

        /// <summary>
        /// Data di Decorrenza della Residenza (Data di Primo inserimento in Anpr)
        /// </summary>
        /// <value>Data di Decorrenza della Residenza (Data di Primo inserimento in Anpr)</value>
        [DataMember(Name="dataDecorrenzaResidenza", EmitDefaultValue=false)]
        public string DataDecorrenzaResidenza { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null string appends nothing, so an unset field shows as its label with an empty
            // value. Indirizzo and LocalitaEstera contribute whatever their own ToString returns.
            var sb = new StringBuilder();
            sb.Append("class TipoResidenza {\n");
            sb.Append("  TipoIndirizzo: ").Append(TipoIndirizzo).Append("\n");
            sb.Append("  NoteIndirizzo: ").Append(NoteIndirizzo).Append("\n");
            sb.Append("  Indirizzo: ").Append(Indirizzo).Append("\n");
            sb.Append("  LocalitaEstera: ").Append(LocalitaEstera).Append("\n");
            sb.Append("  Presso: ").Append(Presso).Append("\n");
            sb.Append("  DataDecorrenzaResidenza: ").Append(DataDecorrenzaResidenza).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft honours the DataContract attributes here. Keys come from each DataMember
            // Name, and EmitDefaultValue=false leaves null properties out instead of writing null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or an object of another type becomes null through the as cast, so the typed
            // overload returns false.
            return this.Equals(input as TipoResidenza);
        }

        /// <summary>
        /// Returns true if TipoResidenza instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoResidenza to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoResidenza input)
        {
            if (input == null)
                return false;

            // Each clause holds when both sides are null or the same reference. Otherwise it needs
            // a non-null left side whose Equals accepts the right one, so a null on one side only
            // fails. Strings compare by exact ordinal value, and Indirizzo and LocalitaEstera use
            // their own Equals.
            return 
                (
                    this.TipoIndirizzo == input.TipoIndirizzo ||
                    (this.TipoIndirizzo != null &&
                    this.TipoIndirizzo.Equals(input.TipoIndirizzo))
                ) && 
                (
                    this.NoteIndirizzo == input.NoteIndirizzo ||
                    (this.NoteIndirizzo != null &&
                    this.NoteIndirizzo.Equals(input.NoteIndirizzo))
                ) && 
                (
                    this.Indirizzo == input.Indirizzo ||
                    (this.Indirizzo != null &&
                    this.Indirizzo.Equals(input.Indirizzo))
                ) && 
                (
                    this.LocalitaEstera == input.LocalitaEstera ||
                    (this.LocalitaEstera != null &&
                    this.LocalitaEstera.Equals(input.LocalitaEstera))
                ) && 
                (
                    this.Presso == input.Presso ||
                    (this.Presso != null &&
                    this.Presso.Equals(input.Presso))
                ) && 
                (
                    this.DataDecorrenzaResidenza == input.DataDecorrenzaResidenza ||
                    (this.DataDecorrenzaResidenza != null &&
                    this.DataDecorrenzaResidenza.Equals(input.DataDecorrenzaResidenza))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // The hash follows mutable properties, so changing one after the object is placed in a
            // hash set or used as a dictionary key leaves it filed under the old value. String
            // hash codes may differ between processes, so this number is not fit for persisting.
            unchecked // Overflow is fine, just wrap
            {
                // Null fields are skipped rather than mixed in. All-null gives 41, and with only
                // TipoIndirizzo set to a value hashing to h the result is 41 * 59 + h = 2419 + h.
                // Only Presso set to the same text gives the same number, and Equals still tells
                // the two apart.
                int hashCode = 41;
                if (this.TipoIndirizzo != null)
                    hashCode = hashCode * 59 + this.TipoIndirizzo.GetHashCode();
                if (this.NoteIndirizzo != null)
                    hashCode = hashCode * 59 + this.NoteIndirizzo.GetHashCode();
                if (this.Indirizzo != null)
                    hashCode = hashCode * 59 + this.Indirizzo.GetHashCode();
                if (this.LocalitaEstera != null)
                    hashCode = hashCode * 59 + this.LocalitaEstera.GetHashCode();
                if (this.Presso != null)
                    hashCode = hashCode * 59 + this.Presso.GetHashCode();
                if (this.DataDecorrenzaResidenza != null)
                    hashCode = hashCode * 59 + this.DataDecorrenzaResidenza.GetHashCode();
                return hashCode;
            }
        }
    }
}
