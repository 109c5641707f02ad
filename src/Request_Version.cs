/*
 * Asks the server for its latest app version over the shared HttpClient and returns either the
 * response body or a short string for what went wrong.
 */
using Android.App;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace OudDozanNew
{
    public class Request_Version
    {
        /// <summary>
        /// Api Get last version
        /// </summary>
        /// <returns></returns>
        public async Task<string> Get_version()
        {
            Uri url = new Uri(SharedPreference.url + "api/AppVersions/GetLastVersion");
            // Clearing the default headers affects every request sent through the shared client,
            // not just this one.
            SharedPreference.client.DefaultRequestHeaders.Clear();
            HttpRequestMessage requestmsg = new HttpRequestMessage(HttpMethod.Get, url);
            try
            {
                using (HttpResponseMessage responsemessage = await SharedPreference.client.SendAsync(requestmsg))
                {
                    if (responsemessage.IsSuccessStatusCode == true)
                        using (HttpContent content = responsemessage.Content)
                        {
                            return await content.ReadAsStringAsync();
                        }
                    else
                    {
                        if (responsemessage.StatusCode == HttpStatusCode.Unauthorized)
                        {
                            // Only Unauthorized gets this code; any other failing status falls
                            // through to the error-body parse below.
                            return "401";
                        }
                        else
                        {
                            using (HttpContent content = responsemessage.Content)
                            {
                                var data = await content.ReadAsStringAsync();
                                var jsonpares = Newtonsoft.Json.Linq.JObject.Parse(data);
                                // Returns the error body's Message field, so callers get the
                                // server's text instead of a status code.
                                return jsonpares["Message"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Network errors, the 25-second timeout, a non-JSON error body and one without
                // Message all end here, so callers get "N".
                return "N";
            }
        
     
        }
    }

    public class DTO_Version
    {
        public int Id { get; set; }
        public string VersionNumber { get; set; }
        public string Link { get; set; }
        public DateTime Date { get; set; }
    }


}
