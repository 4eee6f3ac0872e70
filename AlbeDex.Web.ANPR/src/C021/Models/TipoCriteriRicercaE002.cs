/*
 * Carries the search criteria CodiceFiscale, IdANPR, Cognome with SenzaCognome, Nome with
 * SenzaNome, Sesso, and a nested TipoDatiNascitaE000 under datiNascita. The class only holds and
 * serializes these values and requires no particular combination. An object with every member null
 * is allowed, and ToJson writes it as an empty JSON object. Equality and hashing cover all eight
 * members, and DatiNascita is handled through TipoDatiNascitaE000's own Equals and GetHashCode.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace AlbeDex.Web.ANPR.C021.Models
{
    [DataContract]
    public class TipoCriteriRicercaE002
    {
        /// <summary>
        /// Positional order is CodiceFiscale, IdANPR, Cognome, SenzaCognome, Nome, SenzaNome,
        /// Sesso, DatiNascita. The first seven are all strings, so swapping two of them still
        /// compiles. Named arguments keep them in the right members.
        /// </summary>
        public TipoCriteriRicercaE002(string codiceFiscale = null, string idANPR = null, string cognome = null, string senzaCognome = null, string nome = null, string senzaNome = null, string sesso = null, TipoDatiNascitaE000 datiNascita = null)
        {
            CodiceFiscale = codiceFiscale;
            IdANPR = idANPR;
            Cognome = cognome;
            SenzaCognome = senzaCognome;
            Nome = nome;
            SenzaNome = senzaNome;
            Sesso = sesso;
            DatiNascita = datiNascita;
        }

        [DataMember(Name = "codiceFiscale", EmitDefaultValue = false)]
        public string CodiceFiscale { get; set; }

        [DataMember(Name = "idANPR", EmitDefaultValue = false)]
        public string IdANPR { get; set; }

        [DataMember(Name = "cognome", EmitDefaultValue = false)]
        public string Cognome { get; set; }

        /// <summary>
        /// SenzaCognome is a string, not a bool, so its value is sent exactly as set. Nothing in
        /// this class checks it against Cognome; SenzaNome and Nome are handled the same way.
        /// </summary>
        [DataMember(Name = "senzaCognome", EmitDefaultValue = false)]
        public string SenzaCognome { get; set; }

        [DataMember(Name = "nome", EmitDefaultValue = false)]
        public string Nome { get; set; }

        [DataMember(Name = "senzaNome", EmitDefaultValue = false)]
        public string SenzaNome { get; set; }

        [DataMember(Name = "sesso", EmitDefaultValue = false)]
        public string Sesso { get; set; }

        [DataMember(Name = "datiNascita", EmitDefaultValue = false)]
        public TipoDatiNascitaE000 DatiNascita { get; set; }

        /// <summary>
        /// DatiNascita is appended through its own ToString, whatever TipoDatiNascitaE000 produces.
        /// A null member leaves its label with nothing after it.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class TipoCriteriRicercaE002 {\n");
            sb.Append("  CodiceFiscale: ").Append(CodiceFiscale).Append("\n");
            sb.Append("  IdANPR: ").Append(IdANPR).Append("\n");
            sb.Append("  Cognome: ").Append(Cognome).Append("\n");
            sb.Append("  SenzaCognome: ").Append(SenzaCognome).Append("\n");
            sb.Append("  Nome: ").Append(Nome).Append("\n");
            sb.Append("  SenzaNome: ").Append(SenzaNome).Append("\n");
            sb.Append("  Sesso: ").Append(Sesso).Append("\n");
            sb.Append("  DatiNascita: ").Append(DatiNascita).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public virtual string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        public override bool Equals(object input)
        {
            return this.Equals(input as TipoCriteriRicercaE002);
        }

        public bool Equals(TipoCriteriRicercaE002 input)
        {
            if (input == null)
                return false;

            // Members are compared in declaration order, and the first mismatch ends the check.
            // For DatiNascita, a shared reference or both null passes at once. Otherwise this side
            // must be non-null and TipoDatiNascitaE000.Equals decides.
            return
                (
                    this.CodiceFiscale == input.CodiceFiscale ||
                    (this.CodiceFiscale != null &&
                    this.CodiceFiscale.Equals(input.CodiceFiscale))
                ) &&
                (
                    this.IdANPR == input.IdANPR ||
                    (this.IdANPR != null &&
                    this.IdANPR.Equals(input.IdANPR))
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
                    this.DatiNascita == input.DatiNascita ||
                    (this.DatiNascita != null &&
                    this.DatiNascita.Equals(input.DatiNascita))
                );
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example with only Cognome (hash c) and Sesso (hash s) set: skipped nulls
                // contribute nothing, so the result is (41 * 59 + c) * 59 + s = 142721 + 59 * c +
                // s, wrapping on overflow.
                var hashCode = 41;

                if (this.CodiceFiscale != null)
                    hashCode = hashCode * 59 + this.CodiceFiscale.GetHashCode();

                if (this.IdANPR != null)
                    hashCode = hashCode * 59 + this.IdANPR.GetHashCode();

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

                if (this.DatiNascita != null)
                    hashCode = hashCode * 59 + this.DatiNascita.GetHashCode();

                return hashCode;
            }
        }
    }
}
