using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web;

namespace AlbeDex.Web.ANPR.C021.Models {
  /// <summary>
  /// Tipo contenente i dati informativi di dettaglio elativi ad un errore
  /// </summary>
  [DataContract]
  public class TipoErroriAnomalia {
    /// <summary>
    /// Initializes a new instance of the <see cref="TipoErroriAnomalia" /> class.
    /// </summary>
    /// <param name="codiceErroreAnomalia">Codice identificativo dell&#39;errore (a 10-characters alpharithmetic string composed by YYYYMMDD (creation date) + a 2-figures progressive).</param>
    /// <param name="tipoErroreAnomalia">Codice identificativo del tipo dell&#39;errore, ovvero della sua \&quot;gravità\&quot; (K&#x3D;kill, I&#x3D;information, E&#x3D;error, W&#x3D;warning).</param>
    /// <param name="testoErroreAnomalia">Testo dell&#39;errore.</param>
    /// <param name="oggettoErroreAnomalia">Oggetto riferito dall&#39;errore.</param>
    /// <param name="campoErroreAnomalia">Campo riferito dall&#39;errore.</param>
    /// <param name="valoreErroreAnomalia">Valore riferito dall&#39;errore.</param>
    public TipoErroriAnomalia(string codiceErroreAnomalia = null, string tipoErroreAnomalia = null, string testoErroreAnomalia = null, string oggettoErroreAnomalia = null, string campoErroreAnomalia = null, string valoreErroreAnomalia = null) {
      // Values are stored without checks. The code should be YYYYMMDD plus a two-digit
      // progressive, 8 + 2 = 10 characters. The severity should be one of K, I, E or W, but any
      // string is accepted here.
      this.CodiceErroreAnomalia = codiceErroreAnomalia;
      this.TipoErroreAnomalia = tipoErroreAnomalia;
      this.TestoErroreAnomalia = testoErroreAnomalia;
      this.OggettoErroreAnomalia = oggettoErroreAnomalia;
      this.CampoErroreAnomalia = campoErroreAnomalia;
      this.ValoreErroreAnomalia = valoreErroreAnomalia;
    }

    /// <summary>
    /// Codice identificativo dell&#39;errore (a 10-characters alpharithmetic string composed by YYYYMMDD (creation date) + a 2-figures progressive)
    /// </summary>
    /// <value>Codice identificativo dell&#39;errore (a 10-characters alpharithmetic string composed by YYYYMMDD (creation date) + a 2-figures progressive)</value>
    [DataMember(Name="codiceErroreAnomalia", EmitDefaultValue=false)]
    public string CodiceErroreAnomalia { get; set; }

    /// <summary>
    /// Codice identificativo del tipo dell&#39;errore, ovvero della sua \&quot;gravità\&quot; (K&#x3D;kill, I&#x3D;information, E&#x3D;error, W&#x3D;warning)
    /// </summary>
    /// <value>Codice identificativo del tipo dell&#39;errore, ovvero della sua \&quot;gravità\&quot; (K&#x3D;kill, I&#x3D;information, E&#x3D;error, W&#x3D;warning)</value>
    [DataMember(Name="tipoErroreAnomalia", EmitDefaultValue=false)]
    public string TipoErroreAnomalia { get; set; }

    /// <summary>
    /// Testo dell&#39;errore
    /// </summary>
    /// <value>Testo dell&#39;errore</value>
    [DataMember(Name="testoErroreAnomalia", EmitDefaultValue=false)]
    public string TestoErroreAnomalia { get; set; }

    /// <summary>
    /// Oggetto riferito dall&#39;errore
    /// </summary>
    /// <value>Oggetto riferito dall&#39;errore</value>
    [DataMember(Name="oggettoErroreAnomalia", EmitDefaultValue=false)]
    public string OggettoErroreAnomalia { get; set; }

    /// <summary>
    /// Campo riferito dall&#39;errore
    /// </summary>
    /// <value>Campo riferito dall&#39;errore</value>
    [DataMember(Name="campoErroreAnomalia", EmitDefaultValue=false)]
    public string CampoErroreAnomalia { get; set; }

