using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web;

namespace AlbeDex.Web.ANPR.C021.Models {
  /// <summary>
  /// Tipo contenente gli identificativi della scheda del soggetto presente in banca dati
  /// </summary>
  [DataContract]
  public class TipoIdSchedaSoggettoComune {
    /// <summary>
    /// Initializes a new instance of the <see cref="TipoIdSchedaSoggettoComune" /> class.
    /// </summary>
    /// <param name="idSchedaSoggettoComuneIstat">Codice ISTAT del comune che ha la scheda del soggetto (a 9-digit string composed by PPPPLLLLP).</param>
    /// <param name="idSchedaSoggetto">Identificativo comune del soggetto (a-numeric string of maximum 20 characters).</param>
    public TipoIdSchedaSoggettoComune(string idSchedaSoggettoComuneIstat = null, string idSchedaSoggetto = null) {
      // Per the property docs the commune code is nine characters, PPPPLLLLP. Keeping it as a
      // string preserves leading zeros. Neither length nor content is checked here.
      this.IdSchedaSoggettoComuneIstat = idSchedaSoggettoComuneIstat;
      // The documented limit of 20 characters is not enforced.
      this.IdSchedaSoggetto = idSchedaSoggetto;
    }

    /// <summary>
    /// Codice ISTAT del comune che ha la scheda del soggetto (a 9-digit string composed by PPPPLLLLP)
    /// </summary>
    /// <value>Codice ISTAT del comune che ha la scheda del soggetto (a 9-digit string composed by PPPPLLLLP)</value>
    [DataMember(Name="idSchedaSoggettoComuneIstat", EmitDefaultValue=false)]
    public string IdSchedaSoggettoComuneIstat { get; set; }

    /// <summary>
    /// Identificativo comune del soggetto (a-numeric string of maximum 20 characters)
    /// </summary>
    /// <value>Identificativo comune del soggetto (a-numeric string of maximum 20 characters)</value>
    [DataMember(Name="idSchedaSoggetto", EmitDefaultValue=false)]
    public string IdSchedaSoggetto { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()  {
      var sb = new StringBuilder();
      sb.Append("class TipoIdSchedaSoggettoComune {\n");
      // Null parts append nothing, leaving only the label.
      sb.Append("  IdSchedaSoggettoComuneIstat: ").Append(IdSchedaSoggettoComuneIstat).Append("\n");
      sb.Append("  IdSchedaSoggetto: ").Append(IdSchedaSoggetto).Append("\n");
      sb.Append("}\n");
      return sb.ToString();
    }

    /// <summary>
    /// Get the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public virtual string ToJson() {
      // A null part is omitted, so a record with only the local identifier serializes without the
      // commune code.
      return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="input">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object input) {
      // The cast yields null for a null argument or another type, so the result is then false.
      return this.Equals(input as TipoIdSchedaSoggettoComune);
    }

    /// <summary>
    /// Returns true if TipoIdSchedaSoggettoComune instances are equal
    /// </summary>
    /// <param name="input">Instance of TipoIdSchedaSoggettoComune to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(TipoIdSchedaSoggettoComune input) {
      if (input == null)
        return false;

      // Both parts must match, so the same IdSchedaSoggetto under a different commune code is a
      // different key. Comparison is ordinal, so "0123" does not match "123".
      return 
        (
          this.IdSchedaSoggettoComuneIstat == input.IdSchedaSoggettoComuneIstat ||
          (this.IdSchedaSoggettoComuneIstat != null &&
          this.IdSchedaSoggettoComuneIstat.Equals(input.IdSchedaSoggettoComuneIstat))
        ) && 
        (
          this.IdSchedaSoggetto == input.IdSchedaSoggetto ||
          (this.IdSchedaSoggetto != null &&
          this.IdSchedaSoggetto.Equals(input.IdSchedaSoggetto))
        );
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    public override int GetHashCode() {
      unchecked // Overflow is fine, just wrap
      {
        // With both parts set, the result is (41 * 59 + hIstat) * 59 + hId. If only
        // IdSchedaSoggetto is set, it is 2419 + hId.
        int hashCode = 41;
        if (this.IdSchedaSoggettoComuneIstat != null)
          hashCode = hashCode * 59 + this.IdSchedaSoggettoComuneIstat.GetHashCode();
        if (this.IdSchedaSoggetto != null)
          hashCode = hashCode * 59 + this.IdSchedaSoggetto.GetHashCode();
        return hashCode;
      }
    }

  }
}
