// Stand-in for the usage-report service: listens on the loopback address given on the command line
// (for example http://127.0.0.1:5080/) and prints one line for each report it receives.
using System;
using System.IO;
using System.Net;

using HttpListener listener = new HttpListener();
listener.Prefixes.Add(args[0]);
listener.Start();
Console.WriteLine("Listening on " + args[0]);
while (true)
{
    HttpListenerContext context = listener.GetContext();
    using (StreamReader reader = new StreamReader(context.Request.InputStream))
        Console.WriteLine("Report: " + reader.ReadToEnd());
    context.Response.Close();
}