    /// <summary>
    /// Valore riferito dall&#39;errore
    /// </summary>
    /// <value>Valore riferito dall&#39;errore</value>
    [DataMember(Name="valoreErroreAnomalia", EmitDefaultValue=false)]
    public string ValoreErroreAnomalia { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()  {
      var sb = new StringBuilder();
      sb.Append("class TipoErroriAnomalia {\n");
      // Null fields append nothing, so an anomaly carrying only a code prints five empty labels
      // after it.
      sb.Append("  CodiceErroreAnomalia: ").Append(CodiceErroreAnomalia).Append("\n");
      sb.Append("  TipoErroreAnomalia: ").Append(TipoErroreAnomalia).Append("\n");
      sb.Append("  TestoErroreAnomalia: ").Append(TestoErroreAnomalia).Append("\n");
      sb.Append("  OggettoErroreAnomalia: ").Append(OggettoErroreAnomalia).Append("\n");
      sb.Append("  CampoErroreAnomalia: ").Append(CampoErroreAnomalia).Append("\n");
      sb.Append("  ValoreErroreAnomalia: ").Append(ValoreErroreAnomalia).Append("\n");
      sb.Append("}\n");
      return sb.ToString();
    }

    /// <summary>
    /// Get the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public virtual string ToJson() {
      // Only the fields that are set appear, so a minimal anomaly serializes with just the members
      // it carries.
      return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="input">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object input) {
      // The cast yields null for a null argument or another type, so the result is then false.
      return this.Equals(input as TipoErroriAnomalia);
    }

    /// <summary>
    /// Returns true if TipoErroriAnomalia instances are equal
    /// </summary>
    /// <param name="input">Instance of TipoErroriAnomalia to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(TipoErroriAnomalia input) {
      if (input == null)
        return false;

      // All six fields take part, including the free text and the value. Two anomalies with the
      // same code but different text are therefore unequal. Comparison is ordinal and
      // case-sensitive, so "w" does not match "W".
      return 
        (
          this.CodiceErroreAnomalia == input.CodiceErroreAnomalia ||
          (this.CodiceErroreAnomalia != null &&
          this.CodiceErroreAnomalia.Equals(input.CodiceErroreAnomalia))
        ) && 
        (
          this.TipoErroreAnomalia == input.TipoErroreAnomalia ||
          (this.TipoErroreAnomalia != null &&
          this.TipoErroreAnomalia.Equals(input.TipoErroreAnomalia))
        ) && 
        (
          this.TestoErroreAnomalia == input.TestoErroreAnomalia ||
          (this.TestoErroreAnomalia != null &&
          this.TestoErroreAnomalia.Equals(input.TestoErroreAnomalia))
        ) && 
        (
          this.OggettoErroreAnomalia == input.OggettoErroreAnomalia ||
          (this.OggettoErroreAnomalia != null &&
          this.OggettoErroreAnomalia.Equals(input.OggettoErroreAnomalia))
        ) && 
        (
          this.CampoErroreAnomalia == input.CampoErroreAnomalia ||
          (this.CampoErroreAnomalia != null &&
          this.CampoErroreAnomalia.Equals(input.CampoErroreAnomalia))
        ) && 
        (
          this.ValoreErroreAnomalia == input.ValoreErroreAnomalia ||
          (this.ValoreErroreAnomalia != null &&
          this.ValoreErroreAnomalia.Equals(input.ValoreErroreAnomalia))
        );
    }

    /// <summary>
    /// Gets the hash code
    /// </summary>
    /// <returns>Hash code</returns>
    public override int GetHashCode() {
      // Every property is settable and feeds this hash. An instance must not change while it is a
      // key in a dictionary or set.
      unchecked // Overflow is fine, just wrap
      {
        // With only CodiceErroreAnomalia set to a string hashing to h, the result is 41 * 59 + h =
        // 2419 + h. With every field null it stays 41.
        int hashCode = 41;
        if (this.CodiceErroreAnomalia != null)
          hashCode = hashCode * 59 + this.CodiceErroreAnomalia.GetHashCode();
        if (this.TipoErroreAnomalia != null)
          hashCode = hashCode * 59 + this.TipoErroreAnomalia.GetHashCode();
        if (this.TestoErroreAnomalia != null)
          hashCode = hashCode * 59 + this.TestoErroreAnomalia.GetHashCode();
        if (this.OggettoErroreAnomalia != null)
          hashCode = hashCode * 59 + this.OggettoErroreAnomalia.GetHashCode();
        if (this.CampoErroreAnomalia != null)
          hashCode = hashCode * 59 + this.CampoErroreAnomalia.GetHashCode();
        if (this.ValoreErroreAnomalia != null)
          hashCode = hashCode * 59 + this.ValoreErroreAnomalia.GetHashCode();
        return hashCode;
      }
    }

  }
}
