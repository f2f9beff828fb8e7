// Stand-in for SQL Server with the KaPeR database: listens on 127.0.0.1:<port> (the first argument)
// and serves every client connection on its own thread over one SQLite database made at start.
using System.Net;
using System.Net.Sockets;
using System.Text;
using KaPeR;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var baza = new Baza(AppContext.BaseDirectory);
var nasluch = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 1433);
nasluch.Start();
Console.WriteLine($"KaPeR: 127.0.0.1:{((IPEndPoint)nasluch.LocalEndpoint).Port}");
Console.Out.Flush();
while (true)
{
    var klient = nasluch.AcceptTcpClient();
    klient.NoDelay = true;
    new Thread(new Polaczenie(klient, baza).Obsluz) { IsBackground = true }.Start();
}
