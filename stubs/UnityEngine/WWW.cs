// Stands in for the Unity engine: WWW, an HTTP GET/POST (or file:// read) that a coroutine can wait for.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient();
        readonly Task task;
        byte[] data;
        string err;

        public WWW(string url) : this(url, null)
        {
        }

        // With post data it is a form POST, as in Unity.
        public WWW(string url, byte[] postData)
        {
            task = Fetch(url, postData);
        }

        async Task Fetch(string url, byte[] post)
        {
            try
            {
                if (url.StartsWith("file://"))
                {
                    data = await File.ReadAllBytesAsync(new Uri(url).LocalPath);
                    return;
                }
                var content = post == null ? null : new ByteArrayContent(post) { Headers = { { "Content-Type", "application/x-www-form-urlencoded" } } };
                HttpResponseMessage r = await (post == null ? http.GetAsync(url) : http.PostAsync(url, content));
                data = await r.Content.ReadAsByteArrayAsync();
                if (!r.IsSuccessStatusCode)
                {
                    err = (int)r.StatusCode + " " + r.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                err = e.Message;
            }
        }

        public bool isDone { get { return task.IsCompleted; } }

        public string error { get { return err; } }

        public byte[] bytes { get { return data; } }

        public string text { get { return data == null ? "" : Encoding.UTF8.GetString(data); } }

        /// <summary>
        /// Does nothing in this stub: the fetch goes on, whereas Unity's Dispose aborts a request
        /// that is still running.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
