using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Web.Script.Serialization;

namespace AlbeDex.Web.ANPR.C020.Models {
    /// <summary>
    /// Criteri ricerca E002
    /// </summary>
    [DataContract]
    public class TipoCriteriRicercaE002 {
      /// <summary>
      /// Initializes a new instance of the <see cref="TipoCriteriRicercaE002" /> class.
      /// </summary>
      /// <param name="CodiceFiscale">Codice Fiscale della persona &#x3D;&gt; 11111111111() 16 chr con cntrl &amp; .</param>
      /// <param name="IdANPR">Numero riferimento univoco persona interno ad ANPR.</param>
      /// <param name="Cognome">Cognome.</param>
      /// <param name="SenzaCognome">Il campo cognome non esiste. Il campo non dovrà essere valorizzato con nessun valore.&gt;.</param>
      /// <param name="Nome">Nome.</param>
      /// <param name="SenzaNome">Flag per indicare che il campo nome non esiste. Il campo non dovrà essere valorizzato con nessun valore.&gt;.</param>
      /// <param name="Sesso">Anagrafico Sesso possibili valori &#x3D;&gt; M,F non sensibile a maiusc/min.</param>
      /// <param name="DatiNascita">.</param>
      public TipoCriteriRicercaE002 (string codiceFiscale = null, string idANPR = null, string cognome = null, string senzaCognome = null, string nome = null, string senzaNome = null, string sesso = null, TipoDatiNascitaE000 datiNascita = null) { 
        
        // The constructor stores each criterion as given and enforces no combination. No field is
        // required, and Cognome with SenzaCognome, or Nome with SenzaNome, can both be set at
        // once.
        this.CodiceFiscale = codiceFiscale;
        this.IdANPR = idANPR;
        this.Cognome = cognome;
        this.SenzaCognome = senzaCognome;
        this.Nome = nome;
        this.SenzaNome = senzaNome;
        this.Sesso = sesso;
        this.DatiNascita = datiNascita;
        
      }
      
      /// <summary>
      /// Codice Fiscale della persona &#x3D;&gt; 11111111111() 16 chr con cntrl &amp;
      /// </summary>
      /// <value>Codice Fiscale della persona &#x3D;&gt; 11111111111() 16 chr con cntrl &amp;</value>
      [DataMember(Name="codiceFiscale", EmitDefaultValue=false)]
      public string CodiceFiscale { get; set; }

      /// <summary>
      /// Numero riferimento univoco persona interno ad ANPR
      /// </summary>
      /// <value>Numero riferimento univoco persona interno ad ANPR</value>
      [DataMember(Name="idANPR", EmitDefaultValue=false)]
      public string IdANPR { get; set; }

      /// <summary>
      /// Cognome
      /// </summary>
      /// <value>Cognome</value>
      [DataMember(Name="cognome", EmitDefaultValue=false)]
      public string Cognome { get; set; }

      /// <summary>
      /// Il campo cognome non esiste. Il campo non dovrà essere valorizzato con nessun valore.&gt;
      /// </summary>
      /// <value>Il campo cognome non esiste. Il campo non dovrà essere valorizzato con nessun valore.&gt;</value>
      [DataMember(Name="senzaCognome", EmitDefaultValue=false)]
      public string SenzaCognome { get; set; }

      /// <summary>
      /// Nome
      /// </summary>
      /// <value>Nome</value>
      [DataMember(Name="nome", EmitDefaultValue=false)]
      public string Nome { get; set; }

      /// <summary>
      /// Flag per indicare che il campo nome non esiste. Il campo non dovrà essere valorizzato con nessun valore.&gt;
      /// </summary>
      /// <value>Flag per indicare che il campo nome non esiste. Il campo non dovrà essere valorizzato con nessun valore.&gt;</value>
      [DataMember(Name="senzaNome", EmitDefaultValue=false)]
      public string SenzaNome { get; set; }

      /// <summary>
      /// Anagrafico Sesso possibili valori &#x3D;&gt; M,F non sensibile a maiusc/min
      /// </summary>
      /// <value>Anagrafico Sesso possibili valori &#x3D;&gt; M,F non sensibile a maiusc/min</value>
      [DataMember(Name="sesso", EmitDefaultValue=false)]
      public string Sesso { get; set; }

      /// <summary>
      /// Gets or Sets DatiNascita
      /// </summary>
      [DataMember(Name="datiNascita", EmitDefaultValue=false)]
      public TipoDatiNascitaE000 DatiNascita { get; set; }

      /// <summary>
      /// Returns the string presentation of the object
      /// </summary>
      /// <returns>String presentation of the object</returns>
      public override string ToString()  {
        // Every criterion prints a line, so unset ones appear with empty values.
        var sb = new StringBuilder();
        sb.Append("class TipoCriteriRicercaE002 {\n");
        sb.Append("  CodiceFiscale: ").Append(CodiceFiscale).Append("\n");
        sb.Append("  IdANPR: ").Append(IdANPR).Append("\n");
        sb.Append("  Cognome: ").Append(Cognome).Append("\n");
        sb.Append("  SenzaCognome: ").Append(SenzaCognome).Append("\n");
        sb.Append("  Nome: ").Append(Nome).Append("\n");
        sb.Append("  SenzaNome: ").Append(SenzaNome).Append("\n");
        sb.Append("  Sesso: ").Append(Sesso).Append("\n");
        // DatiNascita is written through TipoDatiNascitaE000.ToString, and nothing is written when
        // it is null.
        sb.Append("  DatiNascita: ").Append(DatiNascita).Append("\n");
        sb.Append("}\n");
        return sb.ToString();
      }
  
      /// <summary>
      /// Returns the JSON string presentation of the object
      /// </summary>
      /// <returns>JSON string presentation of the object</returns>
      public virtual string ToJson() {
        // Unset criteria are left out of the JSON, so only the filled ones appear as keys.
        return JsonConvert.SerializeObject(this, Formatting.Indented);
      }

      /// <summary>
      /// Returns true if objects are equal
      /// </summary>
      /// <param name="input">Object to be compared</param>
      /// <returns>Boolean</returns>
      public override bool Equals(object input) {
        // Any other type, or null, compares unequal.
        return this.Equals(input as TipoCriteriRicercaE002);
      }

      /// <summary>
      /// Returns true if TipoCriteriRicercaE002 instances are equal
      /// </summary>
      /// <param name="input">Instance of TipoCriteriRicercaE002 to be compared</param>
      /// <returns>Boolean</returns>
      public bool Equals(TipoCriteriRicercaE002 input) {
        if (input == null)
          return false;
          // Sesso compares ordinally, so "m" and "M" count as different criteria here, although
          // its documentation describes the value as not case-sensitive. DatiNascita falls back to
          // TipoDatiNascitaE000.Equals when the two references differ.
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

      /// <summary>
      /// Gets the hash code
      /// </summary>
      /// <returns>Hash code</returns>
      public override int GetHashCode() {
        // unchecked keeps eight multiply steps from throwing on overflow in a checked build.
        unchecked{ 
        // Null criteria are skipped, not counted. A search with only Cognome = "x" and one with
        // only Nome = "x" both hash to 2419 + "x".GetHashCode(), and Equals is what separates
        // them.
        int hashCode = 41;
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
