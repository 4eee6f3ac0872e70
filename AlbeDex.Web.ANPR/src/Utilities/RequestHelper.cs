/*
 * Sends HTTP GET and POST requests with HttpWebRequest and returns the reply body as text. POST
 * catches exceptions and returns them as a failed ResultPOST. When the server sent an error body,
 * POST keeps it in Result, so callers can still parse it.
 */
using AlbeDex.Web.ANPR.Entities;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace AlbeDex.Web.ANPR.Utilities
{
    public static class RequestHelper
    {
        /// <summary>
        /// Returns the body as UTF-8 text. On an HTTP error with a reply it returns the error body,
        /// and with no reply it returns an empty string, so the return value alone does not show
        /// success. Other exception types propagate.
        /// </summary>
        public static string GET(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            try
            {
                using (Stream responseStream = request.GetResponse().GetResponseStream())
                {
                    var reader = new StreamReader(responseStream, Encoding.UTF8);
                    return reader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    using (var stream = ex.Response.GetResponseStream())
                    {
                        var reader = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
                        return reader.ReadToEnd();
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// userName and password add a Basic header only when both are non-empty. An empty
        /// bodyRequest sends ContentLength 0 without opening the request stream.
        /// </summary>
        public static ResultPOST POST(string postUrl, string bodyRequest, string userName, string password, string contentType)
        {
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(postUrl);
                webRequest.Method = "POST";
                webRequest.ContentType = contentType;
                webRequest.PreAuthenticate = true;
                webRequest.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;

                if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
                {
                    // For example, "u" and "p" give "Basic dTpw".
                    webRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password)));
                }

                if (!String.IsNullOrEmpty(bodyRequest))
                {
                    byte[] bodyByteArrayData = Encoding.UTF8.GetBytes(bodyRequest);
                    webRequest.ContentLength = bodyByteArrayData.Length;
                    using (Stream postStream = webRequest.GetRequestStream())
                    {
                        postStream.Write(bodyByteArrayData, 0, bodyByteArrayData.Length);
                    }
                }
                else
                {
                    webRequest.ContentLength = 0;
                }

                using (HttpWebResponse response = (HttpWebResponse)webRequest.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return new ResultPOST { Result = sr.ReadToEnd(), DescrizioneEsito = String.Empty, Esito = true };
                }
                else
                {
                    // GetResponse throws WebException for 4xx and 5xx statuses, so this branch
                    // only sees other non-200 codes. For example, a 204 reply gives
                    // "StatusCode=NoContent descrizione=..." with Result null.
                    return new ResultPOST { Esito = false, DescrizioneEsito = string.Format("StatusCode={0} descrizione={1}", response.StatusCode, response.StatusDescription) };
                }
            }
            catch (WebException ex)
            {
                // No reply at all, as with a refused connection or a timeout: the exception text
                // fills both Result and DescrizioneEsito.
                if (ex.Response == null)
                {
                    return new ResultPOST { Result = ex.ToString(), DescrizioneEsito = ex.ToString(), Esito = false };
                }
                // An HTTP error with a body keeps that body in Result, so callers can parse the
                // server's JSON error.
                using (Stream stream = ex.Response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        return new ResultPOST { Result = sr.ReadToEnd(), DescrizioneEsito = ex.ToString(), Esito = false };
                    }
                }
            }
            catch (Exception ex)
            {
                return new ResultPOST { Result = ex.ToString(), DescrizioneEsito = ex.ToString(), Esito = false };
            }
        }
    }
}
