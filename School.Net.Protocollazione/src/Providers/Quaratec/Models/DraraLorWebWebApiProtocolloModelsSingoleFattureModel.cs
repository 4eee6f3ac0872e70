/*
 * Carries one invoice record that is exchanged as JSON with the protocol web API. It holds
 * registry and protocol numbers, date strings, supplier identity, amount, SDI identifier, an
 * electronic-invoice XML attachment, further attachments and a status. The DataContract and
 * DataMember attributes set the camelCase JSON names and drop null properties from serialized
 * output, and the nested enum is written as its text name. Equals compares all 23 properties by
 * value, GetHashCode mixes the same properties in the same order, and ToString and ToJson render
 * them as text. Nothing is computed or checked: validation yields no errors and the dates stay
 * plain strings.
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
using System.Reflection.Emit;
 

namespace School.Net.Protocollazione.Providers.Quaratec.Models
{ 
    /// <summary>
    /// Informazioni sulla singola fattura.  &lt;br&gt;   &lt;br&gt;  - Stato: &lt;br&gt;   1)NUOVA: la fattura è stata importata su AlboPretorio e attende di essere presa in carico; &lt;br&gt;   2)PROTOCOLLATA: la fattura è stata protocollata; &lt;br&gt;  - Se lo stato della fattura è &#x27;PROTOCOLLATA&#x27, il campo draraLorInfoFattura (in input) non è obbligatorio &lt;br&gt;  - Se &lt;strong&gt;modalitaCessCommittente&lt;/strong&gt;&#x3D;&#x27;S&#x27; i campi &lt;strong&gt;cognomeRagSocFornitore, nomeFornitore&lt;/strong&gt; e &lt;strong&gt;codiceFiscaleFornitore&lt;/strong&gt; si riferiscono ai dati del CEDENTE; conseguetemente i campi &lt;strong&gt;cognomeRagSocCommittente, nomeCommittente&lt;/strong&gt; e &lt;strong&gt;codiceFiscaleCommittente&lt;/strong&gt; si riferiscono ai dati del CESSIONARIO.
    /// </summary>
    [DataContract(Name = "DraraLorWebWebApiProtocolloModelsSingoleFattureModel")]
    public class DraraLorWebWebApiProtocolloModelsSingoleFattureModel : IEquatable<DraraLorWebWebApiProtocolloModelsSingoleFattureModel>, IValidatableObject
    {
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum StatoEnum
        {
            /// <summary>
            /// Enum NUOVA for value: NUOVA
            /// </summary>
            [EnumMember(Value = "NUOVA")]
            NUOVA = 1,

            /// <summary>
            /// Enum PROTOCOLLATA for value: PROTOCOLLATA
            /// </summary>
            [EnumMember(Value = "PROTOCOLLATA")]
            PROTOCOLLATA = 2,

            /// <summary>
            /// Enum ACCETTATA for value: ACCETTATA
            /// </summary>
            [EnumMember(Value = "ACCETTATA")]
            ACCETTATA = 3,

            /// <summary>
            /// Enum RIFIUTATA for value: RIFIUTATA
            /// </summary>
            [EnumMember(Value = "RIFIUTATA")]
            RIFIUTATA = 4,

            /// <summary>
            /// Enum DACONTABILIZZARE for value: DACONTABILIZZARE
            /// </summary>
            [EnumMember(Value = "DACONTABILIZZARE")]
            DACONTABILIZZARE = 5,

            /// <summary>
            /// Enum RIFIUTATADACONTABILIZZARE for value: RIFIUTATADACONTABILIZZARE
            /// </summary>
            [EnumMember(Value = "RIFIUTATADACONTABILIZZARE")]
            RIFIUTATADACONTABILIZZARE = 6,

            /// <summary>
            /// Enum CONTABILIZZATA for value: CONTABILIZZATA
            /// </summary>
            [EnumMember(Value = "CONTABILIZZATA")]
            CONTABILIZZATA = 7,

            /// <summary>
            /// Enum RIFIUTATACONTABILIZZATA for value: RIFIUTATACONTABILIZZATA
            /// </summary>
            [EnumMember(Value = "RIFIUTATACONTABILIZZATA")]
            RIFIUTATACONTABILIZZATA = 8        }
        /// <summary>
        /// Gets or Sets Stato
        /// </summary>
        [DataMember(Name="stato", EmitDefaultValue=false)]
        public StatoEnum? Stato { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DraraLorWebWebApiProtocolloModelsSingoleFattureModel" /> class.
        /// </summary>
        /// <param name="numeroRegistro">numeroRegistro.</param>
        /// <param name="dataRicezione">(AAAA-MM-GG).</param>
        /// <param name="numeroFattura">numeroFattura.</param>
        /// <param name="dataFattura">(AAAA-MM-GG).</param>
        /// <param name="stato">stato.</param>
        /// <param name="oggetto">oggetto.</param>
        /// <param name="cognomeRagSocFornitore">cognomeRagSocFornitore.</param>
        /// <param name="nomeFornitore">nomeFornitore.</param>
        /// <param name="codiceFiscaleFornitore">codiceFiscaleFornitore.</param>
        /// <param name="partitaIvaFornitore">partitaIvaFornitore.</param>
        /// <param name="importo">importo.</param>
        /// <param name="identificativoSDI">identificativoSDI.</param>
        /// <param name="numeroProtocollo">numeroProtocollo.</param>
        /// <param name="dataProtocollo">(AAAA-MM-GG).</param>
        /// <param name="codiceAOO">codiceAOO.</param>
        /// <param name="cig">cig.</param>
        /// <param name="codiceIPA">codiceIPA.</param>
        /// <param name="note">note.</param>
        /// <param name="codiceRegistroSezionale">codiceRegistroSezionale.</param>
        /// <param name="codiceFiscaleAssgnatario">codiceFiscaleAssgnatario.</param>
        /// <param name="fatturaElettronicaXML">fatturaElettronicaXML.</param>
        /// <param name="allegati">allegati.</param>
        /// <param name="id">id.</param>
        public DraraLorWebWebApiProtocolloModelsSingoleFattureModel(int? numeroRegistro = default(int?), string dataRicezione = default(string), string numeroFattura = default(string), string dataFattura = default(string), StatoEnum? stato = default(StatoEnum?), string oggetto = default(string), string cognomeRagSocFornitore = default(string), string nomeFornitore = default(string), string codiceFiscaleFornitore = default(string), string partitaIvaFornitore = default(string), double? importo = default(double?), string identificativoSDI = default(string), int? numeroProtocollo = default(int?), string dataProtocollo = default(string), string codiceAOO = default(string), string cig = default(string), string codiceIPA = default(string), string note = default(string), string codiceRegistroSezionale = default(string), string codiceFiscaleAssgnatario = default(string), DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel fatturaElettronicaXML = default(DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel), List<DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel> allegati = default(List<DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel>), long? id = default(long?))
        {
            // Every parameter defaults to null, so a call with no arguments yields an empty model
            // whose JSON is just an empty object. Values are stored with no check or conversion.
            this.NumeroRegistro = numeroRegistro;
            // Date parameters are kept as the exact text given; nothing enforces the AAAA-MM-GG
            // shape, so "1/2/2024" would be stored and sent unchanged.
            this.DataRicezione = dataRicezione;
            this.NumeroFattura = numeroFattura;
            this.DataFattura = dataFattura;
            // A null Stato is left out of the JSON entirely; it does not fall back to NUOVA, the
            // member with the lowest value (1).
            this.Stato = stato;
            this.Oggetto = oggetto;
            this.CognomeRagSocFornitore = cognomeRagSocFornitore;
            this.NomeFornitore = nomeFornitore;
            this.CodiceFiscaleFornitore = codiceFiscaleFornitore;
            this.PartitaIvaFornitore = partitaIvaFornitore;
            // Importo is a binary double, so amounts reached by different arithmetic can differ in
            // the last bits (0.1 + 0.2 is not 0.3) and then fail Equals.
            this.Importo = importo;
            this.IdentificativoSDI = identificativoSDI;
            this.NumeroProtocollo = numeroProtocollo;
            this.DataProtocollo = dataProtocollo;
            this.CodiceAOO = codiceAOO;
            this.Cig = cig;
            this.CodiceIPA = codiceIPA;
            this.Note = note;
            this.CodiceRegistroSezionale = codiceRegistroSezionale;
            this.CodiceFiscaleAssgnatario = codiceFiscaleAssgnatario;
            // The attachment object is held by reference, so later changes made through the
            // caller's variable show up in this model and in its JSON.
            this.FatturaElettronicaXML = fatturaElettronicaXML;
            // The list passed in is the very list stored here, not a copy; adding to it afterwards
            // adds to this model's attachments too.
            this.Allegati = allegati;
            // Id is a nullable long, so only null is omitted from JSON; an Id of 0 is still
            // written, because the default of long? is null, not 0.
            this.Id = id;
        }
        
        /// <summary>
        /// Gets or Sets NumeroRegistro
        /// </summary>
        [DataMember(Name="numeroRegistro", EmitDefaultValue=false)]
        public int? NumeroRegistro { get; set; }

        /// <summary>
        /// (AAAA-MM-GG)
        /// </summary>
        /// <value>(AAAA-MM-GG)</value>
        [DataMember(Name="dataRicezione", EmitDefaultValue=false)]
        public string DataRicezione { get; set; }

        /// <summary>
        /// Gets or Sets NumeroFattura
        /// </summary>
        [DataMember(Name="numeroFattura", EmitDefaultValue=false)]
        public string NumeroFattura { get; set; }

        /// <summary>
        /// (AAAA-MM-GG)
        /// </summary>
        /// <value>(AAAA-MM-GG)</value>
        [DataMember(Name="dataFattura", EmitDefaultValue=false)]
        public string DataFattura { get; set; }

        /// <summary>
        /// Gets or Sets Oggetto
        /// </summary>
        [DataMember(Name="oggetto", EmitDefaultValue=false)]
        public string Oggetto { get; set; }

        /// <summary>
        /// Gets or Sets CognomeRagSocFornitore
        /// </summary>
        [DataMember(Name="cognomeRagSocFornitore", EmitDefaultValue=false)]
        public string CognomeRagSocFornitore { get; set; }

        /// <summary>
        /// Gets or Sets NomeFornitore
        /// </summary>
        [DataMember(Name="nomeFornitore", EmitDefaultValue=false)]
        public string NomeFornitore { get; set; }

        /// <summary>
        /// Gets or Sets CodiceFiscaleFornitore
        /// </summary>
        [DataMember(Name="codiceFiscaleFornitore", EmitDefaultValue=false)]
        public string CodiceFiscaleFornitore { get; set; }

        /// <summary>
        /// Gets or Sets PartitaIvaFornitore
        /// </summary>
        [DataMember(Name="partitaIvaFornitore", EmitDefaultValue=false)]
        public string PartitaIvaFornitore { get; set; }

        /// <summary>
        /// Gets or Sets Importo
        /// </summary>
        [DataMember(Name="importo", EmitDefaultValue=false)]
        public double? Importo { get; set; }

        /// <summary>
        /// Gets or Sets IdentificativoSDI
        /// </summary>
        [DataMember(Name="identificativoSDI", EmitDefaultValue=false)]
        public string IdentificativoSDI { get; set; }

        /// <summary>
        /// Gets or Sets NumeroProtocollo
        /// </summary>
        [DataMember(Name="numeroProtocollo", EmitDefaultValue=false)]
        public int? NumeroProtocollo { get; set; }

        /// <summary>
        /// (AAAA-MM-GG)
        /// </summary>
        /// <value>(AAAA-MM-GG)</value>
        [DataMember(Name="dataProtocollo", EmitDefaultValue=false)]
        public string DataProtocollo { get; set; }

        /// <summary>
        /// Gets or Sets CodiceAOO
        /// </summary>
        [DataMember(Name="codiceAOO", EmitDefaultValue=false)]
        public string CodiceAOO { get; set; }

        /// <summary>
        /// Gets or Sets Cig
        /// </summary>
        [DataMember(Name="cig", EmitDefaultValue=false)]
        public string Cig { get; set; }

        /// <summary>
        /// Gets or Sets CodiceIPA
        /// </summary>
        [DataMember(Name="codiceIPA", EmitDefaultValue=false)]
        public string CodiceIPA { get; set; }

        /// <summary>
        /// Gets or Sets Note
        /// </summary>
        [DataMember(Name="note", EmitDefaultValue=false)]
        public string Note { get; set; }

        /// <summary>
        /// Gets or Sets CodiceRegistroSezionale
        /// </summary>
        [DataMember(Name="codiceRegistroSezionale", EmitDefaultValue=false)]
        public string CodiceRegistroSezionale { get; set; }

        /// <summary>
        /// Gets or Sets CodiceFiscaleAssgnatario
        /// </summary>
        [DataMember(Name="codiceFiscaleAssgnatario", EmitDefaultValue=false)]
        public string CodiceFiscaleAssgnatario { get; set; }

        /// <summary>
        /// Gets or Sets FatturaElettronicaXML
        /// </summary>
        [DataMember(Name="fatturaElettronicaXML", EmitDefaultValue=false)]
        public DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel FatturaElettronicaXML { get; set; }

        /// <summary>
        /// Gets or Sets Allegati
        /// </summary>
        [DataMember(Name="allegati", EmitDefaultValue=false)]
        public List<DraraLorWebWebApiProtocolloModelsAllegatoFatturaElettronicaPAModel> Allegati { get; set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public long? Id { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line dump with one "  Name: value" line per property, in declaration
            // order, wrapped in a "class ... {" and "}" block.
            var sb = new StringBuilder();
            sb.Append("class DraraLorWebWebApiProtocolloModelsSingoleFattureModel {\n");
            // StringBuilder.Append(object) writes nothing for null, so an unset field prints as
            // "NumeroRegistro: " with an empty value rather than the word null.
            sb.Append("  NumeroRegistro: ").Append(NumeroRegistro).Append("\n");
            sb.Append("  DataRicezione: ").Append(DataRicezione).Append("\n");
            sb.Append("  NumeroFattura: ").Append(NumeroFattura).Append("\n");
            sb.Append("  DataFattura: ").Append(DataFattura).Append("\n");
            // The enum prints its member name, such as "PROTOCOLLATA", which here matches the
            // EnumMember text used in JSON.
            sb.Append("  Stato: ").Append(Stato).Append("\n");
            sb.Append("  Oggetto: ").Append(Oggetto).Append("\n");
            sb.Append("  CognomeRagSocFornitore: ").Append(CognomeRagSocFornitore).Append("\n");
            sb.Append("  NomeFornitore: ").Append(NomeFornitore).Append("\n");
            sb.Append("  CodiceFiscaleFornitore: ").Append(CodiceFiscaleFornitore).Append("\n");
            sb.Append("  PartitaIvaFornitore: ").Append(PartitaIvaFornitore).Append("\n");
            // The double is formatted with the current culture, so 12.5 prints as "12,5" under
            // it-IT and as "12.5" under en-US.
            sb.Append("  Importo: ").Append(Importo).Append("\n");
            sb.Append("  IdentificativoSDI: ").Append(IdentificativoSDI).Append("\n");
            sb.Append("  NumeroProtocollo: ").Append(NumeroProtocollo).Append("\n");
            sb.Append("  DataProtocollo: ").Append(DataProtocollo).Append("\n");
            sb.Append("  CodiceAOO: ").Append(CodiceAOO).Append("\n");
            sb.Append("  Cig: ").Append(Cig).Append("\n");
            sb.Append("  CodiceIPA: ").Append(CodiceIPA).Append("\n");
            sb.Append("  Note: ").Append(Note).Append("\n");
            sb.Append("  CodiceRegistroSezionale: ").Append(CodiceRegistroSezionale).Append("\n");
            sb.Append("  CodiceFiscaleAssgnatario: ").Append(CodiceFiscaleAssgnatario).Append("\n");
            // The attachment is rendered through its own ToString, so its text is whatever that
            // type produces.
            sb.Append("  FatturaElettronicaXML: ").Append(FatturaElettronicaXML).Append("\n");
            // List<T> does not override ToString, so this line shows the list's type name, not the
            // attachments it holds.
            sb.Append("  Allegati: ").Append(Allegati).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Newtonsoft honours the DataContract attributes, so keys come from the DataMember
            // names, null properties are skipped and Stato is written through StringEnumConverter
            // as text. For example, a model with only NumeroFattura "12" and Stato PROTOCOLLATA
            // serializes to an indented object holding just "numeroFattura": "12" and "stato":
            // "PROTOCOLLATA". The method is virtual, so a subclass may replace it.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // The as cast yields null for a null argument or for any other type, and the typed
            // overload then returns false. An instance of a subclass passes the cast and is
            // compared on these properties only.
            return this.Equals(input as DraraLorWebWebApiProtocolloModelsSingoleFattureModel);
        }

        /// <summary>
        /// Returns true if DraraLorWebWebApiProtocolloModelsSingoleFattureModel instances are equal
        /// </summary>
        /// <param name="input">Instance of DraraLorWebWebApiProtocolloModelsSingoleFattureModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(DraraLorWebWebApiProtocolloModelsSingoleFattureModel input)
        {
            // A null argument never matches, even when every property of this instance is null.
            if (input == null)
                return false;

            // Each clause first tries ==, which is true when both sides are null or equal;
            // otherwise it falls back to the left side's Equals. Strings compare ordinally and
            // case-sensitively, so "ABC" and "abc" differ. For Importo, NaN == NaN is false but
            // double.Equals treats two NaNs as equal, so two NaN amounts match. Allegati matches
            // when both hold the same list or both are non-null with equal items in the same
            // order. A null list and an empty list do not match, and reordered attachments do not
            // match.
            return 
                (
                    this.NumeroRegistro == input.NumeroRegistro ||
                    (this.NumeroRegistro != null &&
                    this.NumeroRegistro.Equals(input.NumeroRegistro))
                ) && 
                (
                    this.DataRicezione == input.DataRicezione ||
                    (this.DataRicezione != null &&
                    this.DataRicezione.Equals(input.DataRicezione))
                ) && 
                (
                    this.NumeroFattura == input.NumeroFattura ||
                    (this.NumeroFattura != null &&
                    this.NumeroFattura.Equals(input.NumeroFattura))
                ) && 
                (
                    this.DataFattura == input.DataFattura ||
                    (this.DataFattura != null &&
                    this.DataFattura.Equals(input.DataFattura))
                ) && 
                (
                    this.Stato == input.Stato ||
                    (this.Stato != null &&
                    this.Stato.Equals(input.Stato))
                ) && 
                (
                    this.Oggetto == input.Oggetto ||
                    (this.Oggetto != null &&
                    this.Oggetto.Equals(input.Oggetto))
                ) && 
                (
                    this.CognomeRagSocFornitore == input.CognomeRagSocFornitore ||
                    (this.CognomeRagSocFornitore != null &&
                    this.CognomeRagSocFornitore.Equals(input.CognomeRagSocFornitore))
                ) && 
                (
                    this.NomeFornitore == input.NomeFornitore ||
                    (this.NomeFornitore != null &&
                    this.NomeFornitore.Equals(input.NomeFornitore))
                ) && 
                (
                    this.CodiceFiscaleFornitore == input.CodiceFiscaleFornitore ||
                    (this.CodiceFiscaleFornitore != null &&
                    this.CodiceFiscaleFornitore.Equals(input.CodiceFiscaleFornitore))
                ) && 
                (
                    this.PartitaIvaFornitore == input.PartitaIvaFornitore ||
                    (this.PartitaIvaFornitore != null &&
                    this.PartitaIvaFornitore.Equals(input.PartitaIvaFornitore))
                ) && 
                (
                    this.Importo == input.Importo ||
                    (this.Importo != null &&
                    this.Importo.Equals(input.Importo))
                ) && 
                (
                    this.IdentificativoSDI == input.IdentificativoSDI ||
                    (this.IdentificativoSDI != null &&
                    this.IdentificativoSDI.Equals(input.IdentificativoSDI))
                ) && 
                (
                    this.NumeroProtocollo == input.NumeroProtocollo ||
                    (this.NumeroProtocollo != null &&
                    this.NumeroProtocollo.Equals(input.NumeroProtocollo))
                ) && 
                (
                    this.DataProtocollo == input.DataProtocollo ||
                    (this.DataProtocollo != null &&
                    this.DataProtocollo.Equals(input.DataProtocollo))
                ) && 
                (
                    this.CodiceAOO == input.CodiceAOO ||
                    (this.CodiceAOO != null &&
                    this.CodiceAOO.Equals(input.CodiceAOO))
                ) && 
                (
                    this.Cig == input.Cig ||
                    (this.Cig != null &&
                    this.Cig.Equals(input.Cig))
                ) && 
                (
                    this.CodiceIPA == input.CodiceIPA ||
                    (this.CodiceIPA != null &&
                    this.CodiceIPA.Equals(input.CodiceIPA))
                ) && 
                (
                    this.Note == input.Note ||
                    (this.Note != null &&
                    this.Note.Equals(input.Note))
                ) && 
                (
                    this.CodiceRegistroSezionale == input.CodiceRegistroSezionale ||
                    (this.CodiceRegistroSezionale != null &&
                    this.CodiceRegistroSezionale.Equals(input.CodiceRegistroSezionale))
                ) && 
                (
                    this.CodiceFiscaleAssgnatario == input.CodiceFiscaleAssgnatario ||
                    (this.CodiceFiscaleAssgnatario != null &&
                    this.CodiceFiscaleAssgnatario.Equals(input.CodiceFiscaleAssgnatario))
                ) && 
                (
                    this.FatturaElettronicaXML == input.FatturaElettronicaXML ||
                    (this.FatturaElettronicaXML != null &&
                    this.FatturaElettronicaXML.Equals(input.FatturaElettronicaXML))
                ) && 
                (
                    this.Allegati == input.Allegati ||
                    this.Allegati != null &&
                    input.Allegati != null &&
                    this.Allegati.SequenceEqual(input.Allegati)
                ) && 
                (
                    this.Id == input.Id ||
                    (this.Id != null &&
                    this.Id.Equals(input.Id))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // With up to 23 multiply-by-59 steps the value leaves the int range quickly; unchecked
            // makes it wrap instead of throwing OverflowException, even in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // The seed of 41 is also the final result when every property is null.
                int hashCode = 41;
                // A null field is skipped rather than mixed in as zero. A model with only
                // NumeroRegistro = 5 gives 41 * 59 + 5 = 2424.
                if (this.NumeroRegistro != null)
                    hashCode = hashCode * 59 + this.NumeroRegistro.GetHashCode();
                if (this.DataRicezione != null)
                    hashCode = hashCode * 59 + this.DataRicezione.GetHashCode();
                // Because fields are mixed in a fixed order, swapping the same two strings between
                // NumeroFattura and DataFattura changes the hash.
                if (this.NumeroFattura != null)
                    hashCode = hashCode * 59 + this.NumeroFattura.GetHashCode();
                if (this.DataFattura != null)
                    hashCode = hashCode * 59 + this.DataFattura.GetHashCode();
                // A nullable enum hashes as its underlying int, so a model holding only Stato
                // PROTOCOLLATA (2) gives 41 * 59 + 2 = 2421.
                if (this.Stato != null)
                    hashCode = hashCode * 59 + this.Stato.GetHashCode();
                if (this.Oggetto != null)
                    hashCode = hashCode * 59 + this.Oggetto.GetHashCode();
                if (this.CognomeRagSocFornitore != null)
                    hashCode = hashCode * 59 + this.CognomeRagSocFornitore.GetHashCode();
                if (this.NomeFornitore != null)
                    hashCode = hashCode * 59 + this.NomeFornitore.GetHashCode();
                if (this.CodiceFiscaleFornitore != null)
                    hashCode = hashCode * 59 + this.CodiceFiscaleFornitore.GetHashCode();
                if (this.PartitaIvaFornitore != null)
                    hashCode = hashCode * 59 + this.PartitaIvaFornitore.GetHashCode();
                // The double's hash follows its bit pattern, so Importo values that differ only in
                // the last bits hash differently.
                if (this.Importo != null)
                    hashCode = hashCode * 59 + this.Importo.GetHashCode();
                if (this.IdentificativoSDI != null)
                    hashCode = hashCode * 59 + this.IdentificativoSDI.GetHashCode();
                if (this.NumeroProtocollo != null)
                    hashCode = hashCode * 59 + this.NumeroProtocollo.GetHashCode();
                if (this.DataProtocollo != null)
                    hashCode = hashCode * 59 + this.DataProtocollo.GetHashCode();
                if (this.CodiceAOO != null)
                    hashCode = hashCode * 59 + this.CodiceAOO.GetHashCode();
                if (this.Cig != null)
                    hashCode = hashCode * 59 + this.Cig.GetHashCode();
                if (this.CodiceIPA != null)
                    hashCode = hashCode * 59 + this.CodiceIPA.GetHashCode();
                if (this.Note != null)
                    hashCode = hashCode * 59 + this.Note.GetHashCode();
                if (this.CodiceRegistroSezionale != null)
                    hashCode = hashCode * 59 + this.CodiceRegistroSezionale.GetHashCode();
                if (this.CodiceFiscaleAssgnatario != null)
                    hashCode = hashCode * 59 + this.CodiceFiscaleAssgnatario.GetHashCode();
                // The attachment contributes whatever its own GetHashCode returns.
                if (this.FatturaElettronicaXML != null)
                    hashCode = hashCode * 59 + this.FatturaElettronicaXML.GetHashCode();
                // List<T> does not override GetHashCode, so this term depends on which list
                // instance is held, not on the attachments inside it.
                if (this.Allegati != null)
                    hashCode = hashCode * 59 + this.Allegati.GetHashCode();
                if (this.Id != null)
                    hashCode = hashCode * 59 + this.Id.GetHashCode();
                // The wrapped total is returned as is; negative results are normal once overflow
                // has occurred.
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
            // No result is ever yielded, and no property carries a DataAnnotations attribute, so
            // validating this model succeeds for any combination of values.
            yield break;
        }
    }

}
