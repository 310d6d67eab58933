/*
 * Helpers for the UI tests: reflection access to private members, a loopback HTTP server that
 * answers every request with one fixed page and records each request line, and a runner that lets
 * code open modal windows while a timer hands each new one to a callback and closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Forms under Mono share one X connection: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace dBidding.Tests
{
    static class Private
    {
        /// <summary>
        /// Lookup is by name alone, so an overloaded method name makes GetMethod throw.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, All).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }
    }

    /// <summary>Serves one page for every request on 127.0.0.1, as a site or as a proxy.</summary>
    sealed class PageServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port; Url reads it back once the listener has
        /// started.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> Requests = new List<string>();

        public PageServer(string page, Encoding encoding)
        {
            listener.Start();
            byte[] body = encoding.GetBytes(page);
            new Thread(() =>
            {
                try
                {
                    while (true)
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream stream = client.GetStream())
                        {
                            var request = new StringBuilder();
                            // Reads byte by byte up to the blank line that ends the headers; any
                            // request body is left unread.
                            while (!request.ToString().Contains("\r\n\r\n"))
                                request.Append((char)stream.ReadByte());
                            // Keeps the request line only; when the server acts as a proxy, this
                            // line carries the full target address.
                            lock (Requests) Requests.Add(request.ToString().Split('\r')[0]);
                            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nConnection: close\r\nContent-Length: " + body.Length + "\r\n\r\n");
                            stream.Write(head, 0, head.Length);
                            stream.Write(body, 0, body.Length);
                        }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public string Url
        {
            get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/"; }
        }

        public void Dispose()
        {
            // The serving thread is a background one, so it never keeps the process alive, even if
            // its loop stays blocked.
            listener.Stop();
        }
    }

    static class Modal
    {
        /// <summary>
        /// Runs show, which may open modal windows, and hands each new window to answer (or
        /// closes it) half a second after it appears. Returns the windows seen.
        /// </summary>
        public static List<Form> Run(Action show, Action<Form> answer = null)
        {
            // Windows that are already open are excluded, so only the windows that show opens are
            // handled.
            var before = Application.OpenForms.Cast<Form>().ToList();
            var seen = new List<Form>();
            // A Forms timer ticks through the UI message loop, which a modal dialog keeps pumping,
            // so Tick still runs while show is blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 500 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Except(before).Except(seen).ToList())
                {
                    seen.Add(form);
                    if (answer != null)
                        answer(form);
                    // answer may already have closed the window, for example by clicking OK.
                    if (form.Visible)
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
