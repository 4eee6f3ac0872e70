-- Settings of this installation: system keys (SN_TABELLA_SISTEMA), ANPR/ISEE/PDND keys (SN_TABELLA_PDND), counters, modules,
-- outside-service configurations, the lookups of the enrolment form and one returning family.
-- Outside services are the stand-ins on 127.0.0.1 (HTTP stand-in on port 5080).

INSERT INTO SN_TABELLA_SISTEMA (CLASSE, DATO) VALUES
    ('ANNO_SCOLASTICO', '2026/2027'),
    ('ANNO_SCOLASTICO_ISCRIZIONI', 'successivo'),
    ('DATA_INIZIO_ISCRIZIONI', '2026-01-01'),
    ('DATA_FINE_ISCRIZIONI', '2027-12-31'),
    ('DATA_FINE_CONTRATTO_ISCRIZIONI', '2028-08-31'),
    ('TIPO_GESTIONE', 'pre'),
    ('TIPOLOGIA_SCHOOLNET', 't'),
    ('ID_DB_SM', '1'),
    ('NOME_DB', 'ISCRIZIONI'),
    ('TEST_DB', '1'),
    ('PROPIETA', 'Comune di Prova'),
    ('COMUNE', 'PROVA'),
    ('CAP_COMUNE', '35100'),
    ('PATH_ISCRIZIONI', ''),
    ('PREFISSO_SMS', '+39'),
    ('ISCRIZIONE_NET', '1'),
    ('LINK_ISCRIZIONE_NET', 'http://127.0.0.1:8080/Contenuto/'),
    ('LINK_PORTALEGEN', 'http://127.0.0.1:8080/'),
    ('ENDPOINT_SURVEY', 'http://127.0.0.1:5080/comune'),
    ('END_POINT_CUSTOMER', 'http://127.0.0.1:5080/customer/?ente=iscrizioni'),
    ('ATTIVA_AGID_AREA_CITTADINO', '0'),
    ('ATTIVA_GESTIONE_AUTOMATICA_FLAG_RESIDENTI', '0'),
    ('ATTIVA_NUOVO_IVR', '0'),
    ('ATTIVA_PASSWORD_SU_PAGANTE', '0'),
    ('ATTIVA_ISCRIZIONI_UTENTI_NON_NATI', '1'),
    ('ATTIVA_VERIFICA_EMAIL_ISCRIZIONI', '1'),
    ('ATTIVA_PROTOCOLLAZIONE_DOCUMENTI_AUTOMATICA', '0'),
    ('ATTIVA_SCARICA_FILE_MODULO_ALLEGATI', '1'),
    ('ATTIVA_SCELTA_CLASSE_ISCRIZIONI', '1'),
    ('ATTIVA_SCELTA_FASCE_ISCRIZIONI', '1'),
    ('ABILITA_TEMA_AGID_ISCRIZIONI', '0'),
    ('ISCRIZIONI_AGID_GIORNI_GESTIONE_PRATICA', '30'),
    ('ISCRIZIONI_CALCOLA_FASCIA_AUTOMATICA', '0'),
    ('ISCRIZIONI_TESTO_INTRODUZIONE_DICHIARA', 'Il sottoscritto dichiara:'),
    ('TESTO_MODULO_ALLEGATI', 'Allegare i documenti richiesti.'),
    ('TESTO_MODULO_DIETA2_ISCRIZIONI', 'Allegare il certificato medico.'),
    ('TESTO_MODULO_ISEE', 'Indicare i dati della attestazione ISEE.'),
    ('TESTO_MODULO_NOTE', 'Tm90ZQ=='), -- 'Note' in base64, as the form decodes it
    ('TESTO_MODULO_SALDO_ISCRIZIONI', 'Saldo dei servizi.'),
    ('CONSENTI_GRADUATORIA', '1'),
    ('DISABILITA_FLAG_MODULO_DICHIARA_ISCRIZIONI', '0'),
    ('ALLEGATO_OBBLIGATORIO_ISCRIZIONI_ISEE', '0'),
    ('OBBLIGO_ALLEGATO_PORTALE_ISCRIZIONI', '0'),
    ('NOTE_OBBLIGATORIE_ISCRIZIONI', '0'),
    ('MANDATO_SDD_TESTO_FINALE', 'Il sottoscritto autorizza l''addebito in conto.'),
    ('NUMERI_GEOGRAFICI_NUOVO_IVR', ''),
    ('SET_DALLE_ORE_SCARTA', '00:00'),
    ('SET_ALLE_ORE_SCARTA', '00:00'),
    ('SET_NUMERO_CELLULARE_DISDETTA', ''),
    ('BLOCCO_PASSWORD_SPID', '0'),
    ('CIFRE_CODICE_UTENTE_NUOVO_IVR', '6'),
    ('UTENTI_PER_SLOT_NUOVO_IVR', '1000')
