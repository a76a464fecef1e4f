// Stands in for the ICV-400 video unit's file side: the folder its FTP server serves (the program
// uploads /icv400update.zip or /icv400h1update.zip and downloads /download_file/icv400log.zip and
// /download_file/icv400log_all.zip), the settings-port commands about those files (get,reset,hash;
// set,exec,updatestart / update / getlog; get,exec,updateversion / logsize), the unit's operation
// log (icv400viewer_dfb.log) and, optionally, the FTP server itself: Debian's python3-pyftpdlib
// started as a child process on 127.0.0.1, with the account the program logs in with.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Stubs
{
    public partial class UnitStub
    {
        public const string FtpUser = "icv400";
        public const string FtpPassword = "<FTP_PASSWORD>";

        /// <summary>The folder the unit's FTP server serves; download_file/ holds the log archives.</summary>
        public string FtpRoot { get; private set; }
        /// <summary>Lines per log file; older lines go to icv400viewer_dfb.log.1.gz ... .10.gz.</summary>
        public int LogLinesPerFile { get; set; } = 50;
        /// <summary>Pause before each progress reply of exec,update,1, so that each arrives as its own read.</summary>
        public int UpdateStepMilliseconds { get; set; } = 500;

        /// <summary>The unit's operation log, oldest first.</summary>
        public IReadOnlyList<string> LogLines { get { lock (log) return log.ToArray(); } }

        public string UpdateFile => Path.Combine(FtpRoot, ModelName == "ICV-400-H1" ? "icv400h1update.zip" : "icv400update.zip");

        readonly List<string> log = new List<string>();
        bool ownRoot, updateStarted;
        int logNumber;
        Process ftp;
        readonly StringBuilder ftpOutput = new StringBuilder();

        void SetUpFtpRoot(string root)
        {
            ownRoot = root == null;
            FtpRoot = Path.GetFullPath(root ?? Path.Combine(Path.GetTempPath(), "unitstub-" + Guid.NewGuid().ToString("N").Substring(0, 8)));
            Directory.CreateDirectory(Path.Combine(FtpRoot, "download_file"));
        }

        void RemoveFtpRoot()
        {
            if (ownRoot && Directory.Exists(FtpRoot)) Directory.Delete(FtpRoot, true);
        }

        /// <summary>
        /// One line of the unit's log, in the shape the program's log display reads: date and time
        /// are the first two space-separated fields, the text follows the seventh ("#n"). Lines of
        /// the unit itself carry "SYSTEM", which the display keeps; the others do not.
        /// </summary>
        void Log(string tag, string text)
        {
            lock (log) log.Add(UnitTime.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + " icv400 icv400viewer_dfb: <6> " + tag + " #" + ++logNumber + " " + text);
        }

        /// <summary>0: the update file the program uploaded, 1: icv400log.zip, 2: icv400log_all.zip.</summary>
        string FileFor(int hashMode)
        {
            if (hashMode == 0) return UpdateFile;
            return Path.Combine(FtpRoot, "download_file", hashMode == 1 ? "icv400log.zip" : "icv400log_all.zip");
        }

        string Hash(int mode)
        {
            string path = FileFor(mode);
            if (!File.Exists(path)) throw new UnitError(ErrFile, "file not found");
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(path))
                return string.Concat(md5.ComputeHash(stream).Select(b => b.ToString("x2")));
        }

        string LogSize(int mode)
        {
            string path = FileFor(mode + 1);
            if (!File.Exists(path)) throw new UnitError(ErrFile, "file not found");
            return new FileInfo(path).Length.ToString();
        }

        /// <summary>The version the uploaded file brings: a "version" or "version.txt" entry of the zip, else the running one.</summary>
        string UpdateVersion()
        {
            if (!File.Exists(UpdateFile)) throw new UnitError(ErrFile, "updater not found");
            return ZipVersion(UpdateFile, out _) ?? Version;
        }

        static string ZipVersion(string path, out bool isZip)
        {
            isZip = false;
            try
            {
                using (var zip = ZipFile.OpenRead(path))
                {
                    isZip = true;
                    var entry = zip.Entries.FirstOrDefault(e => e.FullName == "version" || e.FullName == "version.txt");
                    if (entry == null) return null;
                    using (var reader = new StreamReader(entry.Open())) return reader.ReadToEnd().Trim();
                }
            }
            catch (InvalidDataException) { return null; }
        }

        /// <summary>set,exec,...: true when exec,update,1 was accepted and the progress replies are to follow.</summary>
        bool Exec(string key, string[] values)
        {
            Count(values, values.Length == 0);
            switch (key)
            {
                case "exec.updatestart":
                    if (!File.Exists(UpdateFile)) throw new UnitError(ErrFile, "updater not found");
                    updateStarted = true;
                    Log("SYSTEM", "updater " + Path.GetFileName(UpdateFile) + " received");
                    return false;
                case "exec.update.0":
                    updateStarted = false;
                    Log("SYSTEM", "update canceled");
                    return false;
                case "exec.update.1":
                    if (!updateStarted) throw new UnitError(ErrFile, "updater not checked");
                    updateStarted = false;
                    return true;
                default:
                    MakeLogArchive(int.Parse(key.Substring("exec.getlog.".Length)));
                    return false;
            }
        }

        /// <summary>Progress replies after exec,update,1: the last field is text, then 1 (done) or 2 (failed).</summary>
        void RunUpdate(string header, Action<string> send)
        {
            foreach (string step in new[] { "0%", "50%", "100%" })
            {
                Thread.Sleep(UpdateStepMilliseconds);
                send(header + ",ok,exec,update," + step);
            }
            bool ok = false;
            lock (gate)
            {
                string version = null;
                if (File.Exists(UpdateFile)) version = ZipVersion(UpdateFile, out ok);
                if (ok && version != null) Version = version;
                Log("SYSTEM", ok ? "update done, firmware " + Version : "update failed, updater is not a zip archive");
            }
            Thread.Sleep(UpdateStepMilliseconds);
            send(header + ",ok,exec,update," + (ok ? "1" : "2"));
        }

        /// <summary>
        /// Writes download_file/icv400log.zip (mode 0: the current log and the one before) or
        /// icv400log_all.zip (mode 1: all of them). The current log is icv400viewer_dfb.log, older
        /// ones icv400viewer_dfb.log.1.gz (newest) to .10.gz.
        /// </summary>
        void MakeLogArchive(int mode)
        {
            string[] lines = LogLines.ToArray();
            var files = new List<string[]>();
            for (int end = lines.Length; end > 0 && files.Count < 11; end -= LogLinesPerFile)
            {
                int start = Math.Max(0, end - LogLinesPerFile);
                files.Add(lines.Skip(start).Take(end - start).ToArray());
            }
            if (files.Count == 0) files.Add(new string[0]);
            if (mode == 0) files = files.Take(2).ToList();

            string path = FileFor(mode + 1);
            string temp = path + ".tmp";
            if (File.Exists(temp)) File.Delete(temp);
            using (var zip = ZipFile.Open(temp, ZipArchiveMode.Create))
            {
                for (int i = 0; i < files.Count; i++)
                {
                    byte[] text = Encoding.ASCII.GetBytes(string.Concat(files[i].Select(l => l + "\n")));
                    var entry = zip.CreateEntry(i == 0 ? "icv400viewer_dfb.log" : "icv400viewer_dfb.log." + i + ".gz");
                    using (var stream = entry.Open())
                    {
                        if (i == 0) stream.Write(text, 0, text.Length);
                        else using (var gz = new GZipStream(stream, CompressionMode.Compress)) gz.Write(text, 0, text.Length);
                    }
                }
            }
            if (File.Exists(path)) File.Delete(path);
            File.Move(temp, path);
        }

        /// <summary>
        /// Serves FtpRoot by FTP on 127.0.0.1:port (the program uses 21) with Debian's pyftpdlib,
        /// user icv400 and the password the program sends, write permission. The child ends with
        /// StopFtp, Stop, Dispose, or when this process ends (its stdin closes).
        /// </summary>
        public void StartFtp(int port = 21)
        {
            if (ftp != null) return;
            if (Answers(port)) throw new InvalidOperationException("port " + port + " is already in use");
            const string watchdog = "import sys,os,threading;threading.Thread(target=lambda:(sys.stdin.read(),os._exit(0)),daemon=True).start();from pyftpdlib.__main__ import main;main()";
            var info = new ProcessStartInfo("/usr/bin/python3",
                "-c \"" + watchdog + "\" -i " + Address + " -p " + port + " -w -d \"" + FtpRoot + "\" -u " + FtpUser + " -P \"" + FtpPassword + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            ftp = Process.Start(info);
            ftp.OutputDataReceived += (s, e) => { lock (ftpOutput) ftpOutput.AppendLine(e.Data); };
            ftp.ErrorDataReceived += (s, e) => { lock (ftpOutput) ftpOutput.AppendLine(e.Data); };
            ftp.BeginOutputReadLine();
            ftp.BeginErrorReadLine();
            AppDomain.CurrentDomain.ProcessExit += OnProcessExit;
            var until = DateTime.Now.AddSeconds(15);
            while (!Answers(port))
            {
                if (ftp.HasExited || DateTime.Now > until)
                {
                    string output;
                    lock (ftpOutput) output = ftpOutput.ToString();
                    StopFtp();
                    throw new InvalidOperationException("the FTP server did not start: " + output);
                }
                Thread.Sleep(100);
            }
        }

        public void StopFtp()
        {
            if (ftp == null) return;
            AppDomain.CurrentDomain.ProcessExit -= OnProcessExit;
            try
            {
                if (!ftp.HasExited) ftp.Kill();
                ftp.WaitForExit(5000);
            }
            catch (InvalidOperationException) { }
            ftp.Dispose();
            ftp = null;
        }

        void OnProcessExit(object sender, EventArgs e)
        {
            StopFtp();
        }

        bool Answers(int port)
        {
            try
            {
                using (var probe = new TcpClient())
                {
                    probe.Connect(IPAddress.Parse(Address), port);
                    return true;
                }
            }
            catch (SocketException) { return false; }
        }
    }
}
