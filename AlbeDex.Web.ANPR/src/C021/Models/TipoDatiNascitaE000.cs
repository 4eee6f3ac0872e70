using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web;

namespace AlbeDex.Web.ANPR.C021.Models {
  /// <summary>
  /// Tipo contenente i dati evento relativi alla nascita 
  /// </summary>
  [DataContract]
  public class TipoDatiNascitaE000 {
    /// <summary>
    /// Initializes a new instance of the <see cref="TipoDatiNascitaE000" /> class.
    /// </summary>
    /// <param name="dataEvento">dataEvento (a YYYYMMDD format from 19400101 to current system date).</param>
    /// <param name="senzaGiorno">senzaGiorno (a \&quot;SI\&quot; or \&quot;NO\&quot; flag).</param>
    /// <param name="senzaGiornoMese">senzaGiornoMese (a \&quot;SI\&quot; or \&quot;NO\&quot; flag).</param>
    /// <param name="luogoNascita">luogoNascita.</param>
    public TipoDatiNascitaE000(string dataEvento = null, string senzaGiorno = null, string senzaGiornoMese = null, TipoLuogoNascita3000 luogoNascita = null) {
      // Values are stored as given. The YYYYMMDD range and the SI/NO flags described on the
      // properties are not checked here.
      this.DataEvento = dataEvento;
      this.SenzaGiorno = senzaGiorno;
      this.SenzaGiornoMese = senzaGiornoMese;
      this.LuogoNascita = luogoNascita;
    }

    /// <summary>
    /// a YYYYMMDD format from 19400101 to current system date
    /// </summary>
    /// <value>a YYYYMMDD format from 19400101 to current system date</value>
    [DataMember(Name="dataEvento", EmitDefaultValue=false)]
    public string DataEvento { get; set; }

    /// <summary>
    /// a \&quot;SI\&quot; or \&quot;NO\&quot; flag
    /// </summary>
    /// <value>a \&quot;SI\&quot; or \&quot;NO\&quot; flag</value>
    [DataMember(Name="senzaGiorno", EmitDefaultValue=false)]
    public string SenzaGiorno { get; set; }

    /// <summary>
    /// a \&quot;SI\&quot; or \&quot;NO\&quot; flag
    /// </summary>
    /// <value>a \&quot;SI\&quot; or \&quot;NO\&quot; flag</value>
    [DataMember(Name="senzaGiornoMese", EmitDefaultValue=false)]
    public string SenzaGiornoMese { get; set; }

    /// <summary>
    /// Gets or Sets LuogoNascita
    /// </summary>
    [DataMember(Name="luogoNascita", EmitDefaultValue=false)]
    public TipoLuogoNascita3000 LuogoNascita { get; set; }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()  {
      var sb = new StringBuilder();
      sb.Append("class TipoDatiNascitaE000 {\n");
      // A null property appends nothing, so its line ends right after the label.
      sb.Append("  DataEvento: ").Append(DataEvento).Append("\n");
      sb.Append("  SenzaGiorno: ").Append(SenzaGiorno).Append("\n");
      sb.Append("  SenzaGiornoMese: ").Append(SenzaGiornoMese).Append("\n");
      // The nested place is written through its own ToString, so its layout depends on that type.
      sb.Append("  LuogoNascita: ").Append(LuogoNascita).Append("\n");
      sb.Append("}\n");
      return sb.ToString();
    }

    /// <summary>
    /// Get the JSON string presentation of the object
    /// </summary>
    /// <returns>JSON string presentation of the object</returns>
    public virtual string ToJson() {
      // Null properties are left out of the output because every DataMember sets EmitDefaultValue
      // to false. Json.NET uses the DataMember names, not the property names.
      return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
    }

    /// <summary>
    /// Returns true if objects are equal
    /// </summary>
    /// <param name="input">Object to be compared</param>
    /// <returns>Boolean</returns>
    public override bool Equals(object input) {
      // The cast yields null for a null argument or an object of another type, so the result is
      // then false.
      return this.Equals(input as TipoDatiNascitaE000);
    }

    /// <summary>
    /// Returns true if TipoDatiNascitaE000 instances are equal
    /// </summary>
    /// <param name="input">Instance of TipoDatiNascitaE000 to be compared</param>
    /// <returns>Boolean</returns>
    public bool Equals(TipoDatiNascitaE000 input) {
      if (input == null)
        return false;

      // A field matches when both sides are null or the same reference, or else through Equals.
      // String fields compare ordinally and case-sensitively, so "si" does not match "SI".
      return 
        (
          this.DataEvento == input.DataEvento ||
          (this.DataEvento != null &&
          this.DataEvento.Equals(input.DataEvento))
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
        // Null fields add nothing. With every field null the result is 41. With only DataEvento
        // set to a string hashing to h, it is 41 * 59 + h = 2419 + h.
        int hashCode = 41;
        if (this.DataEvento != null)
          hashCode = hashCode * 59 + this.DataEvento.GetHashCode();
        if (this.SenzaGiorno != null)
          hashCode = hashCode * 59 + this.SenzaGiorno.GetHashCode();
        if (this.SenzaGiornoMese != null)
          hashCode = hashCode * 59 + this.SenzaGiornoMese.GetHashCode();
        if (this.LuogoNascita != null)
          hashCode = hashCode * 59 + this.LuogoNascita.GetHashCode();
        return hashCode;
      }
    }

  }
}