GO

INSERT INTO SN_TABELLA_PDND (CLASSE, DATO) VALUES
    ('ANPR.UrlAPIAlbeDex', 'http://127.0.0.1:5080/anpr'),
    ('ANPR.UserNameAPIAlbeDex', 'iscrizioni'),
    ('ANPR.PasswordAPIAlbeDex', 'anpr-pwd'),
    ('ANPR.SecretString', 'segreto condiviso anpr'),
    ('ANPR.AttivaIscrizioniDaANPR', '1'),
    ('ANPR.IscrizioniBloccaCampiDaANPR', '0'),
    ('ISEE.PrestazioneDaErogare', 'Z1.01'),
    ('ISEE.StatoDomandaPrestazione', 'Da erogare'),
    ('ISEE.ProtocolloDomanda', 'ISCR-1'),
    ('ISEE.CodiceFiscaleEnteRichiedente', '80000000000'),
    ('ISEE.CodiceUfficio', '0001'),
    ('ISEE.TestMode', '1'),
    ('ISEE.UrlConsultazioneAttestazione', 'http://127.0.0.1:5080/pdnd/soap/ConsultazioneISEE/v2/ConsultazioneAttestazione'),
    ('PDND.UrlAutenticazionePDND', 'http://127.0.0.1:5080'),
    ('PDND.AudienceClientAssertion', 'http://127.0.0.1:5080/authentication/pdnd'),
    ('PDND.ClientID', '5f1c2a7e-0b3d-4e29-9a61-3c8d7e2f4b10'),
    ('PDND.Kid', 'kid-comune-2026'),
    ('PDND.PurposeId', '8a4e6d2c-91f0-4b7a-a5c3-1e2d3f4a5b6c'),
    ('PDND.PathPrivateKey', 'iscrizioniNetMvc/src/App_Data/pdnd_private_key.pem'),
    ('PDND.SecretString', 'pdnd-segreto-comune')
GO

-- last codes given: KEY = payers, BADGE = pupils (the returning family below has payer 1 and pupil 1)
INSERT INTO SN_PROGRESSIVI (CHIAVE, VALORE) VALUES ('KEY', 1), ('BADGE', 1)
GO

-- Modules of the enrolment form: pupil, payer, services (with transport lines and delegates), school and class, declarations, notes, attachments, ISEE
-- The modules of a group (UTENTE, PAGANT, ADISEE, DIETA, SERVIZ) save the same columns: one of each group is on
INSERT INTO SN_ISCRIZIONI_MODULI (CODICE, GRUPPO, ATTIVO) VALUES
    ('UTENTE001', 1, 1),
    ('UTENTE002', 1, 0),
    ('UTENTE003', 1, 0),
    ('UTENTE004', 1, 0),
    ('UTENTE005', 1, 0),
    ('PAGANT001', 1, 1),
    ('PAGANT002', 1, 0),
    ('PAGANT004', 1, 0),
    ('PAGAME001', 1, 0),
    ('PAGAME005', 1, 0),
    ('PAGAME006', 1, 0),
    ('SCUCL001', 1, 1),
    ('DICHIARA001', 1, 1),
    ('NOTE001', 1, 1),
    ('ALLEG001', 1, 1),
    ('ADISEE001', 1, 0),
    ('ADISEE002', 1, 0),
    ('ADISEE003', 1, 0),
    ('ADISEE004', 1, 0),
    ('ADISEE005', 1, 1),
    ('FASCIA001', 1, 0),
    ('DIETA001', 1, 1),
    ('DIETA002', 1, 0),
    ('FIGLI001', 1, 0),
    ('LAVORO001', 1, 0),
    ('VACCINAZIONE001', 1, 0),
    ('DELEGATIACCESSO001', 1, 0),
    ('TESTO001', 1, 0),
    ('CUSTOMER001', 1, 1),
    ('DOCUMENTAZIONI001', 1, 0),
    ('SALDO001', 1, 0),
    ('SERVIZ001', 2, 0),
    ('SERVIZ002', 2, 0),
    ('SERVIZ003', 2, 0),
    ('SERVIZ004', 2, 1),
    ('SERVZALNOLIX001', 2, 0),
    ('TRASPORTO001', 2, 0),
    ('TRASPORTO002', 2, 0),
    ('GIORNI001', 2, 0),
    ('GIORNI002', 2, 0),
    ('SPUNTE001', 2, 0),
    ('SPEDIZIONE001', 2, 0)
