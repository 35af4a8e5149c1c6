// Stand-in for Unity's web requests (UnityWebRequest and the older WWW): real HTTP GETs through
// System.Net.Http that a coroutine waits on.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation { }

    public class UnityWebRequest
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError }

        /// <summary>
        /// One shared client gives up after 10 s, unlike Unity, where a request has no timeout
        /// unless one is set.
        /// </summary>
        internal static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly string url;
        public Result result { get; private set; } = Result.InProgress;
        public string error { get; private set; }
        internal byte[] data;

        public UnityWebRequest(string url) { this.url = url; }

        /// <summary>Unity frees native buffers here; this stand-in holds none.</summary>
        public void Dispose() { }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation();
            // The GET runs on a thread-pool task that sets result, error and isDone from that
            // thread, unlike Unity, which completes requests on the main thread.
            Task.Run(async () =>
            {
                try
                {
                    using var response = await client.GetAsync(url);
                    data = await response.Content.ReadAsByteArrayAsync();
                    if (response.IsSuccessStatusCode) result = Result.Success;
                    else
                    {
                        error = $"HTTP/1.1 {(int)response.StatusCode} {response.ReasonPhrase}";
                        result = Result.ProtocolError;
                    }
                }
                catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is InvalidOperationException)
                {
                    error = e.Message;
                    result = Result.ConnectionError;
                }
                operation.isDone = true;
            });
            return operation;
        }
    }
}

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly Networking.UnityWebRequest request;
        readonly AsyncOperation operation;

        public WWW(string url)
        {
            request = new Networking.UnityWebRequest(url);
            operation = request.SendWebRequest();
        }

        public override bool keepWaiting => !operation.isDone;
        public byte[] bytes => request.data ?? new byte[0];
        public string error => request.result == Networking.UnityWebRequest.Result.Success ? null : request.error;
        public void Dispose() { }
    }
}
