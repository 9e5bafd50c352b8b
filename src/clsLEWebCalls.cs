/*
 * Sends JSON-accepting HTTP requests with Basic credentials and never throws. Every failure is
 * turned into codes in the Err array, so callers must check Err[0] == "0" rather than catch
 * exceptions. The returned text can be a success body, the body of an HTTP error answer, or empty.
 * GetPosition is an independent helper for finding a character's n-th occurrence.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace TelviVan
{
    public static class clsLEWebCalls
    {
        /// <summary>
        /// Sends one request to the shop with its user and password (HTTP Basic) and returns the
        /// response text. Err[0] is "0" on an HTTP 2xx answer, else the HTTP status code, or for a
        /// failure without an HTTP answer the WebExceptionStatus name; Err[1] holds the message.
        /// </summary>
        public static string WebRequest(string url, string payload, string user, string password, string method, out string[] Err)
        {
            // Err starts as success, so any path that leaves it untouched reports success.
            Err = new string[] { "0", "" };
            string result = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)System.Net.WebRequest.Create(url);
                request.Method = method;
                request.Accept = "application/json";
                // Basic scheme: "user:password" encoded as UTF-8 bytes and then Base64.
                string auth = Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + auth;

                // Only POST and PUT send a body, matched case-insensitively. Other methods ignore
                // payload, and a null payload sends an empty body with ContentLength 0.
                if (method.ToUpper() == "POST" || method.ToUpper() == "PUT")
                {
                    byte[] body = Encoding.UTF8.GetBytes(payload ?? "");
                    request.ContentType = "application/json";
                    request.ContentLength = body.Length;
                    using (Stream rs = request.GetRequestStream())
                    {
                        rs.Write(body, 0, body.Length);
                    }
                }

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    result = sr.ReadToEnd();
                    int code = (int)response.StatusCode;
                    if (code < 200 || code > 299)
                    {
                        Err[0] = code.ToString();
                        Err[1] = response.StatusDescription;
                    }
                }
            }
            catch (WebException ex)
            {
                // HTTP error answers such as 404 arrive here with a response. Their body is still
                // read into result so callers can see the server's message. If that read fails,
                // result stays empty.
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null)
                {
                    Err[0] = ((int)response.StatusCode).ToString();
                    Err[1] = response.StatusDescription;
                    try
                    {
                        using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                        {
                            result = sr.ReadToEnd();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    response.Close();
                }
                else
                {
                    // With no HTTP answer, such as a timeout or a failed name lookup, Err[0] is
                    // the status name, for example "Timeout".
                    Err[0] = ex.Status.ToString();
                    Err[1] = ex.Message;
                }
            }
            catch (Exception ex)
            {
                // Any other failure records the exception type name. For example, a malformed url
                // yields "UriFormatException".
                Err[0] = ex.GetType().Name;
                Err[1] = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Index of the n-th occurrence of character in text, or -1 when there are fewer.
        /// </summary>
        public static int GetPosition(string text, char character, int n)
        {
            // n counts from 1: GetPosition("a,b,c", ',', 2) returns 3. When n is zero or less,
            // count never equals n, so the method returns -1.
            int count = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == character)
                {
                    count++;
                    if (count == n)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
    }
}