GO

-- Regione Veneto Area Cittadino (HTTP stand-in); switched off (IS_ACTIVE and ATTIVA_AGID_AREA_CITTADINO)
INSERT INTO SN_AGID_AREA_CITTADINO_CONFIGURAZIONE (IS_ACTIVE, NOME_API, USERNAME, PASSWORD, TOKEN, URL_WS) VALUES
    (0, 'RegioneVeneto', 'comune-iscrizioni', 'areacittadino-2026', 'http://127.0.0.1:5080/regioneveneto/auth', 'http://127.0.0.1:5080/regioneveneto/ws')
GO

-- Document protocol of the enrolments (Datagraph protocol stand-in); switched off
INSERT INTO SN_PROTOCOLLAZIONE_CONFIGURAZIONE (FUNZIONE, PROVIDER, IS_ACTIVE, USER_PROTOCOLLO, PASSWORD_PROTOCOLLO, DOMAIN_CODE, TIPO_PROTOCOLLO,
    CLASSIFICAZIONE, UFFICIO_OPERATORE, CODICE_DESTINATARIO, CODICE_UFFICIO, URL_WS, TIPO_DOCUMENTO, NUMERO_PRATICA, ANNO_PRATICA) VALUES
    (1, 'Datagraph', 0, 'scuola', 'scuola-pw', 'AOO1', 'E', '6;3', '0012', 'COMUNE', 'UFF1', 'http://127.0.0.1:5080/datagraph', 'PROT', '', '')
GO

-- Places
INSERT INTO SN_PROVINCE (SIGLA, DESCRIZIONE) VALUES
    ('MI', 'MILANO'), ('PD', 'PADOVA'), ('RM', 'ROMA'), ('TV', 'TREVISO'), ('VE', 'VENEZIA')
GO

INSERT INTO SN_COMUNI (CCATASTO, COMUNE, PROVINCIA) VALUES
    ('F205', 'MILANO', 'MI'),
    ('A001', 'ABANO TERME', 'PD'),
    ('G224', 'PADOVA', 'PD'),
    ('H501', 'ROMA', 'RM'),
    ('L407', 'TREVISO', 'TV'),
    ('C383', 'CAVARZERE', 'VE'),
    ('C638', 'CHIOGGIA', 'VE'),
    ('E936', 'MARTELLAGO', 'VE'),
    ('L736', 'VENEZIA', 'VE')
GO

INSERT INTO SN_FRAZIONI (CCATASTO, FRAZIONE, PROVINCIA) VALUES
    ('L736', 'MESTRE', 'VE'),
    ('L736', 'MARGHERA', 'VE'),
    ('E936', 'MAERNE', 'VE')
GO

INSERT INTO SN_STATI (CODICE, DESCRIZIONE) VALUES
    ('100', 'ITALIA'), ('201', 'ALBANIA'), ('215', 'FRANCIA'), ('216', 'GERMANIA'), ('235', 'ROMANIA'),
    ('239', 'SPAGNA'), ('314', 'CINA'), ('436', 'MAROCCO')
GO

-- Schools, classes, services, fee bands, diets, declarations
INSERT INTO SN_CIRCOLI (CODICE, DESCRIZIONE) VALUES
    ('IC1', 'ISTITUTO COMPRENSIVO 1'),
    ('IC2', 'ISTITUTO COMPRENSIVO 2')
GO

INSERT INTO SN_SCUOLE (CODICE, DESCRIZIONE, R_CIRCOLO, NASCONDI_IN_PORTALE_ISCRIZIONI) VALUES
    ('INF01', 'SCUOLA DELL''INFANZIA ARCOBALENO', 'IC1', 0),
    ('PRI01', 'SCUOLA PRIMARIA DANTE ALIGHIERI', 'IC1', 0),
    ('PRI02', 'SCUOLA PRIMARIA GIOVANNI PASCOLI', 'IC2', 0)
