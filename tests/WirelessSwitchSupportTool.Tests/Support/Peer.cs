/*
 * Lets a test answer the program as the device itself. socat joins two pseudo-terminals: the
 * program opens PortName, and this class opens the other end with a SerialPort. A background
 * thread reads frames ending in CR LF, keeps each one in Frames and writes back whatever the
 * responder returns. Frame builds answers with their LRC.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace WirelessSwitchSupportTool.Tests.Support
{
    /// <summary>
    /// The far end of a pseudo-terminal pair: the test plays the device, answering each frame
    /// the program sends with what the responder returns (null: no answer).
    /// </summary>
    internal sealed class Peer : IDisposable
    {
        private readonly Process socat;
        private readonly SerialPort port;
        private readonly Thread reader;
        private volatile bool stopped;

        public Peer(Func<string, string> responder)
        {
            // The Guid gives each Peer its own folder, so two peers never share link names.
            string dir = Path.Combine(Path.GetTempPath(), "wsst-peer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            this.PortName = Path.Combine(dir, "PORT");
            string peerName = Path.Combine(dir, "PEER");
            this.socat = Process.Start(new ProcessStartInfo("socat",
                "PTY,link=" + this.PortName + ",raw,echo=0 PTY,link=" + peerName + ",raw,echo=0") { UseShellExecute = false });
            // The loop waits up to 5 s for socat to create the link before the port is opened.
            for (int i = 0; i < 50 && !File.Exists(peerName); i++)
            {
                Thread.Sleep(100);
            }
            // ReadTimeout makes ReadTo return at least every 200 ms, so the loop sees stopped soon
            // after Dispose sets it.
            this.port = new SerialPort(peerName) { ReadTimeout = 200 };
            this.port.Open();
            this.reader = new Thread(() =>
            {
                while (!this.stopped)
                {
                    try
                    {
                        // ReadTo removes the "\r\n", so the responder gets the bare frame; the
                        // copy kept in Frames has it added back.
                        string frame = this.port.ReadTo("\r\n");
                        // Frames is filled on the reader thread while the test thread may read it,
                        // so it is only changed under its own lock.
                        lock (this.Frames)
                        {
                            this.Frames.Add(frame + "\r\n");
                        }
                        // The responder runs on the reader thread, so any state it changes is
                        // shared with the test thread.
                        string answer = responder(frame);
                        if (answer != null)
                        {
                            this.port.Write(answer);
                        }
                    }
                    catch (TimeoutException)
                    {
                    }
                }
            }) { IsBackground = true };
            this.reader.Start();
        }

        public string PortName { get; }

        public List<string> Frames { get; } = new List<string>();

        /// <summary>A frame for an answer text: ":" + text + LRC + CR LF.</summary>
        public static string Frame(string text, int lrcOffset = 0)
        {
            // Each pair of hex digits is added up as one byte. For "0103" the sum is 1+3=4, and
            // (-4)&0xFF gives FC, so the result is ":0103FC\r\n"; an lrcOffset of 1 gives FD
            // instead.
            int sum = 0;
            for (int i = 0; i < text.Length; i += 2)
            {
                sum += Convert.ToInt32(text.Substring(i, 2), 16);
            }
            return ":" + text + ((-sum + lrcOffset) & 0xFF).ToString("X2") + "\r\n";
        }

        public void Dispose()
        {
            // stopped is set before the join so the loop ends after its current read; the port is
            // closed only after the thread has stopped reading, and socat is stopped last.
            this.stopped = true;
            this.reader.Join(2000);
            this.port.Close();
            this.socat.Kill();
        }
    }
}
