// Stand-in for UnityEngine.WWW: a real HTTP GET made in the background with HttpClient.
// When the setting WWW_SERVER (environment variable, e.g. http://127.0.0.1:8089) is set, every
// request goes to that address with the same path and query; that is how runs and tests point
// the game's fixed server names at the stand-in server (stubs/GameServer).
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        readonly Task<(string Text, string Error)> request;

        public WWW(string url)
        {
            request = Get(url, cancel.Token);
        }

        public bool isDone
        {
            get { return request.IsCompleted; }
        }

        /// <summary>The body of the reply; empty until done.</summary>
        public string text
        {
            get { return request.IsCompleted ? request.Result.Text : string.Empty; }
        }

        /// <summary>Null on success; a message on failure or a non-2xx reply. Null until done.</summary>
        public string error
        {
            get { return request.IsCompleted ? request.Result.Error : null; }
        }

        public void Dispose()
        {
            cancel.Cancel();
        }

        /// <summary>Form-style escaping, as Unity's: spaces become '+'.</summary>
        public static string EscapeURL(string s)
        {
            return WebUtility.UrlEncode(s);
        }

        static async Task<(string, string)> Get(string url, CancellationToken token)
        {
            try
            {
                string server = Environment.GetEnvironmentVariable("WWW_SERVER");
                if (!string.IsNullOrEmpty(server))
                {
                    url = server.TrimEnd('/') + new Uri(url).PathAndQuery;
                }
                using (HttpResponseMessage reply = await client.GetAsync(url, token))
                {
                    string body = await reply.Content.ReadAsStringAsync(token);
                    if (!reply.IsSuccessStatusCode)
                    {
                        return (body, (int)reply.StatusCode + " " + reply.ReasonPhrase);
                    }
                    return (body, null);
                }
            }
            catch (Exception e)
            {
                return (string.Empty, e.Message);
            }
        }
    }
}
