using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace AlbeDex.Web.ANPR.C020.Models
{
    /// <summary>
    /// Type relativo alla generalita&#39;
    /// </summary>
    [DataContract]
    public class TipoGeneralita {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoGeneralita" /> class.
        /// </summary>
        /// <param name="codiceFiscale">codiceFiscale.</param>
        /// <param name="cognome">Esclusivi soggetti di naturalita&#39; italiana.</param>
        /// <param name="senzaNome">senzaNome.</param>
        /// <param name="nome">Nome.</param>
        /// <param name="senzaCognome">senzaCognome.</param>
        /// <param name="sesso">Sesso.</param>
        /// <param name="dataNascita">Data di nascita&lt;br&gt;Formato AAAAMMGG.</param>
        /// <param name="senzaGiorno">senzaGiorno.</param>
        /// <param name="senzaGiornoMese">senzaGiornoMese.</param>
        /// <param name="luogoNascita">luogoNascita.</param>
        /// <param name="soggettoAIRE">Indicatore di soggetto AIRE.</param>
        /// <param name="annoEspatrio">Anno in cui il soggetto è espatriato.</param>
        /// <param name="idSchedaSoggettoComune">idSchedaSoggettoComune.</param>
        /// <param name="idSchedaSoggettoANPR">Id soggetto attribuito da ANPR.</param>
        /// <param name="note">Campo note.</param>
        public TipoGeneralita(TipoCodiceFiscale codiceFiscale = default(TipoCodiceFiscale), string cognome = default(string), string senzaCognome = default(string), string nome = default(string), string senzaNome = default(string), string sesso = default(string), string dataNascita = default(string), string senzaGiorno = default(string), string senzaGiornoMese = default(string), TipoLuogoEvento luogoNascita = default(TipoLuogoEvento), string soggettoAIRE = default(string), string annoEspatrio = default(string), TipoIdSchedaSoggettoComune idSchedaSoggettoComune = default(TipoIdSchedaSoggettoComune), string idSchedaSoggettoANPR = default(string), string note = default(string)) {
            // Positional arguments follow the signature order: codiceFiscale, cognome,
            // senzaCognome, nome, senzaNome, sesso, and so on. Passing by name avoids depending on
            // that order. All fifteen values are optional and stored unchanged; nothing checks,
            // for instance, that cognome and senzaCognome are not both set.
            this.CodiceFiscale = codiceFiscale;
            this.Cognome = cognome;
            this.SenzaCognome = senzaCognome;
            this.Nome = nome;
            this.SenzaNome = senzaNome;
            this.Sesso = sesso;
            // dataNascita is kept as plain text in the form described above, for example
            // "20000120", and is never parsed. An invalid date or a different layout passes
            // through unchanged to ToString, ToJson and Equals.
            this.DataNascita = dataNascita;
            this.SenzaGiorno = senzaGiorno;
            this.SenzaGiornoMese = senzaGiornoMese;
            // LuogoNascita here is a TipoLuogoEvento, a different type from the LuogoNascita of
            // TipoDatiNascitaE000. Values cannot be copied between the two models without
            // conversion.
            this.LuogoNascita = luogoNascita;
            this.SoggettoAIRE = soggettoAIRE;
            this.AnnoEspatrio = annoEspatrio;
            this.IdSchedaSoggettoComune = idSchedaSoggettoComune;
            this.IdSchedaSoggettoANPR = idSchedaSoggettoANPR;
            this.Note = note;
        }
        
        /// <summary>
        /// Gets or Sets CodiceFiscale
        /// </summary>
        [DataMember(Name="codiceFiscale", EmitDefaultValue=false)]
        public TipoCodiceFiscale CodiceFiscale { get; set; }

        /// <summary>
        /// Esclusivi soggetti di naturalita&#39; italiana
        /// </summary>
        /// <value>Esclusivi soggetti di naturalita&#39; italiana</value>
        [DataMember(Name="cognome", EmitDefaultValue=false)]
        public string Cognome { get; set; }

        /// <summary>
        /// Gets or Sets SenzaCognome
        /// </summary>
        [DataMember(Name="senzaCognome", EmitDefaultValue=false)]
        public string SenzaCognome { get; set; }

        /// <summary>
        /// Nome
        /// </summary>
        /// <value>Nome</value>
        [DataMember(Name="nome", EmitDefaultValue=false)]
        public string Nome { get; set; }

        /// <summary>
        /// Gets or Sets SenzaNome
        /// </summary>
        [DataMember(Name="senzaNome", EmitDefaultValue=false)]
        public string SenzaNome { get; set; }

        /// <summary>
        /// Sesso
        /// </summary>
        /// <value>Sesso</value>
        [DataMember(Name="sesso", EmitDefaultValue=false)]
        public string Sesso { get; set; }

        /// <summary>
        /// Data di nascita&lt;br&gt;Formato AAAAMMGG
        /// </summary>
        /// <value>Data di nascita&lt;br&gt;Formato AAAAMMGG</value>
        [DataMember(Name="dataNascita", EmitDefaultValue=false)]
        public string DataNascita { get; set; }

        /// <summary>
        /// Gets or Sets SenzaGiorno
        /// </summary>
        [DataMember(Name="senzaGiorno", EmitDefaultValue=false)]
        public string SenzaGiorno { get; set; }

        /// <summary>
        /// Gets or Sets SenzaGiornoMese
        /// </summary>
        [DataMember(Name="senzaGiornoMese", EmitDefaultValue=false)]
        public string SenzaGiornoMese { get; set; }

        /// <summary>
        /// Gets or Sets LuogoNascita
        /// </summary>
        [DataMember(Name="luogoNascita", EmitDefaultValue=false)]
        public TipoLuogoEvento LuogoNascita { get; set; }

        /// <summary>
        /// Indicatore di soggetto AIRE
        /// </summary>
        /// <value>Indicatore di soggetto AIRE</value>
        [DataMember(Name="soggettoAIRE", EmitDefaultValue=false)]
        public string SoggettoAIRE { get; set; }

        /// <summary>
        /// Anno in cui il soggetto è espatriato
        /// </summary>
        /// <value>Anno in cui il soggetto è espatriato</value>
        [DataMember(Name="annoEspatrio", EmitDefaultValue=false)]
        public string AnnoEspatrio { get; set; }

        /// <summary>
        /// Gets or Sets IdSchedaSoggettoComune
        /// </summary>
        [DataMember(Name="idSchedaSoggettoComune", EmitDefaultValue=false)]
        public TipoIdSchedaSoggettoComune IdSchedaSoggettoComune { get; set; }

        /// <summary>
        /// Id soggetto attribuito da ANPR
        /// </summary>
        /// <value>Id soggetto attribuito da ANPR</value>
        [DataMember(Name="idSchedaSoggettoANPR", EmitDefaultValue=false)]
        public string IdSchedaSoggettoANPR { get; set; }

        /// <summary>
        /// Campo note
        /// </summary>
        /// <value>Campo note</value>
        [DataMember(Name="note", EmitDefaultValue=false)]
        public string Note { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            // Lines follow declaration order, which matches the constructor signature, not the
            // order of its parameter descriptions. Null string fields print as empty values.
            // CodiceFiscale, LuogoNascita and IdSchedaSoggettoComune print through their own
            // ToString.
            var sb = new StringBuilder();
            sb.Append("class TipoGeneralita {\n");
            sb.Append("  CodiceFiscale: ").Append(CodiceFiscale).Append("\n");
            sb.Append("  Cognome: ").Append(Cognome).Append("\n");
            sb.Append("  SenzaCognome: ").Append(SenzaCognome).Append("\n");
            sb.Append("  Nome: ").Append(Nome).Append("\n");
            sb.Append("  SenzaNome: ").Append(SenzaNome).Append("\n");
            sb.Append("  Sesso: ").Append(Sesso).Append("\n");
            sb.Append("  DataNascita: ").Append(DataNascita).Append("\n");
            sb.Append("  SenzaGiorno: ").Append(SenzaGiorno).Append("\n");
            sb.Append("  SenzaGiornoMese: ").Append(SenzaGiornoMese).Append("\n");
            sb.Append("  LuogoNascita: ").Append(LuogoNascita).Append("\n");
            sb.Append("  SoggettoAIRE: ").Append(SoggettoAIRE).Append("\n");
            sb.Append("  AnnoEspatrio: ").Append(AnnoEspatrio).Append("\n");
            sb.Append("  IdSchedaSoggettoComune: ").Append(IdSchedaSoggettoComune).Append("\n");
            sb.Append("  IdSchedaSoggettoANPR: ").Append(IdSchedaSoggettoANPR).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // Null members are left out, so a subject with only nome and cognome set produces just
            // those two members. Property names in the JSON come from the DataMember names, not
            // from the C# names.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // The cast yields null for any other type, and Equals(TipoGeneralita) then returns
            // false.
            return this.Equals(input as TipoGeneralita);
        }

        /// <summary>
        /// Returns true if TipoGeneralita instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoGeneralita to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoGeneralita input) {
            if (input == null)
                return false;

            // All fifteen fields must match. Strings compare ordinally and case-sensitively, so
            // "Rossi" and "ROSSI" differ. The three object-typed fields use whatever Equals their
            // types define, which also decides whether nested data is compared by value.
            return 
                (
                    this.CodiceFiscale == input.CodiceFiscale ||
                    (this.CodiceFiscale != null &&
                    this.CodiceFiscale.Equals(input.CodiceFiscale))
                ) && 
                (
                    this.Cognome == input.Cognome ||
                    (this.Cognome != null &&
                    this.Cognome.Equals(input.Cognome))
                ) && 
                (
                    this.SenzaCognome == input.SenzaCognome ||
                    (this.SenzaCognome != null &&
                    this.SenzaCognome.Equals(input.SenzaCognome))
                ) && 
                (
                    this.Nome == input.Nome ||
                    (this.Nome != null &&
                    this.Nome.Equals(input.Nome))
                ) && 
                (
                    this.SenzaNome == input.SenzaNome ||
                    (this.SenzaNome != null &&
                    this.SenzaNome.Equals(input.SenzaNome))
                ) && 
                (
                    this.Sesso == input.Sesso ||
                    (this.Sesso != null &&
                    this.Sesso.Equals(input.Sesso))
                ) && 
                (
                    this.DataNascita == input.DataNascita ||
                    (this.DataNascita != null &&
                    this.DataNascita.Equals(input.DataNascita))
                ) && 
                (
                    this.SenzaGiorno == input.SenzaGiorno ||
                    (this.SenzaGiorno != null &&
                    this.SenzaGiorno.Equals(input.SenzaGiorno))
                ) && 
                (
                    this.SenzaGiornoMese == input.SenzaGiornoMese ||
                    (this.SenzaGiornoMese != null &&
                    this.SenzaGiornoMese.Equals(input.SenzaGiornoMese))
                ) && 
                (
                    this.LuogoNascita == input.LuogoNascita ||
                    (this.LuogoNascita != null &&
                    this.LuogoNascita.Equals(input.LuogoNascita))
                ) && 
                (
                    this.SoggettoAIRE == input.SoggettoAIRE ||
                    (this.SoggettoAIRE != null &&
                    this.SoggettoAIRE.Equals(input.SoggettoAIRE))
                ) && 
                (
                    this.AnnoEspatrio == input.AnnoEspatrio ||
                    (this.AnnoEspatrio != null &&
                    this.AnnoEspatrio.Equals(input.AnnoEspatrio))
                ) && 
                (
                    this.IdSchedaSoggettoComune == input.IdSchedaSoggettoComune ||
                    (this.IdSchedaSoggettoComune != null &&
                    this.IdSchedaSoggettoComune.Equals(input.IdSchedaSoggettoComune))
                ) && 
                (
                    this.IdSchedaSoggettoANPR == input.IdSchedaSoggettoANPR ||
                    (this.IdSchedaSoggettoANPR != null &&
                    this.IdSchedaSoggettoANPR.Equals(input.IdSchedaSoggettoANPR))
                ) && 
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // Fields are folded in declaration order, starting from 41, with each non-null one
                // doing hashCode * 59 + its hash. Example: with only Nome set to a string hashing
                // to h, the result is 2419 + h. A field added to Equals must also be added here,
                // or equal instances could fall into different buckets.
                int hashCode = 41;
                if (this.CodiceFiscale != null)
                    hashCode = hashCode * 59 + this.CodiceFiscale.GetHashCode();
                if (this.Cognome != null)
                    hashCode = hashCode * 59 + this.Cognome.GetHashCode();
                if (this.SenzaCognome != null)
                    hashCode = hashCode * 59 + this.SenzaCognome.GetHashCode();
                if (this.Nome != null)
                    hashCode = hashCode * 59 + this.Nome.GetHashCode();
                if (this.SenzaNome != null)
                    hashCode = hashCode * 59 + this.SenzaNome.GetHashCode();
                if (this.Sesso != null)
                    hashCode = hashCode * 59 + this.Sesso.GetHashCode();
                if (this.DataNascita != null)
                    hashCode = hashCode * 59 + this.DataNascita.GetHashCode();
                if (this.SenzaGiorno != null)
                    hashCode = hashCode * 59 + this.SenzaGiorno.GetHashCode();
                if (this.SenzaGiornoMese != null)
                    hashCode = hashCode * 59 + this.SenzaGiornoMese.GetHashCode();
                if (this.LuogoNascita != null)
                    hashCode = hashCode * 59 + this.LuogoNascita.GetHashCode();
                if (this.SoggettoAIRE != null)
                    hashCode = hashCode * 59 + this.SoggettoAIRE.GetHashCode();
                if (this.AnnoEspatrio != null)
                    hashCode = hashCode * 59 + this.AnnoEspatrio.GetHashCode();
                if (this.IdSchedaSoggettoComune != null)
                    hashCode = hashCode * 59 + this.IdSchedaSoggettoComune.GetHashCode();
                if (this.IdSchedaSoggettoANPR != null)
                    hashCode = hashCode * 59 + this.IdSchedaSoggettoANPR.GetHashCode();
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                return hashCode;
            }
        }

    }
}
