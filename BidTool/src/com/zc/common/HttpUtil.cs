/*
 * Provides synchronous HTTP GET and form-POST helpers that return the response body decoded as
 * UTF-8. Any exception returns an empty string. This includes a non-success status, which
 * GetResponse raises as a WebException. An empty string therefore covers both an empty body and
 * every failure. Both methods first register a process-wide ServicePointManager certificate
 * callback that accepts a server certificate only when there are no SSL policy errors. Each
 * finally block closes the reader, the stream and the response, then aborts the request.
 */
using System.Net;
using System.IO;
using System.Text;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System;

namespace com.zc.common
{
    class HttpUtil
    {
        /// <summary>
        /// The proxy is disabled, keep-alive is off, and gzip bodies are decompressed. A
        /// ContentType is set even though a GET sends no body.
        /// </summary>
        public static string Get(string Url)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream resStream = null;
            StreamReader sr = null;
            try
            {
                // This runs before the request is created so that the callback is in place for the
                // TLS handshake.
                HttpUtil.SetCertificatePolicy();
                request = (HttpWebRequest)WebRequest.Create(Url);
                request.Proxy = null;
                request.KeepAlive = false;
                request.Method = "GET";
                request.ContentType = "application/json; charset=UTF-8";
                // Only gzip is decoded automatically. A deflate-encoded body would be returned
                // still compressed.
                request.AutomaticDecompression = DecompressionMethods.GZip;
                response = (HttpWebResponse)request.GetResponse();
                resStream = response.GetResponseStream();
                sr = new StreamReader(resStream, Encoding.UTF8);
                string result = sr.ReadToEnd();
                return result;
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (resStream != null)
                {
                    resStream.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
                if (request != null)
                {
                    // Abort runs after the response objects are closed and releases whatever the
                    // request still holds.
                    request.Abort();
                }
            }
        }

        /// <summary>
        /// Data is sent as the form body exactly as given, so the caller must URL-encode it first.
        /// Referer is copied into the request header.
        /// </summary>
        public static string Post(string Url, string Data, string Referer)
        {
            HttpWebRequest req = null;
            HttpWebResponse rsp = null;
            Stream reqStream = null;
            StreamReader sr = null;
            try
            {
                HttpUtil.SetCertificatePolicy();
                req = (HttpWebRequest)WebRequest.Create(Url);
                req.Method = "POST";
                req.Referer = Referer;
                // ContentLength must be the byte count, not the character count. For example,
                // "a=中" is 3 characters but 5 UTF-8 bytes.
                byte[] postData = Encoding.UTF8.GetBytes(Data);
                req.ContentType = "application/x-www-form-urlencoded";
                req.ContentLength = postData.Length;
                reqStream = req.GetRequestStream();
                reqStream.Write(postData, 0, postData.Length);
                rsp = (HttpWebResponse)req.GetResponse();
                sr = new StreamReader(rsp.GetResponseStream(), Encoding.UTF8);
                string result = sr.ReadToEnd();
                return result;
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (reqStream != null)
                {
                    reqStream.Close();
                }
                if (rsp != null)
                {
                    rsp.Close();
                }
                if (req != null)
                {
                    req.Abort();
                }
            }
        }
            
        /// <summary>
        /// The handler is removed before it is added, so repeated calls leave exactly one
        /// registration. Removing a delegate that is not registered has no effect.
        /// </summary>
        public static void SetCertificatePolicy()
        {
            ServicePointManager.ServerCertificateValidationCallback -= RemoteCertificateValidate;
            ServicePointManager.ServerCertificateValidationCallback += RemoteCertificateValidate;
        }

        /// <summary> 
        /// Remote certificate validation. 
        /// </summary>
        private static bool RemoteCertificateValidate(
           object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            // Accepts only when no name-mismatch, chain or missing-certificate error was reported.
            return error == SslPolicyErrors.None;
        }
    }
}
