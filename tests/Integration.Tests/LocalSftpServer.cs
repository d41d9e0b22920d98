using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Integration.Tests
{
    /// <summary>
    /// An SFTP server on 127.0.0.1 for one test: Debian's sshd (package openssh-server) on a free
    /// port, with a host key, a user and an upload folder made for it and removed afterwards.
    /// </summary>
    public sealed class LocalSftpServer : IDisposable
    {
        const string Sshd = "/usr/sbin/sshd";
        readonly string root = Path.Combine(Path.GetTempPath(), "integ-sftp-" + Guid.NewGuid().ToString("N"));
        Process sshd;

        public LocalSftpServer()
        {
            if (!File.Exists(Sshd)) throw new InvalidOperationException("The SFTP test needs openssh-server (" + Sshd + ").");
            User = "integ" + Process.GetCurrentProcess().Id;
            Password = Guid.NewGuid().ToString("N");
            Folder = Path.Combine(root, "upload");
            Directory.CreateDirectory(Folder);
            // sshd will not start without this privilege-separation directory.
            Directory.CreateDirectory("/run/sshd");
            // The new user must be able to write into a folder that this process created.
            Run("chmod", "777 " + Folder);
            Run("ssh-keygen", "-q -t ed25519 -N \"\" -f " + root + "/hostkey");
            // No home folder is made and the shell refuses logins; the internal-sftp subsystem in
            // the config serves files without a shell.
            Run("useradd", "-M -d " + root + " -s /usr/sbin/nologin " + User);
            try
            {
                Start();
            }
            catch
            {
                // Dispose removes the user and folder before the error goes on.
                Dispose();
                throw;
            }
        }

        void Start()
        {
            Run("sh", "-c \"echo '" + User + ":" + Password + "' | chpasswd\"");

            // Port 0 makes the system pick a free port, and the listener is stopped so sshd can
            // bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // PAM is off so that the password set above is checked by sshd itself. StrictModes no
            // lets sshd accept the folder's loose permissions.
            File.WriteAllText(root + "/sshd_config", string.Join("\n",
                "Port " + Port, "ListenAddress 127.0.0.1", "HostKey " + root + "/hostkey", "PidFile " + root + "/sshd.pid",
                "UsePAM no", "PasswordAuthentication yes", "KbdInteractiveAuthentication no", "PermitRootLogin no",
                "StrictModes no", "AllowUsers " + User, "Subsystem sftp internal-sftp", ""));
            // -D keeps sshd in the foreground, so Kill on this process stops the server.
            sshd = Process.Start(new ProcessStartInfo(Sshd, "-D -e -f " + root + "/sshd_config") { UseShellExecute = false });
            // Tries a TCP connection every 100 ms, up to 150 times, about 15 s in all.
            for (int i = 0; i < 150; i++)
            {
                try { using (new TcpClient("127.0.0.1", Port)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new InvalidOperationException("sshd did not start on port " + Port);
        }

        public int Port { get; private set; }
        public string User { get; private set; }
        public string Password { get; private set; }
        public string Folder { get; private set; }

        static void Run(string file, string arguments)
        {
            using (var p = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false }))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(file + " " + arguments + " failed (" + p.ExitCode + ")");
            }
        }

        public void Dispose()
        {
            if (sshd != null && !sshd.HasExited) sshd.Kill();
            sshd?.WaitForExit();
            Run("userdel", User);
            Directory.Delete(root, true);
        }
    }
}
