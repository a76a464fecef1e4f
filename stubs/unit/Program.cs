// Runs the stand-in for the ICV-400 video unit on its own: settings port 29001, remote-key port
// 29000 and (unless --no-ftp) its FTP server on port 21, all on 127.0.0.1, until Ctrl+C.
// Options: --no-ftp, --ftp-root DIR (default <temp>/unitstub-ftp, kept between runs as the unit's
// disk), --ftp-port N, --model NAME, --version V.
using System;
using System.IO;
using System.Threading;

namespace Stubs
{
    static class Program
    {
        static int Main(string[] args)
        {
            bool ftp = true;
            string root = null, model = null, version = null;
            int ftpPort = 21;
            for (int i = 0; i < args.Length; i++)
            {
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--no-ftp": ftp = false; break;
                    case "--ftp-root": root = next; i++; break;
                    case "--ftp-port": ftpPort = int.Parse(next); i++; break;
                    case "--model": model = next; i++; break;
                    case "--version": version = next; i++; break;
                    default:
                        Console.Error.WriteLine("usage: UnitStub.exe [--no-ftp] [--ftp-root DIR] [--ftp-port N] [--model NAME] [--version V]");
                        return 2;
                }
            }
            using (var unit = new UnitStub(root ?? Path.Combine(Path.GetTempPath(), "unitstub-ftp")))
            {
                if (model != null) unit.ModelName = model;
                if (version != null) unit.Version = version;
                unit.Start();
                if (ftp) unit.StartFtp(ftpPort);
                Console.WriteLine("{0} {1} stand-in: settings 127.0.0.1:{2}, remote keys 127.0.0.1:{3}, {4}",
                    unit.ModelName, unit.Version, unit.SettingsPort, unit.KeysPort,
                    ftp ? "ftp 127.0.0.1:" + ftpPort + " serving " + unit.FtpRoot : "no ftp");
                var done = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
                done.WaitOne();
            }
            return 0;
        }
    }
}
