using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace s_TURTLE_3_SMART_V2.Tests
{
    /// <summary>
    /// The device end of a pseudo-terminal pair made with socat. The form finds the other end as
    /// Port, or the port given; this end records what the form sends and answers a complete
    /// Download with Answer.
    /// </summary>
    sealed class TurtleEnd : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        public string Answer = "SMART 3  + configured";
        readonly string port, endPath;
        readonly Process socat;
        readonly FileStream end;
        readonly List<byte> received = new List<byte>();
        bool answered;

        public TurtleEnd(string port = Port)
        {
            this.port = port;
            endPath = "/tmp/turtle-test-end-" + Path.GetFileName(port);
            Unlink();
            // -T 30 closes the pair after 30 s without traffic, so that a form waiting for an
            // answer that never comes fails instead of hanging.
            socat = Process.Start("socat", "-T 30 pty,link=" + port + ",raw,echo=0 pty,link=" + endPath + ",raw,echo=0");
            for (int i = 0; i < 100 && !(File.Exists(port) && File.Exists(endPath)); i++)
                Thread.Sleep(50);
            end = new FileStream(endPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            new Thread(Read) { IsBackground = true }.Start();
        }

        public byte[] Received
        {
            get { lock (received) return received.ToArray(); }
        }

        public void Clear()
        {
            lock (received) { received.Clear(); answered = false; }
        }

        /// <summary>
        /// What one pass sends: the wake newline, "2\n", the model line, the 250-byte block and a
        /// newline. Gives the block, or null while that is not all here.
        /// </summary>
        public static byte[] Download(byte[] data)
        {
            int lineEnd = data.Length > 3 ? Array.IndexOf(data, (byte)'\n', 3) : -1;
            if (lineEnd < 0 || data.Length < lineEnd + 252)
                return null;
            return data.Skip(lineEnd + 1).Take(250).ToArray();
        }

        void Read()
        {
            var buffer = new byte[512];
            try
            {
                int count;
                while ((count = end.Read(buffer, 0, buffer.Length)) > 0)
                    lock (received)
                    {
                        received.AddRange(buffer.Take(count));
                        if (!answered && Download(received.ToArray()) != null)
                        {
                            byte[] answer = Encoding.ASCII.GetBytes(Answer);
                            end.Write(answer, 0, answer.Length);
                            end.Flush();
                            answered = true;
                        }
                    }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }

        public void Dispose()
        {
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
            end.Dispose();
            Unlink();
        }

        // A killed socat leaves its links behind, pointing at terminals that are handed out again.
        void Unlink()
        {
            File.Delete(port);
            File.Delete(endPath);
        }
    }
}
