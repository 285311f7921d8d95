using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using KiteDotNet.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KiteDotNet.Tests
{
    /// <summary>
    /// A web server on 127.0.0.1 for the tests. Every path answers with a page titled with the
    /// path, unless Pages holds another answer for it. It is also the web proxy of the test run,
    /// so the addresses the program names (the search address) reach it and no outside host.
    /// </summary>
    public sealed class PageServer
    {
        public static readonly PageServer Instance = new PageServer();

        public readonly Dictionary<string, KeyValuePair<string, byte[]>> Pages = new Dictionary<string, KeyValuePair<string, byte[]>>();
        public readonly List<string> Requests = new List<string>();
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        private PageServer()
        {
            this.listener.Start();
            new Thread(this.Serve) { IsBackground = true }.Start();
            WebRequest.DefaultWebProxy = new WebProxy(this.Url(""));
        }

        public string Url(string path)
        {
            return "http://127.0.0.1:" + ((IPEndPoint)this.listener.LocalEndpoint).Port + "/" + path;
        }

        public void Page(string path, string html, string contentType = "text/html; charset=utf-8", Encoding encoding = null)
        {
            lock (this.Pages)
                this.Pages[path] = new KeyValuePair<string, byte[]>(contentType, (encoding ?? Encoding.UTF8).GetBytes(html));
        }

        private void Serve()
        {
            while (true)
            {
                using (TcpClient client = this.listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string target = (reader.ReadLine() ?? "").Split(' ').ElementAtOrDefault(1) ?? "";
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    string path = target.StartsWith("http://") ? target : target.TrimStart('/');
                    if (path.StartsWith("slow"))
                        Thread.Sleep(1500);
                    KeyValuePair<string, byte[]> page;
                    lock (this.Pages)
                    {
                        this.Requests.Add(target);
                        if (!this.Pages.TryGetValue(path, out page))
                            page = new KeyValuePair<string, byte[]>("text/html", Encoding.UTF8.GetBytes("<html><head><title>" + path + "</title></head><body>" + path + "</body></html>"));
                    }
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: " + page.Key + "\r\nContent-Length: " + page.Value.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(page.Value, 0, page.Value.Length);
                }
            }
        }
    }

    public static class UI
    {
        static UI()
        {
            Setting.Instance.HomePage = Server("home");
        }

        /// <summary>
        /// Runs the message loop until the condition holds; fails after ten seconds.
        /// </summary>
        public static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Acts on the next open form of type T, once the code under test has shown it modal.
        /// </summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object item = Field<object>(owner, name);
            if (item is Button)
                ((Button)item).PerformClick();
            else
                ((ToolStripItem)item).PerformClick();
        }

        /// <summary>
        /// Types the text in the address bar and presses Enter.
        /// </summary>
        public static void Enter(MainWindow window, string text)
        {
            var address = Field<ToolStripSpringTextBox>(window, "toolStripSpringTextBox_Address");
            address.Text = text;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(address.TextBox, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>
        /// Opens a main window on the URL, as Program.Main does, and waits for its first page.
        /// </summary>
        public static MainWindow Open(string url)
        {
            var window = new MainWindow(url);
            window.Show();
            Until(() => Tab(window) != null && Tab(window).DocumentTitle != null);
            return window;
        }

        /// <summary>
        /// The part of the window's title before its last " - ", or null when it has none.
        /// </summary>
        public static string Title(MainWindow window)
        {
            int end = window.Text.LastIndexOf(" - ");
            return end < 0 ? null : window.Text.Substring(0, end);
        }

        public static BrowserTabPage Tab(MainWindow window)
        {
            return window.tabControl.SelectedTab as BrowserTabPage;
        }

        /// <summary>
        /// Loads the URL in the selected tab and waits until it has loaded.
        /// </summary>
        public static void Load(MainWindow window, string url)
        {
            var tab = Tab(window);
            bool completed = false;
            EventHandler done = delegate { completed = true; };
            tab.DocumentCompleted += done;
            tab.Navigate(url);
            Until(() => completed);
            tab.DocumentCompleted -= done;
        }

        public static string Server(string path)
        {
            return PageServer.Instance.Url(path);
        }
    }
}
