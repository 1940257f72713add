// Zastępca serwera poczty (SMTP, smtp.mail.example): przyjmuje listy na 127.0.0.1:<port> (EHLO/HELO, AUTH LOGIN/PLAIN
// bez sprawdzania hasła, MAIL, RCPT, DATA, QUIT) i zapisuje każdy do <folder>/<numer>.eml (nadawca, odbiorcy, treść).
// Start: mono SmtpSink.exe <port> <folder>; działa do zabicia procesu.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    public static class Program
    {
        private static int _numer;

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string folder = args[1];
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SMTP na 127.0.0.1:" + port);
            while (true)
            {
                TcpClient klient = listener.AcceptTcpClient();
                new Thread(() => Obsluz(klient, folder)) { IsBackground = true }.Start();
            }
        }

        private static void Obsluz(TcpClient klient, string folder)
        {
            using (klient)
            using (NetworkStream ns = klient.GetStream())
            using (StreamReader r = new StreamReader(ns, Encoding.UTF8))
            using (StreamWriter w = new StreamWriter(ns, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                w.WriteLine("220 localhost SMTP");
                StringBuilder list = new StringBuilder();
                string linia;
                while ((linia = r.ReadLine()) != null)
                {
                    string komenda = linia.ToUpperInvariant();
                    if (komenda.StartsWith("EHLO"))
                    {
                        w.WriteLine("250-localhost");
                        w.WriteLine("250 AUTH LOGIN PLAIN");
                    }
                    else if (komenda.StartsWith("AUTH LOGIN"))
                    {
                        w.WriteLine("334 VXNlcm5hbWU6");
                        r.ReadLine();
                        w.WriteLine("334 UGFzc3dvcmQ6");
                        r.ReadLine();
                        w.WriteLine("235 OK");
                    }
                    else if (komenda.StartsWith("AUTH"))
                        w.WriteLine("235 OK");
                    else if (komenda.StartsWith("MAIL FROM:") || komenda.StartsWith("RCPT TO:"))
                    {
                        list.AppendLine(linia);
                        w.WriteLine("250 OK");
                    }
                    else if (komenda == "DATA")
                    {
                        w.WriteLine("354 Koniec: <CRLF>.<CRLF>");
                        while ((linia = r.ReadLine()) != null && linia != ".")
                            list.AppendLine(linia.StartsWith("..") ? linia.Substring(1) : linia);
                        File.WriteAllText(Path.Combine(folder, Interlocked.Increment(ref _numer) + ".eml"), list.ToString());
                        list.Clear();
                        w.WriteLine("250 OK");
                    }
                    else if (komenda == "QUIT")
                    {
                        w.WriteLine("221 Bye");
                        return;
                    }
                    else
                        w.WriteLine("250 OK");
                }
            }
        }
    }
}
