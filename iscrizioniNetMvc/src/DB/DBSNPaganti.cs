using iscrizioniNetMvc.Models;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace iscrizioniNetMvc.DB
{
    public static class DBSNPaganti
    {
        private const string CampiIscrizioni = "codice,nome,cognome,codice_fiscale,indirizzo,civico,cap,citta,provincia,CITTA_NATALE_PAGANTE,PROVINCIA_NASCITA,sesso,data_nascita,telefono,cellulare,email,CARTA_IDENTITA,SMS_ATTIVO,SCAD_DOCUMENTO";
        private const string CampiSN = "codice,nome,cognome,codice_fiscale,indirizzo,civico,cap,citta,provincia,CITTA_NATALE,PROVINCIA_NATALE,sesso,data_nascita,telefono,cellulare,email";

        // pagante dell'iscrizione: dal codice fiscale del pagante o, se vuoto, da quello dell'alunno
        private const string WherePagante = " from sn_iscrizioni_paganti where (@CF_PAGANTE <> '' AND codice_fiscale = @CF_PAGANTE) OR (@CF_PAGANTE = '' AND codice IN (SELECT r_pagante FROM sn_iscrizioni_utenti WHERE codice_fiscale = @CF))";

        public static ModuloPAGANT001Models getModuloPAGANT001Models(string codiceFiscale, string moduloAttivo, string codiceFiscalePagante)
        {
            var r = Leggi("SELECT " + CampiIscrizioni + WherePagante, codiceFiscale, codiceFiscalePagante);
            if (r == null) return new ModuloPAGANT001Models { moduloAttivo = moduloAttivo };
            var model = new ModuloPAGANT001Models { CODICE = int.Parse(r[0]), nome = r[1], cognome = r[2], codiceFiscale = r[3], indirizzo = r[4], civico = r[5], cap = r[6], citta = r[7], provincia = r[8], luogoNascita = r[9], provinciaNascita = r[10], sesso = r[11], dataNascita = r[12], telefono = r[13], cellulare = r[14], email = r[15], cartaID = r[16] };
            model.moduloAttivo = moduloAttivo;
            return model;
        }

        public static ModuloPAGANT002Models getModuloPAGANT002Models(string codiceFiscale, string moduloAttivo, string codiceFiscalePagante)
        {
            var r = Leggi("SELECT " + CampiIscrizioni + WherePagante, codiceFiscale, codiceFiscalePagante);
            if (r == null) return new ModuloPAGANT002Models { moduloAttivo = moduloAttivo };
            var model = new ModuloPAGANT002Models { CODICE = int.Parse(r[0]), nome = r[1], cognome = r[2], codiceFiscale = r[3], indirizzo = r[4], civico = r[5], cap = r[6], citta = r[7], provincia = r[8], luogoNascita = r[9], provinciaNascita = r[10], sesso = r[11], dataNascita = r[12], telefono = r[13], cellulare = r[14], email = r[15], smsAttivo = r[17] == "" ? "false" : r[17].ToLower() };
            model.moduloAttivo = moduloAttivo;
            return model;
        }

        public static ModuloPAGANT004Models getModuloPAGANT004Models(string codiceFiscale, string moduloAttivo, string codiceFiscalePagante)
        {
            var r = Leggi("SELECT " + CampiIscrizioni + WherePagante, codiceFiscale, codiceFiscalePagante);
            if (r == null) return new ModuloPAGANT004Models { moduloAttivo = moduloAttivo };
            var model = new ModuloPAGANT004Models { CODICE = int.Parse(r[0]), nome = r[1], cognome = r[2], codiceFiscale = r[3], indirizzo = r[4], civico = r[5], cap = r[6], citta = r[7], provincia = r[8], luogoNascita = r[9], provinciaNascita = r[10], sesso = r[11], dataNascita = r[12], telefono = r[13], cellulare = r[14], email = r[15], scadenzaDocumento = r[18] };
            model.moduloAttivo = moduloAttivo;
            return model;
        }

        // pagante già in anagrafica SchoolNet (SN_PAGANTI), dal suo codice
        public static ModuloPAGANT001Models getModuloPAGANT001ModelsPGC(string codicePagante, string moduloAttivo = "block")
        {
            var r = Leggi("SELECT " + CampiSN + " from sn_paganti where codice = @CF", codicePagante, "");
            if (r == null) return new ModuloPAGANT001Models { moduloAttivo = moduloAttivo };
            return new ModuloPAGANT001Models { CODICE = int.Parse(r[0]), nome = r[1], cognome = r[2], codiceFiscale = r[3], indirizzo = r[4], civico = r[5], cap = r[6], citta = r[7], provincia = r[8], luogoNascita = r[9], provinciaNascita = r[10], sesso = r[11], dataNascita = r[12], telefono = r[13], cellulare = r[14], email = r[15], moduloAttivo = moduloAttivo };
        }

        public static ModuloPAGANT002Models getModuloPAGANT002ModelsPGC(string codicePagante, string moduloAttivo = "block")
        {
            var r = Leggi("SELECT " + CampiSN + " from sn_paganti where codice = @CF", codicePagante, "");
            if (r == null) return new ModuloPAGANT002Models { moduloAttivo = moduloAttivo };
            return new ModuloPAGANT002Models { CODICE = int.Parse(r[0]), nome = r[1], cognome = r[2], codiceFiscale = r[3], indirizzo = r[4], civico = r[5], cap = r[6], citta = r[7], provincia = r[8], luogoNascita = r[9], provinciaNascita = r[10], sesso = r[11], dataNascita = r[12], telefono = r[13], cellulare = r[14], email = r[15], moduloAttivo = moduloAttivo };
        }

        public static ModuloPAGANT004Models getModuloPAGANT004ModelsPGC(string codicePagante, string moduloAttivo = "block")
        {
            var r = Leggi("SELECT " + CampiSN + " from sn_paganti where codice = @CF", codicePagante, "");
            if (r == null) return new ModuloPAGANT004Models { moduloAttivo = moduloAttivo };
            return new ModuloPAGANT004Models { CODICE = int.Parse(r[0]), nome = r[1], cognome = r[2], codiceFiscale = r[3], indirizzo = r[4], civico = r[5], cap = r[6], citta = r[7], provincia = r[8], luogoNascita = r[9], provinciaNascita = r[10], sesso = r[11], dataNascita = r[12], telefono = r[13], cellulare = r[14], email = r[15], moduloAttivo = moduloAttivo };
        }

        public static ModuloPAGAME001Models getModuloPAGAME001Models(string codiceFiscale, string moduloAttivo, string codiceFiscalePagante)
        {
            var r = Leggi("SELECT RID,ABI,CAB,CIN,CC,IBAN" + WherePagante, codiceFiscale, codiceFiscalePagante);
            if (r == null) return null;
            return new ModuloPAGAME001Models { RID = r[0] != "" && bool.Parse(r[0]), ABI = r[1], CAB = r[2], CIN = r[3], contoCorrente = r[4], IBAN = r[5], moduloAttivo = moduloAttivo };
        }

        public static ModuloPAGAME005Models getModuloPAGAME005Models(string codiceFiscale, string moduloAttivo, string codiceFiscalePagante)
        {
            var r = Leggi("SELECT RID,MAV,ABI,CAB,CIN,CC,IBAN" + WherePagante, codiceFiscale, codiceFiscalePagante);
            if (r == null) return null;
            return new ModuloPAGAME005Models { RID = r[0], MAV = r[1], ABI = r[2], CAB = r[3], CIN = r[4], contoCorrente = r[5], IBAN = r[6], moduloAttivo = moduloAttivo };
        }

        public static ModuloPAGAME006Models getModuloPAGAME006Models(string codiceFiscale, string moduloAttivo, string codiceFiscalePagante)
        {
            var r = Leggi("SELECT RID,SDD_IS_INTEST,SDD_NOME,SDD_COGNOME,SDD_CODFISC,SDD_INDIRIZZO,SDD_CAP,SDD_CITTA,SDD_PROVINCIA,SDD_PAESE,SDD_TELEFONO,SDD_EMAIL,SDD_BANCA,SDD_AGENZIA,IBAN,SDD_BIC" + WherePagante, codiceFiscale, codiceFiscalePagante);
            if (r == null) return null;
            return new ModuloPAGAME006Models { RID = r[0] != "" && bool.Parse(r[0]), isIntestatario = r[1] != "" && bool.Parse(r[1]), nomeIntest = r[2], cognomeIntest = r[3], codFisc = r[4], indirizzo = r[5], cap = r[6], citta = r[7], provincia = r[8], paese = r[9], telefono = r[10], email = r[11], banca = r[12], agenzia = r[13], IBAN = r[14], BIC = r[15], moduloAttivo = moduloAttivo };
        }

        // codice del pagante nelle iscrizioni (0 se assente), cercato per codice fiscale o per codice
        public static int getPagantePresenteInIscrizioni(string valore, bool perCodice = false)
        {
            var r = Leggi("SELECT codice from sn_iscrizioni_paganti where " + (perCodice ? "codice" : "codice_fiscale") + " = @CF", valore, "");
            return r == null ? 0 : int.Parse(r[0]);
        }

        // codice del pagante in anagrafica SchoolNet: 0 se assente, -1 se il codice fiscale è su più paganti
        public static int getPagantePresenteInSN(string codiceFiscale)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand("SELECT codice from sn_paganti where codice_fiscale = @CF", conn))
            {
                cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? "");
                conn.Open();
                int codice = 0, righe = 0;
                using (var r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        codice = int.Parse(r[0].ToString());
                        righe++;
                    }
                }
                if (righe > 1)
                {
                    DBGNC.writeLog("Pagante " + codiceFiscale + " presente " + righe + " volte in SN_PAGANTI");
                    return -1;
                }
                return codice;
            }
        }

        // pagante dell'alunno con questo codice fiscale (0 se assente)
        public static int getCodicePagante(string codiceFiscale)
        {
            var r = Leggi("SELECT r_pagante from sn_iscrizioni_utenti where codice_fiscale = @CF", codiceFiscale, "");
            return r == null || r[0] == "" ? 0 : int.Parse(r[0]);
        }

        public static string getCFPaganteDaCFUtente(string codiceFiscale)
        {
            var r = Leggi("SELECT codice_fiscale" + WherePagante, codiceFiscale, "");
            return r == null ? "" : r[0];
        }

        public static bool insertModulPAGANT001(ModuloPAGANT001Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            return Comando(@"INSERT INTO SN_ISCRIZIONI_PAGANTI (CODICE, COGNOME, NOME, NOME_COMPLETO, CODICE_FISCALE, INDIRIZZO, CIVICO, CAP, CITTA, PROVINCIA, CITTA_NATALE_PAGANTE, PROVINCIA_NASCITA, SESSO, DATA_NASCITA, TELEFONO, CELLULARE, EMAIL, CARTA_IDENTITA)
                VALUES (@CODICE, @COGNOME, @NOME, @NOME_COMPLETO, @CF, @INDIRIZZO, @CIVICO, @CAP, @CITTA, @PROVINCIA, @CITTA_NATALE, @PROVINCIA_NASCITA, @SESSO, @DATA_NASCITA, @TELEFONO, @CELLULARE, @EMAIL, @CARTA_IDENTITA)",
                model.CODICE, model.cognome, model.nome, model.codiceFiscale, model.indirizzo, model.civico, model.cap, model.citta, model.provincia, model.luogoNascita, model.provinciaNascita, model.sesso, model.dataNascita, model.telefono, model.cellulare, model.email,
                "@CARTA_IDENTITA", model.cartaID, out command, connection, trans);
        }

        public static bool updateModulPAGANT001(ModuloPAGANT001Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            return Comando(@"UPDATE SN_ISCRIZIONI_PAGANTI SET COGNOME = @COGNOME, NOME = @NOME, NOME_COMPLETO = @NOME_COMPLETO, CODICE_FISCALE = @CF, INDIRIZZO = @INDIRIZZO, CIVICO = @CIVICO, CAP = @CAP, CITTA = @CITTA, PROVINCIA = @PROVINCIA,
                CITTA_NATALE_PAGANTE = @CITTA_NATALE, PROVINCIA_NASCITA = @PROVINCIA_NASCITA, SESSO = @SESSO, DATA_NASCITA = @DATA_NASCITA, TELEFONO = @TELEFONO, CELLULARE = @CELLULARE, EMAIL = @EMAIL, CARTA_IDENTITA = @CARTA_IDENTITA WHERE CODICE = @CODICE",
                model.CODICE, model.cognome, model.nome, model.codiceFiscale, model.indirizzo, model.civico, model.cap, model.citta, model.provincia, model.luogoNascita, model.provinciaNascita, model.sesso, model.dataNascita, model.telefono, model.cellulare, model.email,
                "@CARTA_IDENTITA", model.cartaID, out command, connection, trans);
        }

        public static bool insertModulPAGANT002(ModuloPAGANT002Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            return Comando(@"INSERT INTO SN_ISCRIZIONI_PAGANTI (CODICE, COGNOME, NOME, NOME_COMPLETO, CODICE_FISCALE, INDIRIZZO, CIVICO, CAP, CITTA, PROVINCIA, CITTA_NATALE_PAGANTE, PROVINCIA_NASCITA, SESSO, DATA_NASCITA, TELEFONO, CELLULARE, EMAIL, SMS_ATTIVO)
                VALUES (@CODICE, @COGNOME, @NOME, @NOME_COMPLETO, @CF, @INDIRIZZO, @CIVICO, @CAP, @CITTA, @PROVINCIA, @CITTA_NATALE, @PROVINCIA_NASCITA, @SESSO, @DATA_NASCITA, @TELEFONO, @CELLULARE, @EMAIL, @SMS_ATTIVO)",
                model.CODICE, model.cognome, model.nome, model.codiceFiscale, model.indirizzo, model.civico, model.cap, model.citta, model.provincia, model.luogoNascita, model.provinciaNascita, model.sesso, model.dataNascita, model.telefono, model.cellulare, model.email,
                "@SMS_ATTIVO", SmsAttivo(model.smsAttivo), out command, connection, trans);
        }

        public static bool updateModulPAGANT002(ModuloPAGANT002Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            return Comando(@"UPDATE SN_ISCRIZIONI_PAGANTI SET COGNOME = @COGNOME, NOME = @NOME, NOME_COMPLETO = @NOME_COMPLETO, CODICE_FISCALE = @CF, INDIRIZZO = @INDIRIZZO, CIVICO = @CIVICO, CAP = @CAP, CITTA = @CITTA, PROVINCIA = @PROVINCIA,
                CITTA_NATALE_PAGANTE = @CITTA_NATALE, PROVINCIA_NASCITA = @PROVINCIA_NASCITA, SESSO = @SESSO, DATA_NASCITA = @DATA_NASCITA, TELEFONO = @TELEFONO, CELLULARE = @CELLULARE, EMAIL = @EMAIL, SMS_ATTIVO = @SMS_ATTIVO WHERE CODICE = @CODICE",
                model.CODICE, model.cognome, model.nome, model.codiceFiscale, model.indirizzo, model.civico, model.cap, model.citta, model.provincia, model.luogoNascita, model.provinciaNascita, model.sesso, model.dataNascita, model.telefono, model.cellulare, model.email,
                "@SMS_ATTIVO", SmsAttivo(model.smsAttivo), out command, connection, trans);
        }

        public static bool insertModulPAGANT004(ModuloPAGANT004Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            return Comando(@"INSERT INTO SN_ISCRIZIONI_PAGANTI (CODICE, COGNOME, NOME, NOME_COMPLETO, CODICE_FISCALE, INDIRIZZO, CIVICO, CAP, CITTA, PROVINCIA, CITTA_NATALE_PAGANTE, PROVINCIA_NASCITA, SESSO, DATA_NASCITA, TELEFONO, CELLULARE, EMAIL, SCAD_DOCUMENTO)
                VALUES (@CODICE, @COGNOME, @NOME, @NOME_COMPLETO, @CF, @INDIRIZZO, @CIVICO, @CAP, @CITTA, @PROVINCIA, @CITTA_NATALE, @PROVINCIA_NASCITA, @SESSO, @DATA_NASCITA, @TELEFONO, @CELLULARE, @EMAIL, @SCAD_DOCUMENTO)",
                model.CODICE, model.cognome, model.nome, model.codiceFiscale, model.indirizzo, model.civico, model.cap, model.citta, model.provincia, model.luogoNascita, model.provinciaNascita, model.sesso, model.dataNascita, model.telefono, model.cellulare, model.email,
                "@SCAD_DOCUMENTO", string.IsNullOrEmpty(model.scadenzaDocumento) ? (object)DBNull.Value : model.scadenzaDocumento, out command, connection, trans);
        }

        public static bool updateModulPAGANT004(ModuloPAGANT004Models model, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            return Comando(@"UPDATE SN_ISCRIZIONI_PAGANTI SET COGNOME = @COGNOME, NOME = @NOME, NOME_COMPLETO = @NOME_COMPLETO, CODICE_FISCALE = @CF, INDIRIZZO = @INDIRIZZO, CIVICO = @CIVICO, CAP = @CAP, CITTA = @CITTA, PROVINCIA = @PROVINCIA,
                CITTA_NATALE_PAGANTE = @CITTA_NATALE, PROVINCIA_NASCITA = @PROVINCIA_NASCITA, SESSO = @SESSO, DATA_NASCITA = @DATA_NASCITA, TELEFONO = @TELEFONO, CELLULARE = @CELLULARE, EMAIL = @EMAIL, SCAD_DOCUMENTO = @SCAD_DOCUMENTO WHERE CODICE = @CODICE",
                model.CODICE, model.cognome, model.nome, model.codiceFiscale, model.indirizzo, model.civico, model.cap, model.citta, model.provincia, model.luogoNascita, model.provinciaNascita, model.sesso, model.dataNascita, model.telefono, model.cellulare, model.email,
                "@SCAD_DOCUMENTO", string.IsNullOrEmpty(model.scadenzaDocumento) ? (object)DBNull.Value : model.scadenzaDocumento, out command, connection, trans);
        }

        public static bool updateModulPAGAME001(ModuloPAGAME001Models model, int codicePagante, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                command = new SqlCommand("UPDATE SN_ISCRIZIONI_PAGANTI SET RID = @RID, ABI = @ABI, CAB = @CAB, CIN = @CIN, CC = @CC, IBAN = @IBAN WHERE CODICE = @CODICE", connection, trans);
                command.Parameters.Add(new SqlParameter("@RID", model.RID));
                command.Parameters.Add(new SqlParameter("@ABI", model.ABI ?? ""));
                command.Parameters.Add(new SqlParameter("@CAB", model.CAB ?? ""));
                command.Parameters.Add(new SqlParameter("@CIN", model.CIN ?? ""));
                command.Parameters.Add(new SqlParameter("@CC", model.contoCorrente ?? ""));
                command.Parameters.Add(new SqlParameter("@IBAN", model.IBAN ?? ""));
                command.Parameters.Add(new SqlParameter("@CODICE", codicePagante));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }
            return true;
        }

        public static bool updateModulPAGAME005(ModuloPAGAME005Models model, int codicePagante, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                command = new SqlCommand("UPDATE SN_ISCRIZIONI_PAGANTI SET RID = @RID, MAV = @MAV, ABI = @ABI, CAB = @CAB, CIN = @CIN, CC = @CC, IBAN = @IBAN WHERE CODICE = @CODICE", connection, trans);
                command.Parameters.Add(new SqlParameter("@RID", Flag(model.RID)));
                command.Parameters.Add(new SqlParameter("@MAV", Flag(model.MAV)));
                command.Parameters.Add(new SqlParameter("@ABI", model.ABI ?? ""));
                command.Parameters.Add(new SqlParameter("@CAB", model.CAB ?? ""));
                command.Parameters.Add(new SqlParameter("@CIN", model.CIN ?? ""));
                command.Parameters.Add(new SqlParameter("@CC", model.contoCorrente ?? ""));
                command.Parameters.Add(new SqlParameter("@IBAN", model.IBAN ?? ""));
                command.Parameters.Add(new SqlParameter("@CODICE", codicePagante));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }
            return true;
        }

        public static bool updateModuloPAGAME006(ModuloPAGAME006Models model, int codicePagante, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                command = new SqlCommand(@"UPDATE SN_ISCRIZIONI_PAGANTI SET RID = @RID, SDD_IS_INTEST = @SDD_IS_INTEST, SDD_NOME = @SDD_NOME, SDD_COGNOME = @SDD_COGNOME, SDD_CODFISC = @SDD_CODFISC, SDD_INDIRIZZO = @SDD_INDIRIZZO,
                    SDD_CAP = @SDD_CAP, SDD_CITTA = @SDD_CITTA, SDD_PROVINCIA = @SDD_PROVINCIA, SDD_PAESE = @SDD_PAESE, SDD_TELEFONO = @SDD_TELEFONO, SDD_EMAIL = @SDD_EMAIL, SDD_BANCA = @SDD_BANCA, SDD_AGENZIA = @SDD_AGENZIA,
                    IBAN = @IBAN, SDD_BIC = @SDD_BIC WHERE CODICE = @CODICE", connection, trans);
                command.Parameters.Add(new SqlParameter("@RID", model.RID));
                command.Parameters.Add(new SqlParameter("@SDD_IS_INTEST", model.isIntestatario));
                command.Parameters.Add(new SqlParameter("@SDD_NOME", model.nomeIntest ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_COGNOME", model.cognomeIntest ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_CODFISC", model.codFisc ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_INDIRIZZO", model.indirizzo ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_CAP", model.cap ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_CITTA", model.citta ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_PROVINCIA", model.provincia ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_PAESE", model.paese ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_TELEFONO", model.telefono ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_EMAIL", model.email ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_BANCA", model.banca ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_AGENZIA", model.agenzia ?? ""));
                command.Parameters.Add(new SqlParameter("@IBAN", model.IBAN ?? ""));
                command.Parameters.Add(new SqlParameter("@SDD_BIC", model.BIC ?? ""));
                command.Parameters.Add(new SqlParameter("@CODICE", codicePagante));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }
            return true;
        }

        private static bool Flag(string valore)
        {
            return valore != null && (valore.ToLower() == "true" || valore.ToLower() == "on" || valore == "1");
        }

        private static bool SmsAttivo(string valore)
        {
            return Flag(valore);
        }

        private static bool Comando(string sql, int codice, string cognome, string nome, string codiceFiscale, string indirizzo, string civico, string cap, string citta, string provincia,
            string luogoNascita, string provinciaNascita, string sesso, string dataNascita, string telefono, string cellulare, string email,
            string nomeCampoModulo, object valoreCampoModulo, out SqlCommand command, SqlConnection connection, SqlTransaction trans)
        {
            try
            {
                command = new SqlCommand(sql, connection, trans);
                command.Parameters.Add(new SqlParameter("@CODICE", codice));
                command.Parameters.Add(new SqlParameter("@COGNOME", cognome ?? ""));
                command.Parameters.Add(new SqlParameter("@NOME", nome ?? ""));
                command.Parameters.Add(new SqlParameter("@NOME_COMPLETO", cognome + " " + nome));
                command.Parameters.Add(new SqlParameter("@CF", (codiceFiscale ?? "").ToUpper()));
                command.Parameters.Add(new SqlParameter("@INDIRIZZO", indirizzo ?? ""));
                command.Parameters.Add(new SqlParameter("@CIVICO", civico ?? ""));
                command.Parameters.Add(new SqlParameter("@CAP", cap ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA", citta ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA", provincia ?? ""));
                command.Parameters.Add(new SqlParameter("@CITTA_NATALE", luogoNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@PROVINCIA_NASCITA", provinciaNascita ?? ""));
                command.Parameters.Add(new SqlParameter("@SESSO", sesso ?? ""));
                command.Parameters.Add(new SqlParameter("@DATA_NASCITA", string.IsNullOrEmpty(dataNascita) ? (object)DBNull.Value : dataNascita));
                command.Parameters.Add(new SqlParameter("@TELEFONO", telefono ?? ""));
                command.Parameters.Add(new SqlParameter("@CELLULARE", cellulare ?? ""));
                command.Parameters.Add(new SqlParameter("@EMAIL", email ?? ""));
                command.Parameters.Add(new SqlParameter(nomeCampoModulo, valoreCampoModulo ?? ""));
            }
            catch (Exception e)
            {
                command = null;
                return false;
            }
            return true;
        }

        // prima riga del risultato come testi (date in gg/mm/aaaa), null se non c'è
        private static string[] Leggi(string sql, string codiceFiscale, string codiceFiscalePagante)
        {
            using (var conn = new SqlConnection(ConfigurationHelper.getParams("connectionTo")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue("@CF", (object)codiceFiscale ?? "");
                cmd.Parameters.AddWithValue("@CF_PAGANTE", (object)codiceFiscalePagante ?? "");
                conn.Open();
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        return null;
                    var valori = new string[r.FieldCount];
                    for (int i = 0; i < r.FieldCount; i++)
                        valori[i] = r[i] == DBNull.Value ? "" : r[i] is DateTime data ? data.ToShortDateString() : r[i].ToString();
                    return valori;
                }
            }
        }
    }
}
