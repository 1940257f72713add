using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace melroRia.Tests
{
    /// <summary>
    /// Uruchamia automat (mono melroRia.exe) w katalogu roboczym z Konfiguracja.xml,
    /// z plikiem konfiguracyjnym kierującym raport do zastępcy SMTP (stubs/SmtpSink) na 127.0.0.1.
    /// </summary>
    public sealed class Automat : IDisposable
    {
        private readonly Process _smtp;
        private readonly string Exe;
        public string Katalog { get; }
        public string Poczta { get; }

        public Automat()
        {
            Katalog = Path.Combine(Path.GetTempPath(), "melroRia-" + Guid.NewGuid().ToString("N"));
            Poczta = Path.Combine(Katalog, "poczta");
            Directory.CreateDirectory(Katalog);

            string repo = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(repo, "Dravodor.slnx")))
                repo = Path.GetDirectoryName(repo);
            Exe = Path.Combine(repo, "006_melroRia/bin/Debug/melroRia.exe");
            int port = WolnyPort();
            _smtp = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(repo, "stubs/SmtpSink/bin/Debug/SmtpSink.exe")}\" {port} \"{Poczta}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            _smtp.StandardOutput.ReadLine();

            // konfiguracja programu: serwer SMTP z ustawienia SerwerSMTP, port z system.net/mailSettings
            XDocument cfg = XDocument.Load(Exe + ".config");
            foreach (XElement s in cfg.Descendants("setting"))
                if ((string)s.Attribute("name") == "SerwerSMTP")
                    s.Element("value").Value = "127.0.0.1";
            cfg.Root.Add(new XElement("system.net", new XElement("mailSettings", new XElement("smtp",
                new XElement("network", new XAttribute("host", "127.0.0.1"), new XAttribute("port", port))))));
            cfg.Save(Path.Combine(Katalog, "melroRia.exe.config"));
        }

        private static int WolnyPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Uruchom(XElement konfiguracja)
        {
            konfiguracja.Save(Path.Combine(Katalog, "Konfiguracja.xml"));
            foreach (string plik in Directory.GetFiles(Path.GetDirectoryName(Exe)))
                if (!plik.EndsWith(".config"))
                    File.Copy(plik, Path.Combine(Katalog, Path.GetFileName(plik)), true);
            var psi = new ProcessStartInfo("mono", "melroRia.exe") { UseShellExecute = false, WorkingDirectory = Katalog, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                Wyjscie = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
        }

        public string Wyjscie { get; private set; }

        public string Listy()
        {
            string wynik = "";
            for (int i = 0; i < 50 && !Directory.Exists(Poczta); i++) Thread.Sleep(100);
            foreach (string plik in Directory.GetFiles(Poczta, "*.eml"))
                wynik += File.ReadAllText(plik);
            return wynik;
        }

        public void Dispose()
        {
            if (!_smtp.HasExited)
                _smtp.Kill();
            _smtp.WaitForExit(5000);
            Directory.Delete(Katalog, true);
        }
    }
}
