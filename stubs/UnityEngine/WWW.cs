// Stand-in for Unity's WWW (not the engine itself): a plain GET of a URL. This machine reaches no
// network but the game's server that the environment variable BOWHUNTER_SERVER names (e.g.
// http://127.0.0.1:8080): the URL's host is replaced by that address, its path and query kept.
// With the variable unset the request fails as when offline. The request is made when the WWW is
// created and is done when the constructor returns (the host's frames are not real time); a
// coroutine that yields it goes on in the next frame.
using System;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        public const string ServerVariable = "BOWHUNTER_SERVER";
        static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(5) };

        public bool isDone { get; private set; }
        /// <summary>null when the server answered 2xx; otherwise why not.</summary>
        public string error { get; private set; }

        public WWW(string url)
        {
            string server = Environment.GetEnvironmentVariable(ServerVariable);
            try
            {
                if (string.IsNullOrEmpty(server)) throw new HttpRequestException("no network (" + ServerVariable + " is not set)");
                using (var response = client.GetAsync(server.TrimEnd('/') + new Uri(url).PathAndQuery).GetAwaiter().GetResult())
                    if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e) { error = e.Message; }
            isDone = true;
        }
    }
}
