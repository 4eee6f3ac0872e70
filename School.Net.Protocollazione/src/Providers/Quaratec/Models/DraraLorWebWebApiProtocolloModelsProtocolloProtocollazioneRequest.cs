/*
 * Describes the request body for protocolling a pratica: it wraps the pratica object shown above
 * together with registry id, author id, org-chart level code, configuration and an assignee list.
 * All constructor arguments default to null, so an instance can be built empty and filled later
 * through the setters. Serialization goes by the DataMember names, and ToJson hands the object to
 * Newtonsoft. Equality is compared member by member and reaches into the pratica's own Equals,
 * while ToString nests the pratica's block text inside this one.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{
    /// <summary>
    /// DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest
    /// </summary>
    [DataContract]
    public class DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest :  IEquatable<DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest" /> class.
        /// </summary>
        /// <param name="pratica">pratica.</param>
        /// <param name="idRegistro">Id Registro</param>
        /// <param name="idAutore">Id Autore</param>
        /// <param name="codiceLivelloOrganigramma">Codice livello organigramma</param>
        /// <param name="configurazione">configurazione.</param>
        /// <param name="assegnatariList">assegnatariList.</param>
        public DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest(DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica pratica = default(DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica), long? idRegistro = default(long?), long? idAutore = default(long?), string codiceLivelloOrganigramma = default(string), DraraLorWebWebApiProtocolloModelsProtocolloConfigurazioneProtocollazione configurazione = default(DraraLorWebWebApiProtocolloModelsProtocolloConfigurazioneProtocollazione), List<DraraLorWebWebApiProtocolloModelsAssegnatarioWS> assegnatariList = default(List<DraraLorWebWebApiProtocolloModelsAssegnatarioWS>))
        {
            // Each argument is stored as given, with no copying and no null checks, so lists
            // passed in stay shared with the caller and later changes to them show up here.
            this.Pratica = pratica;
            this.IdRegistro = idRegistro;
            this.IdAutore = idAutore;
            // This code is kept apart from Pratica.CodiceLivelloOrganigramma, and nothing here
            // copies one into the other, so a caller that needs both set must set both.
            this.CodiceLivelloOrganigramma = codiceLivelloOrganigramma;
            this.Configurazione = configurazione;
            this.AssegnatariList = assegnatariList;
        }
        
        /// <summary>
        /// Gets or Sets Pratica
        /// </summary>
        [DataMember(Name="pratica", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsProtocolloProtocollazionePratica Pratica { get; set; }

        /// <summary>
        /// Id Registro
        /// </summary>
        /// <value>Id Registro</value>
        [DataMember(Name="idRegistro", EmitDefaultValue=false)]
        public long? IdRegistro { get; set; }

        /// <summary>
        /// Id Autore
        /// </summary>
        /// <value>Id Autore</value>
        [DataMember(Name="idAutore", EmitDefaultValue=false)]
        public long? IdAutore { get; set; }

        /// <summary>
        /// Codice livello organigramma
        /// </summary>
        /// <value>Codice livello organigramma</value>
        [DataMember(Name="codiceLivelloOrganigramma", EmitDefaultValue=false)]
        public string CodiceLivelloOrganigramma { get; set; }

        /// <summary>
        /// Gets or Sets Configurazione
        /// </summary>
        [DataMember(Name="configurazione", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsProtocolloConfigurazioneProtocollazione Configurazione { get; set; }

        /// <summary>
        /// Gets or Sets AssegnatariList
        /// </summary>
        [DataMember(Name="assegnatariList", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsAssegnatarioWS> AssegnatariList { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a readable multi-line dump, one "Name: value" line per member; a null member
            // prints as an empty value after its colon.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest {\n");
            // Pratica is appended through its own ToString, so its whole class block appears
            // nested at this point.
            sb.Append("  Pratica: ").Append(Pratica).Append("\n");
            sb.Append("  IdRegistro: ").Append(IdRegistro).Append("\n");
            sb.Append("  IdAutore: ").Append(IdAutore).Append("\n");
            sb.Append("  CodiceLivelloOrganigramma: ").Append(CodiceLivelloOrganigramma).Append("\n");
            sb.Append("  Configurazione: ").Append(Configurazione).Append("\n");
            // List<T> does not override ToString, so this line shows the list's type name rather
            // than its elements.
            sb.Append("  AssegnatariList: ").Append(AssegnatariList).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Because the class is marked DataContract, Newtonsoft writes only the DataMember
            // properties under their Name values. With EmitDefaultValue=false, null members are
            // left out of the output.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or a different type makes the cast yield null, which the typed overload
            // answers with false.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsProtocolloProtocollazioneRequest input)
        {
            // A null argument is never equal, even to an instance whose members are all null.
            if (input == null)
                return false;

            // Each scalar or object member matches when both sides hold the same value or
            // reference (this covers both being null), or else when this side is non-null and its
            // Equals accepts the other. For nullable numbers, == already compares the values.
            return 
                (
                    this.Pratica == input.Pratica ||
                    (this.Pratica != null &&
                    this.Pratica.Equals(input.Pratica))
                ) && 
                (
                    this.IdRegistro == input.IdRegistro ||
                    (this.IdRegistro != null &&
                    this.IdRegistro.Equals(input.IdRegistro))
                ) && 
                (
                    this.IdAutore == input.IdAutore ||
                    (this.IdAutore != null &&
                    this.IdAutore.Equals(input.IdAutore))
                ) && 
                (
                    this.CodiceLivelloOrganigramma == input.CodiceLivelloOrganigramma ||
                    (this.CodiceLivelloOrganigramma != null &&
                    this.CodiceLivelloOrganigramma.Equals(input.CodiceLivelloOrganigramma))
                ) && 
                (
                    this.Configurazione == input.Configurazione ||
                    (this.Configurazione != null &&
                    this.Configurazione.Equals(input.Configurazione))
                ) && 
                (
                    this.AssegnatariList == input.AssegnatariList ||
                    this.AssegnatariList != null &&
                    input.AssegnatariList != null &&
                    this.AssegnatariList.SequenceEqual(input.AssegnatariList)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Overflow in the multiply-add wraps instead of throwing, so large member hashes
            // cannot raise an exception.
            unchecked // Overflow is fine, just wrap
            {
                // Starts from 41; each non-null member multiplies the running value by 59 and then
                // adds its own hash.
                int hashCode = 41;
                if (this.Pratica != null)
                    hashCode = hashCode * 59 + this.Pratica.GetHashCode();
                // Worked example: if only IdRegistro = 5 is set, the long hash is 5, so the result
                // is 41 * 59 + 5 = 2424.
                if (this.IdRegistro != null)
                    hashCode = hashCode * 59 + this.IdRegistro.GetHashCode();
                if (this.IdAutore != null)
                    hashCode = hashCode * 59 + this.IdAutore.GetHashCode();
                if (this.CodiceLivelloOrganigramma != null)
                    hashCode = hashCode * 59 + this.CodiceLivelloOrganigramma.GetHashCode();
                if (this.Configurazione != null)
                    hashCode = hashCode * 59 + this.Configurazione.GetHashCode();
                // Null members are skipped entirely, so they add nothing and the running value
                // keeps its previous number.
                if (this.AssegnatariList != null)
                    hashCode = hashCode * 59 + this.AssegnatariList.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Produces an empty sequence, so object-level validation through Validator never
            // reports errors for this type.
            yield break;
        }
    }

}
