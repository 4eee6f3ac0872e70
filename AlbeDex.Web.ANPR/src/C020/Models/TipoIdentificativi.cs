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
    /// Type relativo ai soli casi d&#39;uso appartenenti alla classificazione di SINTESI o di DETTAGLIO,  per le richieste su una specifica persona.  La valorizzazione dell&#39;identificativo ANPR è presente su tutti i casi d&#39;uso di SINTESI. Nei casi d&#39;uso di DETTAGLIO l&#39;identificativo ANPR non è obbligatorio. 
    /// </summary>
    [DataContract]
    public class TipoIdentificativi {
        /// <summary>
        /// Initializes a new instance of the <see cref="TipoIdentificativi" /> class.
        /// </summary>
        /// <param name="idANPR">In ANPR ogni scheda persona è associata ad un identificativo univoco, che può assumere fino a due valori alternativi nelle posizioni prefissate: posizione 1-16: « LivelloProtezioneIdentificativo», posizione 17-32: «IdentificativoPersona».  Nel tracciato record non vengono utilizzati tutti i caratteri rimanendo quindi fissata una lunghezza complessiva di 32 caratteri. Lo scopo di questo campo strutturato è molteplice, da un lato ANPR deve prevedere « l’esistenza di un identificativo della persona diverso dal codice fiscale che sia indipendente dalla struttura alfanumerica del codice fiscale di tutte le persone storicizzate » per consentire evoluzioni secondo criteri di identificazione forte. Dall’altro lato ANPR deve « prevedere la possibilità di associare a ciascuna persona contemporaneamente due identificativi, al fine di poter cambiare l’identificativo primario e chiuder nella scheda quello precedente ».  I valori utilizzabili ad oggi nelle prime 16 posizioni sono: •»PADRE2021-12-01T161230.123Z01GE1200911ABC0678523«.  Dove: PADRE20211201161230123Z: prime 16 posizioni col valore “PADRE” seguito dalla data di attribuzione dell’identificativo in nella forma AAAAMMGGhhmmssmZ. 01: codice del comune proprietario dell’identificativo. GE12009: codice del comune cedente (opzionale). 11ABC06785: identificativo assegnato al soggetto dal comune di Genova (ENNELEVENABC06785) 23, 5Z: le ultime due cifre dell’anno di inserimento in ANPR e i codici di carattere attribuiti da ANPR. «\&quot;.</param>
        public TipoIdentificativi(string idANPR = null) {
            // The identifier is stored unchanged, without checking its length or the position
            // layout described above. A null value and an empty string are both accepted.
            this.IdANPR = idANPR;
        }
        
        /// <summary>
        /// In ANPR ogni scheda persona è associata ad un identificativo univoco, che può assumere fino a due valori alternativi nelle posizioni prefissate: posizione 1-16: « LivelloProtezioneIdentificativo», posizione 17-32: «IdentificativoPersona»  Nel tracciato record non vengono utilizzati tutti i caratteri rimanendo quindi fissata una lunghezza complessiva di 32 caratteri. Lo scopo di questo campo strutturato è molteplice, da un lato ANPR deve prevedere « l’esistenza di un identificativo della persona diverso dal codice fiscale che sia indipendente dalla struttura alfanumerica del codice fiscale di tutte le persone storicizzate » per consentire evoluzioni secondo criteri di identificazione forte. Dall’altro lato ANPR deve « prevedere la possibilità di associare a ciascuna persona contemporaneamente due identificativi, al fine di poter cambiare l’identificativo primario e chiuder nella scheda quello precedente ».  I valori utilizzabili ad oggi nelle prime 16 posizioni sono: •»PADRE2021-12-01T161230.123Z01GE1200911ABC0678523«.  Dove: PADRE20211201161230123Z: prime 16 posizioni col valore “PADRE” seguito dalla data di attribuzione dell’identificativo in nella forma AAAAMMGGhhmmssmZ. 01: codice del comune proprietario dell’identificativo. GE12009: codice del comune cedente (opzionale). 11ABC06785: identificativo assegnato al soggetto dal comune di Genova (ENNELEVENABC06785) 23, 5Z: le ultime due cifre dell’anno di inserimento in ANPR e i codici di carattere attribuiti da ANPR. «\".
        /// </summary>
        /// <value>In ANPR ogni scheda persona è associata ad un identificativo univoco, che può assumere fino a due valori alternativi nelle posizioni prefissate: posizione 1-16: « LivelloProtezioneIdentificativo», posizione 17-32: «IdentificativoPersona»  Nel tracciato record non vengono utilizzati tutti i caratteri rimanendo quindi fissata una lunghezza complessiva di 32 caratteri. Lo scopo di questo campo strutturato è molteplice, da un lato ANPR deve prevedere « l’esistenza di un identificativo della persona diverso dal codice fiscale che sia indipendente dalla struttura alfanumerica del codice fiscale di tutte le persone storicizzate » per consentire evoluzioni secondo criteri di identificazione forte. Dall’altro lato ANPR deve « prevedere la possibilità di associare a ciascuna persona contemporaneamente due identificativi, al fine di poter cambiare l’identificativo primario e chiuder nella scheda quello precedente ».  I valori utilizzabili ad oggi nelle prime 16 posizioni sono: •»PADRE2021-12-01T161230.123Z01GE1200911ABC0678523«.  Dove: PADRE20211201161230123Z: prime 16 posizioni col valore “PADRE” seguito dalla data di attribuzione dell’identificativo in nella forma AAAAMMGGhhmmssmZ. 01: codice del comune proprietario dell’identificativo. GE12009: codice del comune cedente (opzionale). 11ABC06785: identificativo assegnato al soggetto dal comune di Genova (ENNELEVENABC06785) 23, 5Z: le ultime due cifre dell’anno di inserimento in ANPR e i codici di carattere attribuiti da ANPR. «\".</value>
        [DataMember(Name="idANPR", EmitDefaultValue=false)]
        public string IdANPR { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()  {
            // The full identifier is printed as is, with null shown as an empty value after the
            // label.
            var sb = new StringBuilder();
            sb.Append("class TipoIdentificativi {\n");
            sb.Append("  IdANPR: ").Append(IdANPR).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson() {
            // With IdANPR null the JSON is an empty object. Otherwise it has one member named
            // idANPR.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input) {
            // Anything that is not a TipoIdentificativi compares unequal, because the cast yields
            // null.
            return this.Equals(input as TipoIdentificativi);
        }

        /// <summary>
        /// Returns true if TipoIdentificativi instances are equal
        /// </summary>
        /// <param name="input">Instance of TipoIdentificativi to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TipoIdentificativi input) {
            if (input == null)
                return false;

            // Equality is exactly ordinal equality of IdANPR. Two instances that both have a null
            // IdANPR count as equal, and identifiers differing only in letter case or padding do
            // not.
            return 
                (
                    this.IdANPR == input.IdANPR ||
                    (this.IdANPR != null &&
                    this.IdANPR.Equals(input.IdANPR))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode() {
            unchecked // Overflow is fine, just wrap
            {
                // With IdANPR null the hash is the seed 41. Otherwise it is 41 * 59 + h = 2419 +
                // h, where h is the string's hash, so the result follows string hashing and may
                // differ between processes.
                int hashCode = 41;
                if (this.IdANPR != null)
                    hashCode = hashCode * 59 + this.IdANPR.GetHashCode();
                return hashCode;
            }
        }

    }
}