GO

INSERT INTO SN_CLASSI (CODICE, R_SCUOLA, DESCRIZIONE, NASCONDI_IN_PORTALE_ISCRIZIONI) VALUES
    ('SA', 'INF01', 'SEZIONE A', 0),
    ('SB', 'INF01', 'SEZIONE B', 0),
    ('1A', 'PRI01', '1A', 0),
    ('1B', 'PRI01', '1B', 0),
    ('2A', 'PRI01', '2A', 0),
    ('1A', 'PRI02', '1A', 0),
    ('2A', 'PRI02', '2A', 0)
GO

INSERT INTO SN_SERVIZI (CODICE, DESCRIZIONE, VISIBILE_PORTALE_ISCRIZIONI, PI_SERVIZ003_ALLEGATO_OBBLIGATORIO, ATTIVA_DELEGATI,
    ATTIVA_LINEE_FERMATE, ATTIVA_GIORNI_SERVIZIO, DELEGATO_OBBLIGATORIO, ATTIVA_AUTONOMO) VALUES
    (1, 'REFEZIONE SCOLASTICA', 1, 0, 0, 0, 1, 0, 0),
    (2, 'TRASPORTO SCOLASTICO', 1, 0, 1, 1, 0, 0, 0),
    (3, 'PRE SCUOLA', 1, 0, 0, 0, 1, 0, 0),
    (4, 'POST SCUOLA', 0, 0, 0, 0, 1, 0, 0)
GO

INSERT INTO SN_LINEE_TRASPORTO (DESCRIZIONE, ISDELETED, VISIBILE_PORTALE_ISCRIZIONI) VALUES
    ('LINEA 1 MESTRE - CENTRO', 0, 1),
    ('LINEA 2 MARGHERA - CENTRO', 0, 1)
GO

INSERT INTO SN_FERMATE_TRASPORTO (CODICE, DESCRIZIONE, VISIBILE_PORTALE_ISCRIZIONI) VALUES
    ('F1', 'PIAZZA FERRETTO', 1),
    ('F2', 'VIA PIAVE', 1),
    ('F3', 'SCUOLA DANTE ALIGHIERI', 1)
GO

INSERT INTO SN_FRASI_SERVIZI (R_SERVIZIO, TESTO, isVisible) VALUES
    (1, 'Il pasto è preparato dal centro cottura comunale.', 1),
    (2, 'Il servizio copre le fermate del territorio comunale.', 1),
    (3, 'Accoglienza dalle 7.30 all''inizio delle lezioni.', 1)
GO

-- Questionnaires of the survey server (data/survey.json of the HTTP stand-in) for the ranking of the services
INSERT INTO SN_SurveyAssociazioni (QuestionarioGUID, ServizioId, CircoloId, ScuolaId, ClasseId) VALUES
    ('3F2B8C1E-5A47-4D0B-9E61-2C8F7A9D4B10', 1, NULL, NULL, NULL),
    ('9D0E4A77-1C3B-4F52-8A26-6B5E0F3C2D81', 2, NULL, NULL, NULL)
GO

INSERT INTO SN_FASCE (CODICE, DESCRIZIONE, IMPORTO, DA_ISEE, A_ISEE, IsVisible) VALUES
    ('A', 'FASCIA A', 2.50, 0, 7500, 1),
    ('B', 'FASCIA B', 3.80, 7500.01, 15000, 1),
    ('C', 'FASCIA C', 5.00, 15000.01, 999999999, 1)
GO

INSERT INTO SN_FASCE_SERVIZI (CODFASCIA, CODSERVIZIO, IMPORTO) VALUES
    ('A', 2, 15.00), ('B', 2, 25.00), ('C', 2, 35.00),
    ('A', 3, 10.00), ('B', 3, 15.00), ('C', 3, 20.00)
GO

INSERT INTO SN_DIETE (CODICE, DESCRIZIONE, VISIBILE_PORTALE_ISCRIZIONI, CERTIFICATO_MEDICO_OBBLIGATORIO) VALUES
    ('n', 'NORMALE', 1, 0),
    ('C', 'CELIACHIA', 1, 1),
    ('L', 'SENZA LATTOSIO', 1, 1),
    ('V', 'VEGETARIANA', 1, 0),
    ('M', 'SENZA CARNE DI MAIALE', 1, 0)
