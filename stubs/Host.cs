// Stand-in web server: serves the site in src/, since Debian's xsp4 does not start on its Mono.
using System;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Hosting;

public class Host : MarshalByRefObject
{
    static void Main()
    {
        ((Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", ".")).Listen();
    }

    public void Listen()
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://localhost:8080/");
        listener.Start();
        while (true)
        {
            var context = listener.GetContext();
            context.Response.ContentType = "text/html";
            // The request body is passed as the query string, where xsp4 passes the URL's query.
            var query = new StreamReader(context.Request.InputStream).ReadToEnd();
            var writer = new StreamWriter(context.Response.OutputStream);
            HttpRuntime.ProcessRequest(new SimpleWorkerRequest(context.Request.Url.AbsolutePath.Substring(1), query, writer));
            writer.Close();
        }
    }
}
