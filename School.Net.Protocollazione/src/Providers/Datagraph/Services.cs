/*
 * Drives the DOCAREAproto web service to register documents. Login exchanges the configured
 * credentials for a token, which the caller then passes to InserisciDocumento and Protocollazione.
 * InserisciDocumento uploads a file's bytes as base64. Protocollazione builds a Segnatura XML from
 * configuration and sender data, then sends that XML as base64. Every method rethrows failures as
 * a plain Exception whose message holds the original exception's full text.
 */
using School.Net.Protocollazione.Providers.Datagraph.Models;
using School.Net.Protocollazione.WSDatagraph;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace School.Net.Protocollazione.Providers.Datagraph
{
    public class Services
    {
        /// <summary>
        /// Set only by the constructor, and only when a non-null configuration is given.
        /// </summary>
        public ConfigurazioneProtocollo configurazioneProtocollo { get; private set; }

        /// <summary>
        /// Each Services instance owns its own client; its Url is taken from the configuration.
        /// </summary>
        DOCAREAproto client = new DOCAREAproto();

        public Services(ConfigurazioneProtocollo _configurazioneProtocollo)
        {
            // If the configuration is null, nothing is set, and every later call fails with
            // NullReferenceException wrapped in the method's generic Exception.
            if (_configurazioneProtocollo != null)
            {
                configurazioneProtocollo = _configurazioneProtocollo;
                client.Url = configurazioneProtocollo.UrlWs;
            }
        }

        public string Login()
        {
            try {
                LoginRet loginRet = client.Login(configurazioneProtocollo.CodiceDestinatario, configurazioneProtocollo.UserProtocollo, configurazioneProtocollo.PasswordProtocollo);
                // An error number of 0 means success, and strDST is the token. Any other value
                // throws with the service's code and description.
                if (loginRet.lngErrNumber == 0)
                    return loginRet.strDST;
                else
                    throw new Exception($"Errore nel recupero del token. Errore ricevuto: codice:{loginRet.lngErrNumber} descrizione: {loginRet.strErrString}");
            }
            catch (Exception ex)
            {
                // This also catches the exception thrown just above, so the final message repeats
                // the prefix and nests the service's error text inside ex.ToString().
                throw new Exception($"Errore nel recupero del token " + ex.ToString());
            }
        }
        public InserimentoRet InserisciDocumento(FileInfo fileDaInserire, string token)
        {
            try
            {
                // The whole file is read into memory, and base64 grows it by a third: a 3 MB file
                // becomes a 4 MB string.
                string base64String = Convert.ToBase64String(File.ReadAllBytes(fileDaInserire.FullName));
                // The result is returned without checking its error fields, unlike in Login.
                return client.InserimentoBase64(configurazioneProtocollo.UserProtocollo, token, base64String);
            }
            catch (Exception ex)
            {
                throw new Exception($"Errore nell'InserimentoDocumento " + ex.ToString());
            }
        }

        public ProtocollazioneRet Protocollazione(string oggetto, string cognome, string nome, string codiceFiscale, string denominazione, Documento documentoPrincipale, List<Documento> elencoDocumentiSecondari, string token)
        {
            try
            {
                // The Segnatura XML, already encoded as UTF-8 bytes, is base64-encoded before it
                // is sent.
                string base64String = Convert.ToBase64String(GetFileXMLProtocollazione(oggetto, cognome, nome, codiceFiscale, denominazione, documentoPrincipale, elencoDocumentiSecondari));
                return client.ProtocollazioneBase64(configurazioneProtocollo.UserProtocollo, token, base64String);
            }
            catch (Exception ex)
            {
                throw new Exception($"Errore nel Protocollazione " + ex.ToString());
            }
        }


        /// <summary>
        /// Assembles the Segnatura object graph (application, description, header) and serializes
        /// it with XmlSerializer into UTF-8 bytes.
        /// </summary>
        private byte[] GetFileXMLProtocollazione(string oggettoProtocollazione, string cognome, string nome, string codiceFiscale, string denominazione, Documento documentoPrincipale, List<Documento> elencoDocumentiSecondari)
        {
            try
            {
                #region set dati
                #region Applicativo Protocollo
                List<Parametro> listaParametri = new List<Parametro>();
                // The application name and its single parameter are fixed and are the same on
                // every call.
                listaParametri.Add(new Parametro() { nome = "Affari Generali Datagraph", valore = "Applicativo scolastico" });
                ApplicativoProtocollo applicativoProtocollo = new ApplicativoProtocollo()
                { nome = "Affari Generali Datagraph", Parametro = listaParametri.ToArray() };
                #endregion

                #region Descrizione
                Descrizione descrizione = new Descrizione();
                descrizione.Documento = documentoPrincipale;
                // Allegati stays null when there are no secondary documents, so no attachment
                // array is serialized for them.
                if (elencoDocumentiSecondari != null && elencoDocumentiSecondari.Count > 0)
                    descrizione.Allegati = elencoDocumentiSecondari.ToArray();
                #endregion

                #region Intestazione
                // UfficioOperatore fills CodiceAmministrazione both here and in the
                // Amministrazione below.
                Classifica classifica = new Classifica()
                { CodiceAmministrazione = configurazioneProtocollo.UfficioOperatore, CodiceAOO = configurazioneProtocollo.DomainCode, CodiceTitolario = configurazioneProtocollo.TipoProtocollo };


                // The address type is fixed to "smtp", and its value comes from the
                // configuration's NumeroPratica.
                IndirizzoTelematico indirizzoTelematico = new IndirizzoTelematico() { tipo = "smtp", Value = configurazioneProtocollo.NumeroPratica };
                UnitaOrganizzativa unitaOrganizzativa = new UnitaOrganizzativa() { id = configurazioneProtocollo.AnnoPratica };
                Amministrazione amministrazione = new Amministrazione()
                {
                    CodiceAmministrazione = configurazioneProtocollo.UfficioOperatore,
                    Denominazione = configurazioneProtocollo.Classificazione,
                    IndirizzoTelematico = indirizzoTelematico,
                    UnitaOrganizzativa = unitaOrganizzativa,
                };
                Destinatario destinatario = new Destinatario() { Amministrazione = amministrazione };


                // The registration number and date are fixed to "0" and the flow to "E" on every
                // call.
                Identificatore identificatore = new Identificatore() { NumeroRegistrazione = "0", DataRegistrazione = "0", Flusso = "E" };


                List<Persona> listaPersone = new List<Persona>();
                // Exactly one sender person is built, from the method's arguments.
                listaPersone.Add(new Persona() { Cognome = cognome, Denominazione = denominazione, CodiceFiscale = codiceFiscale, Nome = nome, });

                Mittente mittente = new Mittente() { Persona = listaPersone.ToArray() };


                // The year comes from the local clock at call time, so calls on either side of New
                // Year produce different years.
                Fascicolo fascicolo = new Fascicolo()
                {
                    anno = DateTime.Now.Year.ToString(),
                    numero = configurazioneProtocollo.TipoDocumento,
                    sottofascicolo = configurazioneProtocollo.CodiceUfficio
                };
                Intestazione intestazione = new Intestazione()
                {
                    Oggetto = oggettoProtocollazione,
                    Classifica = classifica,
                    Destinatario = destinatario,
                    Identificatore = identificatore,
                    Mittente = mittente,
                    Fascicolo = fascicolo
                };

                Segnatura segnatura = new Segnatura()
                {
                    ApplicativoProtocollo = applicativoProtocollo,
                    Descrizione = descrizione,
                    Intestazione = intestazione
                };
                #endregion
                #endregion

                // A new serializer is built on each call from the runtime type of segnatura.
                XmlSerializer serializer = new XmlSerializer(segnatura.GetType());

                string xmlString;
                // The UTF-8 writer makes the XML declaration say utf-8, which matches the
                // UTF8.GetBytes conversion below; a plain StringWriter would declare utf-16.
                using (var writer = new Utf8StringWriter())
                {
                    serializer.Serialize(writer, segnatura);
                    xmlString = writer.ToString();
                }
                // Encoding.UTF8.GetBytes writes no byte-order mark, so the bytes start directly
                // with the XML declaration.
                return System.Text.Encoding.UTF8.GetBytes(xmlString);
            }
            catch (Exception ex)
            {
                // Serialization or data errors are rewrapped with the method name and the original
                // exception's full text.
                throw new Exception($"Errore nel GetFileXMLProtocollazione " + ex.ToString());
            }
        }
    }
}