GO

INSERT INTO SN_ISCRIZIONI_MODULO_DICHIARA (TESTO, IsRequired, IsDeleted) VALUES
    ('di aver letto il regolamento dei servizi scolastici', 1, 0),
    ('di autorizzare il trattamento dei dati personali', 1, 0),
    ('di voler ricevere le comunicazioni del servizio per e-mail', 0, 0)
GO

-- A returning family (the ANPR stand-in's family of Venezia): payer ROSSI MARIO, pupil ROSSI LUCA with a saved draft
-- of the enrolment to school meals; the pupil signs in with his fiscal code and password Password1.
INSERT INTO SN_ISCRIZIONI_PAGANTI (CODICE, COGNOME, NOME, NOME_COMPLETO, CODICE_FISCALE, SESSO, DATA_NASCITA, CITTA_NATALE_PAGANTE, PROVINCIA_NASCITA,
    PAESE_NASCITA, INDIRIZZO, CIVICO, CAP, CITTA, PROVINCIA, PAESE, CELLULARE, TELEFONO, EMAIL, CARTA_IDENTITA, SMS_ATTIVO, RID, MAV) VALUES
    (1, 'ROSSI', 'MARIO', 'ROSSI MARIO', 'RSSMRA80A01L736U', 'M', '1980-01-01', 'VENEZIA', 'VE',
    'ITALIA', 'VIA GARIBALDI', '12/B', '30122', 'VENEZIA', 'VE', 'ITALIA', '3331234567', '0415201234', 'mario.rossi@example.org', 'CA12345AB', 0, 0, 0)
GO

INSERT INTO SN_ISCRIZIONI_UTENTI (CODICE, R_PAGANTE, R_SOGGETTO, COGNOME, NOME, NOME_COMPLETO, CODICE_FISCALE, SESSO, DATA_NASCITA, CITTA_NATALE,
    PROVINCIA_NATALE, CITTADINANZA, INDIRIZZO, CIVICO, CAP, CITTA, PROVINCIA, RESIDENTE, ISCRITTO, ANNO_ISCRIZIONE, DATA_ISCRIZIONE, ULTIMA_MODIFICA,
    GUID_ISCRIZIONE, SALVATAGGIO_ISCRIZIONE, CONFERMA_ISCRIZIONE, R_FASCIA, R_SCUOLA, R_CLASSE, R_CIRCOLO, R_DIETA, ISEE, SCADENZA_ISEE,
    ID_AGID_AREA_CITTADINO, AGID_AREA_CITTADINO_ELABORATA, CustomerGuid) VALUES
    (1, 1, 'A', 'ROSSI', 'LUCA', 'ROSSI LUCA', 'RSSLCU19C10L736G', 'M', '2019-03-10', 'VENEZIA',
    'VE', 'ITALIA', 'VIA GARIBALDI', '12/B', '30122', 'VENEZIA', 'VE', 1, 'P', 'successivo', '2026-11-20', '2026-11-20',
    '6f1c2a3e-5b4d-4c8e-9a7f-1e2d3c4b5a60', 'BOZZA', 0, 'B', 'PRI01', '1A', 'IC1', 'n', 12398.37, '2027-01-15',
    'BOZZA_1001', 0, 'c7e3b9a1-4f2d-4e6a-8b5c-0d1f2e3a4b5c')
GO

INSERT INTO SN_ISCRIZIONI_PASSWORD (R_UTENTE, PASSWORD, PrimoAccesso) VALUES (1, 'Password1', 0)
GO

INSERT INTO SN_ISCRIZIONI_UTENTI_SERVIZI (R_UTENTE, R_SERVIZIO, INIZIO_SERV, FINE_SERV, LU, MA, ME, GI, VE, AUTONOMO) VALUES
    (1, 1, '2027-09-13', '2028-06-09', 1, 1, 1, 1, 1, 0)
GO

INSERT INTO SN_ISCRIZIONI_MODULO_DICHIARA_ACCEPT (R_UTENTE, R_DICHIARAZIONE, DATA, ACCEPT) VALUES
    (1, 1, '2026-11-20', 1),
    (1, 2, '2026-11-20', 1)
GO
