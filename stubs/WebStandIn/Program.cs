// Stand-in for the web that dBidding asks: an HTTP proxy on 127.0.0.1 that answers every
// request itself, by host and path, so no real host is ever reached. dBidding is started with
// http_proxy pointing here. The vendor's licence check always answers unregistered; the listing
// pages and the search sites list the notices of a data file, picked by the request.
// Usage: mono WebStandIn.exe PORT [NOTICES_FILE]   (or the file in DBIDDING_NOTICES)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

class Notice
{
    public int Number;
    public DateTime Date;
    public string Title;
}

class WebStandIn
{
    const int PageSize = 3;
    static List<Notice> notices;

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        string file = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("DBIDDING_NOTICES");
        // One notice a line: yyyy-MM-dd, a tab, the title. Its number is its place in the file.
        notices = File.ReadAllLines(file, Encoding.UTF8)
            .Select(line => line.Split('\t'))
            .Where(parts => parts.Length == 2)
            .Select((parts, i) => new Notice { Number = i + 1, Date = DateTime.ParseExact(parts[0], "yyyy-MM-dd", null), Title = parts[1].Trim() })
            .ToList();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("WebStandIn on 127.0.0.1:{0} with {1} notices", port, notices.Count);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string[] requestLine = reader.ReadLine().Split(' ');
                string host = "";
                string header;
                while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                    if (header.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                        host = header.Substring(5).Trim();
                Uri uri = requestLine[1].StartsWith("http://") ? new Uri(requestLine[1]) : new Uri("http://" + host + requestLine[1]);
                // A remote site takes a moment to answer; it also keeps endless paging from spinning.
                Thread.Sleep(300);
                Encoding encoding;
                string body = Answer(uri, out encoding);
                byte[] content = encoding.GetBytes(body);
                // No Content-Length: the body ends with the close.
                byte[] head = Encoding.ASCII.GetBytes(string.Format(
                    "HTTP/1.0 200 OK\r\nContent-Type: text/html; charset={0}\r\nConnection: close\r\n\r\n",
                    encoding.WebName));
                stream.Write(head, 0, head.Length);
                stream.Write(content, 0, content.Length);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }

    static string Answer(Uri uri, out Encoding encoding)
    {
        encoding = Encoding.UTF8;
        string query = uri.Query.TrimStart('?');
        switch (uri.Host)
        {
            case "www.vendor.example":
                if (!uri.AbsolutePath.StartsWith("/dBidding_"))
                    break;
                // The licence check: this stand-in always refuses.
                encoding = Encoding.Default;
                return "<html><body><p>未注册版本</p><a href=\"http://www.vendor.example/buy.html\">未注册版本 - 请联系示例工作室购买正式版</a></body></html>";
            case "www.toobiao.com":
                return Page(Found(query, "kw", "page", encoding), n =>
                    string.Format("<li class=\"catlist_li\"><a href=\"http://www.toobiao.com/zhaobiao/show-{0}.html\">{1}</a> <i>{2:yyyy-MM-dd} 09:00</i></li>\n", n.Number, n.Title, n.Date));
            case "www.chinabidding.com.cn":
                return Page(Found(query, "keywords", "page", encoding), n =>
                    string.Format("<tr  height=\"23\" class=\"listrow\"><td><a href=\"/zbgg/{0}.html\">{1}</a></td><td>{2:yyyy-MM-dd}</td></tr>\n", n.Number, n.Title, n.Date));
            case "www.jszhaobiao.com":
                // The keyword comes as GBK percent-escapes; the page is read in the system code page.
                encoding = Encoding.Default;
                return Page(Found(query, "keyword", "page", Encoding.GetEncoding("GBK")), n =>
                    string.Format("<tr> <td class=\"textleft\"><a href=\"/zhaobiao/{0}.html\">{1}</a></td><td>{2:yyyy-MM-dd}</td></tr>\n", n.Number, n.Title, n.Date));
            case "www.bidhome.com.cn":
                return Page(Found(query, "kw", "pg", encoding), n =>
                    string.Format("<div class=\"Item\"><a href=\"Bid/{0}.html\">{1}</a> <span>{2}月{3}日</span></div>\n", n.Number, n.Title, n.Date.Month, n.Date.Day));
        }
        // Any other address is a listing page of every notice, each an anchor and its date.
        return Page(notices, n =>
            string.Format("<li><a href=\"/notice/{0}.html\">{1}</a> <span>{2:yyyy-MM-dd}</span></li>\n", n.Number, n.Title, n.Date));
    }

    static string Param(string query, string name, Encoding encoding)
    {
        foreach (string pair in query.Split('&'))
            if (pair.StartsWith(name + "="))
                return HttpUtility.UrlDecode(pair.Substring(name.Length + 1), encoding);
        return "";
    }

    // The page of notices whose titles hold any word of the keyword.
    static IEnumerable<Notice> Found(string query, string keyName, string pageName, Encoding encoding)
    {
        string[] words = Param(query, keyName, encoding).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        int page;
        if (!int.TryParse(Param(query, pageName, encoding), out page) || page < 1)
            page = 1;
        return notices.Where(n => words.Any(w => n.Title.Contains(w)))
            .Skip((page - 1) * PageSize).Take(PageSize);
    }

    static string Page(IEnumerable<Notice> found, Func<Notice, string> format)
    {
        var html = new StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\n");
        foreach (var n in found)
            html.Append(format(n));
        return html.Append("</body></html>\n").ToString();
    }
}
