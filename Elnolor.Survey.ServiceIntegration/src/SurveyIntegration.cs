/*
 * Builds an HTML fragment that loads a survey runner script and its stylesheets for a tenant, and
 * holds helpers for encoding strings and encrypting query values. GetPlugIn trims the last path
 * segment from the tenant URL to find where assets are served. It then packs the tenant URL,
 * execution key and test flag into a Base64 token and writes that token and the other settings as
 * attributes of the script tag. SecurityHelper offers a Base64 round trip, which GetPlugIn uses,
 * and a password-derived AES encrypt and decrypt pair for query strings.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Elnolor.Survey.ServiceIntegration
{
    public static class SurveyIntegration
    {
        private static string RemoveTenantFromUrl(string TenantBaseUrl)
        {
            string ret = "";
            var sp = TenantBaseUrl.Split('/');
            for (int i = 0; i < sp.Length - 1; i++)
            {
                if (i > 0)
                    ret += "/";
                ret += sp[i];
            }
            return ret;
        }

        public static string GetPlugIn(string TenantBaseUrl, string ReturnUrl, Guid QuestionarioGUID, string ExecutionKey, bool isTest = false)
        {
            string ret;
            string srcBaseUrl = RemoveTenantFromUrl(TenantBaseUrl);

            string rurl;      /// url di redirect dopo che termina la reponse
            rurl = ReturnUrl;


            string k;
            // Values are joined without escaping and isTest renders as True or False, giving
            // baseUrl=...&exekey=...&istest=False before Base64 encoding.
            var opt = "baseUrl=" + TenantBaseUrl + "&exekey=" + ExecutionKey + "&istest=" + isTest.ToString();
            k = SecurityHelper.GetEncodedString(opt);

            ret = "";
            ret += "<link rel=\"stylesheet\" href=\"" + srcBaseUrl + "/SurveyRunner/css/siteV1.css?version=3\">\n";
            ret += "<link rel=\"stylesheet\" href=\"" + srcBaseUrl + "/lib/survey-core/mui.css?version=3\">\n";
            ret += "<script src=\"https://kit.fontawesome.com/YOUR_FONTAWESOME_KIT_ID.js\" crossorigin=\"anonymous\"></script>\n";
            ret += "<script src=\"//unpkg.com/@ungap/custom-elements\"></script>\n";
            // Assets load from the trimmed srcBaseUrl while burl keeps the full tenant URL; the
            // Guid is written in its default hyphenated form.
            ret += "<script id=\"survey-snippet\" src=\"" + srcBaseUrl + "/lib/survey-core/survey-runner.v1.js?version=7\" burl=\"" + TenantBaseUrl + "\" rurl=\"" + rurl + "\" qguid=\"" + QuestionarioGUID.ToString() + "\" k=\"" + k + "\"></script>\n";
            return ret;
        }

        public static class SecurityHelper
        {
            /// <summary>
            /// UTF-8 then Base64, so any string round-trips through GetDecodedString; this is
            /// encoding only, and anyone holding the token can read it back.
            /// </summary>
            public static string GetEncodedString(string inputString)
            {
                byte[] byt = System.Text.Encoding.UTF8.GetBytes(inputString);
                return Convert.ToBase64String(byt);
            }

            //DESCODIFICA DATA FROM STRING
            public static string GetDecodedString(string inputString)
            {
                // Throws FormatException when the input is not valid Base64.
                byte[] byt = Convert.FromBase64String(inputString);
                return System.Text.Encoding.UTF8.GetString(byt);
            }



            public static string EncryptQueryString(string inputText, string key, string salt)
            {
                byte[] bytesBuff = Encoding.UTF8.GetBytes(inputText);
                using (RijndaelManaged aes = new RijndaelManaged())
                {
                    // The first GetBytes call yields the 32-byte key and the next the 16-byte IV
                    // from the same derivation stream, so DecryptQueryString must use the same
                    // key, salt and call order to get matching values.
                    PasswordDeriveBytes crypto = new PasswordDeriveBytes(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(salt));

                    using (ICryptoTransform cryptoTransform = aes.CreateEncryptor(crypto.GetBytes(32), crypto.GetBytes(16)))
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (CryptoStream cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Write))
                            {
                                cs.Write(bytesBuff, 0, bytesBuff.Length);
                                cs.FlushFinalBlock();
                                // The Base64 result is URL-encoded, so a value taken back must be
                                // URL-decoded before DecryptQueryString, which parses Base64
                                // directly.
                                return System.Web.HttpUtility.UrlEncode(Convert.ToBase64String(ms.ToArray()));
                            }
                        }
                    }
                }
            }

            public static string DecryptQueryString(string inputText, string key, string salt)
            {
                byte[] bytesBuff = Convert.FromBase64String(inputText);
                PasswordDeriveBytes crypto = new PasswordDeriveBytes(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(salt));
                using (RijndaelManaged aes = new RijndaelManaged())
                {
                    using (ICryptoTransform cryptoTransform = aes.CreateDecryptor(crypto.GetBytes(32), crypto.GetBytes(16)))
                    {
                        using (MemoryStream ms = new MemoryStream(bytesBuff))
                        {
                            using (CryptoStream cs = new CryptoStream(ms, cryptoTransform, CryptoStreamMode.Read))
                            {
                                // Padded ciphertext is never shorter than its plaintext, so a
                                // buffer of the ciphertext length holds the result; the loop keeps
                                // reading because CryptoStream can return fewer bytes than asked.
                                byte[] decryptedBytes = new byte[bytesBuff.Length];
                                int totalRead = 0;
                                int read;
                                while ((read = cs.Read(decryptedBytes, totalRead, decryptedBytes.Length - totalRead)) > 0)
                                    totalRead += read;
                                return Encoding.UTF8.GetString(decryptedBytes, 0, totalRead);
                            }
                        }
                    }
                }
            }
        }
    }
}
