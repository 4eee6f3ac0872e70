using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Gestione complessita indirizzo
    /// </summary>
    [DataContract]
    public class TipoCivicoInterno {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoCivicoInterno" /> class.
      /// </summary>
      /// <param name="Corte">Corte.</param>
      /// <param name="Scala">Scala.</param>
      /// <param name="Interno1">.</param>
      /// <param name="EspInterno1">Indicatore interno1  (esponente) .</param>
      /// <param name="Interno2">Interno.</param>
      /// <param name="EspInterno2">Indicatore interno2  (esponente) .</param>
      /// <param name="ScalaEsterna">regex(ˆ[IE 1])? . Valori ammessi: - (blank) per valore non noto - 1 per valore interno a scala (scala interna) - I per valore interno a corte (scala interna) - E per valore esterno a scala (scala esterna).</param>
      /// <param name="Secondario">Secondario.</param>
      /// <param name="Piano">Piano.</param>
      /// <param name="Nui">Chiave ANNCSU.</param>
      /// <param name="Isolato">Isolato di appartenenza.</param>
      public TipoCivicoInterno (string corte = null, string scala = null, string interno1 = null, string espInterno1 = null, string interno2 = null, string espInterno2 = null, string scalaEsterna = null, string secondario = null, string piano = null, string nui = null, string isolato = null) { 
        
        // All eleven arguments are optional and stored unchanged. Nothing here checks ScalaEsterna
        // against the values listed in its documentation, so any text is kept and serialized.
        this.Corte = corte;
        this.Scala = scala;
        this.Interno1 = interno1;
        this.EspInterno1 = espInterno1;
        this.Interno2 = interno2;
        this.EspInterno2 = espInterno2;
        this.ScalaEsterna = scalaEsterna;
        this.Secondario = secondario;
        this.Piano = piano;
        this.Nui = nui;
        this.Isolato = isolato;
        
      }
      
      /// <summary>
      /// Corte
      /// </summary>
      /// <value>Corte</value>
      [DataMember(Name="corte", EmitDefaultValue=false)]
      public string Corte { get; set; }

      /// <summary>
      /// Scala
      /// </summary>
      /// <value>Scala</value>
      [DataMember(Name="scala", EmitDefaultValue=false)]
      public string Scala { get; set; }

      /// <summary>
      /// Gets or Sets Interno1
      /// </summary>
      [DataMember(Name="interno1", EmitDefaultValue=false)]
      public string Interno1 { get; set; }

      /// <summary>
      /// Indicatore interno1  (esponente) 
      /// </summary>
      /// <value>Indicatore interno1  (esponente) </value>
      [DataMember(Name="espInterno1", EmitDefaultValue=false)]
      public string EspInterno1 { get; set; }

      /// <summary>
      /// Interno
      /// </summary>
      /// <value>Interno</value>
      [DataMember(Name="interno2", EmitDefaultValue=false)]
      public string Interno2 { get; set; }

      /// <summary>
      /// Indicatore interno2  (esponente) 
      /// </summary>
      /// <value>Indicatore interno2  (esponente) </value>
      [DataMember(Name="espInterno2", EmitDefaultValue=false)]
      public string EspInterno2 { get; set; }

      /// <summary>
      /// regex(ˆ[IE 1])? . Valori ammessi: - (blank) per valore non noto - 1 per valore interno a scala (scala interna) - I per valore interno a corte (scala interna) - E per valore esterno a scala (scala esterna)
      /// </summary>
      /// <value>regex(ˆ[IE 1])? . Valori ammessi: - (blank) per valore non noto - 1 per valore interno a scala (scala interna) - I per valore interno a corte (scala interna) - E per valore esterno a scala (scala esterna)</value>
      [DataMember(Name="scalaEsterna", EmitDefaultValue=false)]
      public string ScalaEsterna { get; set; }

      /// <summary>
      /// Secondario
      /// </summary>
      /// <value>Secondario</value>
      [DataMember(Name="secondario", EmitDefaultValue=false)]
      public string Secondario { get; set; }

      /// <summary>
      /// Piano
      /// </summary>
      /// <value>Piano</value>
      [DataMember(Name="piano", EmitDefaultValue=false)]
      public string Piano { get; set; }

      /// <summary>
      /// Chiave ANNCSU
      /// </summary>
      /// <value>Chiave ANNCSU</value>
      [DataMember(Name="nui", EmitDefaultValue=false)]
      public string Nui { get; set; }

      /// <summary>
      /// Isolato di appartenenza
      /// </summary>
      /// <value>Isolato di appartenenza</value>
      [DataMember(Name="isolato", EmitDefaultValue=false)]
      public string Isolato { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        // Every label is written even when its value is null, so the output always has eleven
        // lines between the braces.
        var sb = new StringBuilder();
        sb.Append("class TipoCivicoInterno {\n");
        sb.Append("  Corte: ").Append(Corte).Append("\n");
        sb.Append("  Scala: ").Append(Scala).Append("\n");
        sb.Append("  Interno1: ").Append(Interno1).Append("\n");
        sb.Append("  EspInterno1: ").Append(EspInterno1).Append("\n");
        sb.Append("  Interno2: ").Append(Interno2).Append("\n");
        sb.Append("  EspInterno2: ").Append(EspInterno2).Append("\n");
        sb.Append("  ScalaEsterna: ").Append(ScalaEsterna).Append("\n");
        sb.Append("  Secondario: ").Append(Secondario).Append("\n");
        sb.Append("  Piano: ").Append(Piano).Append("\n");
        sb.Append("  Nui: ").Append(Nui).Append("\n");
        sb.Append("  Isolato: ").Append(Isolato).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
      }
  
      /// <summary>
      /// Returns the JSON string presentation of the object
      /// </summary>
      /// <returns>JSON string presentation of the object</returns>
      public virtual string ToJson() {
        // Serialization uses the DataMember names and skips null members. An address with only
        // Scala set becomes a JSON object with the single key "scala".
        return JsonConvert.SerializeObject(this, Formatting.Indented);
      }

      /// <summary>
      /// Returns true if objects are equal
      /// </summary>
      /// <param name="input">Object to be compared</param>
      /// <returns>Boolean</returns>
      public override bool Equals(object input) {
        // An argument of any other type, or null, compares unequal.
        return this.Equals(input as TipoCivicoInterno);
      }

      /// <summary>
      /// Returns true if TipoCivicoInterno instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoCivicoInterno to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoCivicoInterno input) {
        // This is a reference comparison, since no == operator is defined for this class.
        if (input == null)
          return false;
          // All eleven fields must match for two instances to be equal. Comparison is ordinal and
          // case-sensitive, so "a" and "A" in Scala differ. Interno1 and Interno2 are compared
          // slot by slot and never against each other.
          return 
            (
              this.Corte == input.Corte ||
              (this.Corte != null &&
              this.Corte.Equals(input.Corte))
            ) && 
            (
              this.Scala == input.Scala ||
              (this.Scala != null &&
              this.Scala.Equals(input.Scala))
            ) && 
            (
              this.Interno1 == input.Interno1 ||
              (this.Interno1 != null &&
              this.Interno1.Equals(input.Interno1))
            ) && 
            (
              this.EspInterno1 == input.EspInterno1 ||
              (this.EspInterno1 != null &&
              this.EspInterno1.Equals(input.EspInterno1))
            ) && 
            (
              this.Interno2 == input.Interno2 ||
              (this.Interno2 != null &&
              this.Interno2.Equals(input.Interno2))
            ) && 
            (
              this.EspInterno2 == input.EspInterno2 ||
              (this.EspInterno2 != null &&
              this.EspInterno2.Equals(input.EspInterno2))
            ) && 
            (
              this.ScalaEsterna == input.ScalaEsterna ||
              (this.ScalaEsterna != null &&
              this.ScalaEsterna.Equals(input.ScalaEsterna))
            ) && 
            (
              this.Secondario == input.Secondario ||
              (this.Secondario != null &&
              this.Secondario.Equals(input.Secondario))
            ) && 
            (
              this.Piano == input.Piano ||
              (this.Piano != null &&
              this.Piano.Equals(input.Piano))
            ) && 
            (
              this.Nui == input.Nui ||
              (this.Nui != null &&
              this.Nui.Equals(input.Nui))
            ) && 
            (
              this.Isolato == input.Isolato ||
              (this.Isolato != null &&
              this.Isolato.Equals(input.Isolato))
            );
      }

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        // With eleven rounds of multiplying by 59 the int overflows quickly. unchecked lets the
        // value wrap instead of throwing OverflowException under a checked build.
        unchecked{ 
        // A null field adds no step, so a value's position is lost when the other fields are null.
        // Interno1 = "3" alone and Interno2 = "3" alone both give 41*59 + "3".GetHashCode().
        // Equals still tells them apart; they only share a bucket.
        int hashCode = 41;
          // Changing any of these properties after the object is stored in a hashed collection
          // leaves it under its old bucket.
          if (this.Corte != null)
            hashCode = hashCode * 59 + this.Corte.GetHashCode();
          if (this.Scala != null)
            hashCode = hashCode * 59 + this.Scala.GetHashCode();
          if (this.Interno1 != null)
            hashCode = hashCode * 59 + this.Interno1.GetHashCode();
          if (this.EspInterno1 != null)
            hashCode = hashCode * 59 + this.EspInterno1.GetHashCode();
          if (this.Interno2 != null)
            hashCode = hashCode * 59 + this.Interno2.GetHashCode();
          if (this.EspInterno2 != null)
            hashCode = hashCode * 59 + this.EspInterno2.GetHashCode();
          if (this.ScalaEsterna != null)
            hashCode = hashCode * 59 + this.ScalaEsterna.GetHashCode();
          if (this.Secondario != null)
            hashCode = hashCode * 59 + this.Secondario.GetHashCode();
          if (this.Piano != null)
            hashCode = hashCode * 59 + this.Piano.GetHashCode();
          if (this.Nui != null)
            hashCode = hashCode * 59 + this.Nui.GetHashCode();
          if (this.Isolato != null)
            hashCode = hashCode * 59 + this.Isolato.GetHashCode();
        // String hash codes are not guaranteed to be the same across processes or runtime
        // versions, so this value is only meaningful in memory and must not be stored or sent.
        return hashCode;
        }
      }

    }
}
