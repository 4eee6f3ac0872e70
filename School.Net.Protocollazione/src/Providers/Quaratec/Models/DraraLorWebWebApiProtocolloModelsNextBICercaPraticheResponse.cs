/*
 * Holds one search result record as a data contract of nineteen nullable properties, each mapped
 * to a camelCase JSON name, and gives it value semantics. Callers build it through the
 * constructor, whose parameters are all optional, or fill it through the DataMember names. They
 * can then print it with ToString, serialize it with ToJson, compare it with Equals or use it as a
 * key in hash-based collections through GetHashCode. Equals and GetHashCode walk the same
 * properties in the same order, so adding or removing a property means changing both, and ToString
 * too, to keep equal instances hashing alike.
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
    /// DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse : IEquatable<DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse" /> class.
        /// </summary>
        /// <param name="id">Id.</param>
        /// <param name="anno">Anno.</param>
        /// <param name="numeroProtocollo">NumeroProtocollo.</param>
        /// <param name="oggetto">Oggetto.</param>
        /// <param name="dataRegistrazione">DataRegistrazione.</param>
        /// <param name="tipoProtocollo">TipoProtocollo.</param>
        /// <param name="annullata">Annullata.</param>
        /// <param name="dataAnnullamento">DataAnnullamento.</param>
        /// <param name="riservata">Riservata.</param>
        /// <param name="codiceAoo">CodiceAoo.</param>
        /// <param name="titolario">Titolario.</param>
        /// <param name="tipoPosta">TipoPosta.</param>
        /// <param name="tipoSpedizione">TipoSpedizione.</param>
        /// <param name="descrizioneLivelloOrganigramma">DescrizioneLivelloOrganigramma.</param>
        /// <param name="tipoContenuto">TipoContenuto.</param>
        /// <param name="inviata">Inviata.</param>
        /// <param name="assegnata">Assegnata.</param>
        /// <param name="idAutore">IdAutore.</param>
        public DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse(long? id = default(long?), int? anno = default(int?), int? numeroProtocollo = default(int?), string oggetto = default(string), DateTime? dataRegistrazione = default(DateTime?), string tipoProtocollo = default(string), bool? annullata = default(bool?), DateTime? dataAnnullamento = default(DateTime?), bool? riservata = default(bool?), string codiceAoo = default(string), string titolario = default(string), string tipoPosta = default(string), string tipoSpedizione = default(string), string descrizioneLivelloOrganigramma = default(string), string tipoContenuto = default(string), bool? inviata = default(bool?), bool? assegnata = default(bool?), long? idAutore = default(long?))
        {
            // Every parameter defaults to null, so calling the constructor with no arguments gives
            // an instance whose properties are all null; each argument is stored as is on the
            // property of the same name, with no checks or conversion.
            this.Id = id;
            this.Anno = anno;
            this.NumeroProtocollo = numeroProtocollo;
            this.Oggetto = oggetto;
            this.DataRegistrazione = dataRegistrazione;
            this.TipoProtocollo = tipoProtocollo;
            this.Annullata = annullata;
            this.DataAnnullamento = dataAnnullamento;
            this.Riservata = riservata;
            this.CodiceAoo = codiceAoo;
            // CodiceRegistro has no parameter here and its setter is private, so it stays null
            // after this constructor and code outside the class cannot assign it.
            this.Titolario = titolario;
            this.TipoPosta = tipoPosta;
            this.TipoSpedizione = tipoSpedizione;
            this.DescrizioneLivelloOrganigramma = descrizioneLivelloOrganigramma;
            this.TipoContenuto = tipoContenuto;
            this.Inviata = inviata;
            this.Assegnata = assegnata;
            this.IdAutore = idAutore;
        }
        
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }

        /// <summary>
        /// Gets or Sets Anno
        /// </summary>
        [DataMember(Name="anno", EmitDefaultValue=false)]
        public int? Anno { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Gets or Sets DataRegistrazione
        /// </summary>
        [DataMember(Name="dataRegistrazione", EmitDefaultValue=false)]
        public DateTime? DataRegistrazione { get; set; }

        /// <summary>
        /// Gets or Sets TipoProtocollo
        /// </summary>
        [DataMember(Name="tipoProtocollo", EmitDefaultValue=false)]
        public string TipoProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets Annullata
        /// </summary>
        [DataMember(Name="annullata", EmitDefaultValue=false)]
        public bool? Annullata { get; set; }

        /// <summary>
        /// Gets or Sets DataAnnullamento
        /// </summary>
        [DataMember(Name="dataAnnullamento", EmitDefaultValue=false)]
        public DateTime? DataAnnullamento { get; set; }

        /// <summary>
        /// Gets or Sets Riservata
        /// </summary>
        [DataMember(Name="riservata", EmitDefaultValue=false)]
        public bool? Riservata { get; set; }

        /// <summary>
        /// Gets or Sets CodiceAoo
        /// </summary>
        [DataMember(Name="codiceAoo", EmitDefaultValue=false)]
        public string CodiceAoo { get; set; }

        /// <summary>
        /// Gets or Sets CodiceRegistro
        /// </summary>
        [DataMember(Name="codiceRegistro", EmitDefaultValue=false)]
        public string CodiceRegistro { get; private set; }

        /// <summary>
        /// Gets or Sets Titolario
        /// </summary>
        [DataMember(Name="titolario", EmitDefaultValue=false)]
        public string Titolario { get; set; }

        /// <summary>
        /// Gets or Sets TipoPosta
        /// </summary>
        [DataMember(Name="tipoPosta", EmitDefaultValue=false)]
        public string TipoPosta { get; set; }

        /// <summary>
        /// Gets or Sets TipoSpedizione
        /// </summary>
        [DataMember(Name="tipoSpedizione", EmitDefaultValue=false)]
        public string TipoSpedizione { get; set; }

        /// <summary>
        /// Gets or Sets DescrizioneLivelloOrganigramma
        /// </summary>
        [DataMember(Name="descrizioneLivelloOrganigramma", EmitDefaultValue=false)]
        public string DescrizioneLivelloOrganigramma { get; set; }

        /// <summary>
        /// Gets or Sets TipoContenuto
        /// </summary>
        [DataMember(Name="tipoContenuto", EmitDefaultValue=false)]
        public string TipoContenuto { get; set; }

        /// <summary>
        /// Gets or Sets Inviata
        /// </summary>
        [DataMember(Name="inviata", EmitDefaultValue=false)]
        public bool? Inviata { get; set; }

        /// <summary>
        /// Gets or Sets Assegnata
        /// </summary>
        [DataMember(Name="assegnata", EmitDefaultValue=false)]
        public bool? Assegnata { get; set; }

        /// <summary>
        /// Gets or Sets IdAutore
        /// </summary>
        [DataMember(Name="idAutore", EmitDefaultValue=false)]
        public long? IdAutore { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line dump with one "  Name: value" line per property in declaration
            // order, framed by a "class ... {" header and a closing brace.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse {\n");
            // A null nullable boxes to a null reference, which StringBuilder.Append(object)
            // appends as nothing, so a missing value shows as "  Id: " with nothing after the
            // colon rather than the word null.
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Anno: ").Append(Anno).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            // DateTime values go through their default ToString, so the text for DataRegistrazione
            // and DataAnnullamento follows the current culture and differs from the JSON form
            // produced by ToJson.
            sb.Append("  DataRegistrazione: ").Append(DataRegistrazione).Append("\n");
            sb.Append("  TipoProtocollo: ").Append(TipoProtocollo).Append("\n");
            sb.Append("  Annullata: ").Append(Annullata).Append("\n");
            sb.Append("  DataAnnullamento: ").Append(DataAnnullamento).Append("\n");
            sb.Append("  Riservata: ").Append(Riservata).Append("\n");
            sb.Append("  CodiceAoo: ").Append(CodiceAoo).Append("\n");
            // CodiceRegistro is printed like the other properties, so it reads empty for any
            // instance made only through the constructor.
            sb.Append("  CodiceRegistro: ").Append(CodiceRegistro).Append("\n");
            sb.Append("  Titolario: ").Append(Titolario).Append("\n");
            sb.Append("  TipoPosta: ").Append(TipoPosta).Append("\n");
            sb.Append("  TipoSpedizione: ").Append(TipoSpedizione).Append("\n");
            sb.Append("  DescrizioneLivelloOrganigramma: ").Append(DescrizioneLivelloOrganigramma).Append("\n");
            sb.Append("  TipoContenuto: ").Append(TipoContenuto).Append("\n");
            sb.Append("  Inviata: ").Append(Inviata).Append("\n");
            sb.Append("  Assegnata: ").Append(Assegnata).Append("\n");
            sb.Append("  IdAutore: ").Append(IdAutore).Append("\n");
            // Lines end with a literal \n rather than Environment.NewLine, so the text is the same
            // on every platform.
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft honors the DataContract and DataMember attributes, so the output uses the
            // camelCase names, and EmitDefaultValue=false leaves out properties that are null; a
            // bool? holding false is still written because the default of bool? is null.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null both for a null argument and for an object of any other
            // type, and the typed overload returns false for null, so such inputs are never equal
            // to this instance.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsNextBICercaPraticheResponse input)
        {
            // This check comes first so the property reads on input below never dereference null;
            // a null argument is unequal to every instance.
            if (input == null)
                return false;

            // Each clause first uses ==, which for nullable value types is true when both sides
            // are null or both hold equal values, and which for strings compares contents
            // ordinally. The Equals branch runs only when == was false. All nineteen clauses must
            // hold, so instances that differ only in CodiceRegistro are unequal. Example: Id 1
            // against 1 and Oggetto null against "" gives false, because null == "" is false and
            // the null left side stops the Equals call.
            return 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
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
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.DataRegistrazione == input.DataRegistrazione ||
                    (this.DataRegistrazione != null &&
                    this.DataRegistrazione.Equals(input.DataRegistrazione))
                ) && 
                (
                    this.TipoProtocollo == input.TipoProtocollo ||
                    (this.TipoProtocollo != null &&
                    this.TipoProtocollo.Equals(input.TipoProtocollo))
                ) && 
                (
                    this.Annullata == input.Annullata ||
                    (this.Annullata != null &&
                    this.Annullata.Equals(input.Annullata))
                ) && 
                (
                    this.DataAnnullamento == input.DataAnnullamento ||
                    (this.DataAnnullamento != null &&
                    this.DataAnnullamento.Equals(input.DataAnnullamento))
                ) && 
                (
                    this.Riservata == input.Riservata ||
                    (this.Riservata != null &&
                    this.Riservata.Equals(input.Riservata))
                ) && 
                (
                    this.CodiceAoo == input.CodiceAoo ||
                    (this.CodiceAoo != null &&
                    this.CodiceAoo.Equals(input.CodiceAoo))
                ) && 
                (
                    this.CodiceRegistro == input.CodiceRegistro ||
                    (this.CodiceRegistro != null &&
                    this.CodiceRegistro.Equals(input.CodiceRegistro))
                ) && 
                (
                    this.Titolario == input.Titolario ||
                    (this.Titolario != null &&
                    this.Titolario.Equals(input.Titolario))
                ) && 
                (
                    this.TipoPosta == input.TipoPosta ||
                    (this.TipoPosta != null &&
                    this.TipoPosta.Equals(input.TipoPosta))
                ) && 
                (
                    this.TipoSpedizione == input.TipoSpedizione ||
                    (this.TipoSpedizione != null &&
                    this.TipoSpedizione.Equals(input.TipoSpedizione))
                ) && 
                (
                    this.DescrizioneLivelloOrganigramma == input.DescrizioneLivelloOrganigramma ||
                    (this.DescrizioneLivelloOrganigramma != null &&
                    this.DescrizioneLivelloOrganigramma.Equals(input.DescrizioneLivelloOrganigramma))
                ) && 
                (
                    this.TipoContenuto == input.TipoContenuto ||
                    (this.TipoContenuto != null &&
                    this.TipoContenuto.Equals(input.TipoContenuto))
                ) && 
                (
                    this.Inviata == input.Inviata ||
                    (this.Inviata != null &&
                    this.Inviata.Equals(input.Inviata))
                ) && 
                (
                    this.Assegnata == input.Assegnata ||
                    (this.Assegnata != null &&
                    this.Assegnata.Equals(input.Assegnata))
                ) && 
                (
                    this.IdAutore == input.IdAutore ||
                    (this.IdAutore != null &&
                    this.IdAutore.Equals(input.IdAutore))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Besides allowing the wrap, unchecked keeps this block from throwing
            // OverflowException even if the project is compiled with overflow checking turned on.
            unchecked // Overflow is fine, just wrap
            {
                // The seed 41 and multiplier 59 make the result depend on the order of the
                // properties. With only Id = 1 set the result is 41 * 59 + 1 = 2420, and adding
                // Anno = 5 gives 2420 * 59 + 5 = 142785.
                int hashCode = 41;
                // Null properties are skipped rather than hashed as zero, so an instance with only
                // Id = 1 and one with only Anno = 1 both hash to 2420; Equals still tells them
                // apart, which is all a hash table needs.
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                if (this.Anno != null)
                    hashCode = hashCode * 59 + this.Anno.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                // String hashes come from string.GetHashCode, which can differ between processes
                // on .NET Core, so these codes should not be persisted or compared across runs.
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.DataRegistrazione != null)
                    hashCode = hashCode * 59 + this.DataRegistrazione.GetHashCode();
                if (this.TipoProtocollo != null)
                    hashCode = hashCode * 59 + this.TipoProtocollo.GetHashCode();
                // bool.GetHashCode gives 1 for true and 0 for false, so a false Annullata still
                // advances the hash: with only that property set the result is 41 * 59 + 0 = 2419
                // instead of the bare seed 41.
                if (this.Annullata != null)
                    hashCode = hashCode * 59 + this.Annullata.GetHashCode();
                if (this.DataAnnullamento != null)
                    hashCode = hashCode * 59 + this.DataAnnullamento.GetHashCode();
                if (this.Riservata != null)
                    hashCode = hashCode * 59 + this.Riservata.GetHashCode();
                if (this.CodiceAoo != null)
                    hashCode = hashCode * 59 + this.CodiceAoo.GetHashCode();
                // CodiceRegistro takes part in the hash just as it does in Equals, so the two
                // methods agree even for instances where it was set.
                if (this.CodiceRegistro != null)
                    hashCode = hashCode * 59 + this.CodiceRegistro.GetHashCode();
                if (this.Titolario != null)
                    hashCode = hashCode * 59 + this.Titolario.GetHashCode();
                if (this.TipoPosta != null)
                    hashCode = hashCode * 59 + this.TipoPosta.GetHashCode();
                if (this.TipoSpedizione != null)
                    hashCode = hashCode * 59 + this.TipoSpedizione.GetHashCode();
                if (this.DescrizioneLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.DescrizioneLivelloOrganigramma.GetHashCode();
                if (this.TipoContenuto != null)
                    hashCode = hashCode * 59 + this.TipoContenuto.GetHashCode();
                if (this.Inviata != null)
                    hashCode = hashCode * 59 + this.Inviata.GetHashCode();
                if (this.Assegnata != null)
                    hashCode = hashCode * 59 + this.Assegnata.GetHashCode();
                if (this.IdAutore != null)
                    hashCode = hashCode * 59 + this.IdAutore.GetHashCode();
                // Equal instances have the same non-null properties holding equal values, so they
                // always reach the same number here, as dictionaries and hash sets require.
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // yield break makes this iterator an empty sequence, so validation through
            // System.ComponentModel.DataAnnotations gets no errors from this method for any
            // property values, including when all of them are null.
            yield break;
        }
    }

}
