/*
 * Holds the helpers shared by the fixtures. Paths locates bin and the repository root, and
 * FrameReader collects raw socket reads on a background thread. VoiceServerProcess runs
 * VoiceServerStub.exe under mono with its console redirected, keeping every output line and typing
 * commands into it. OtherAgent signs a second agent in on port 6888, and LoopbackServer listens on
 * that port itself. Every wait polls a snapshot array copied under a lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NUnit.Framework;

namespace VoicePlatform.Tests
{
    static class Paths
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Root is two directory levels above the test binaries.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(Bin, "../.."));
    }

    /// <summary>
    /// Frames read off one TCP connection, each read taken as one frame as the client does.
    /// </summary>
    class FrameReader
    {
        /// <summary>
        /// Locked on itself because the reader thread appends while tests take snapshots.
        /// </summary>
        readonly List<string> frames = new List<string>();

        public void ReadAll(NetworkStream stream)
        {
            Thread reader = new Thread(delegate()
            {
                // Each Read result is stored as one frame. Two frames that arrive in one read
                // become one string, and 100 KB bounds a single frame.
                byte[] buffer = new byte[102400];
                int read;
                try
                {
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        lock (frames) { frames.Add(Encoding.UTF8.GetString(buffer, 0, read)); }
                    }
                }
                catch (Exception) { }
            });
            // As a background thread it cannot keep the test process alive.
            reader.IsBackground = true;
            reader.Start();
        }

        public string[] Frames
        {
            get { lock (frames) { return frames.ToArray(); } }
        }

        public void WaitFor(string prefix)
        {
            Ui.WaitForStart(delegate { return Frames; }, prefix);
        }
    }

    /// <summary>
    /// The voice-server stand-in (stubs/VoiceServer) as a process on 127.0.0.1:6888, with its
    /// console: what it prints is kept, and commands are typed into it.
    /// </summary>
    class VoiceServerProcess : IDisposable
    {
        readonly Process process = new Process();
        readonly List<string> lines = new List<string>();

        public VoiceServerProcess()
        {
            // The path is quoted so that spaces in it survive as a single argument.
            process.StartInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(Paths.Bin, "VoiceServerStub.exe") + "\"");
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.StandardOutputEncoding = Encoding.UTF8;
            process.OutputDataReceived += delegate(object sender, DataReceivedEventArgs e)
            {
                // Output arrives line by line on another thread. A null Data value marks the end
                // of the stream and is skipped.
                if (e.Data != null)
                {
                    lock (lines) { lines.Add(e.Data); }
                }
            };
            process.Start();
            process.BeginOutputReadLine();
            // The constructor returns only after the ready line, so tests may connect at once.
            WaitLine("voice-server stand-in listening");
        }

        public string[] Lines
        {
            get { lock (lines) { return lines.ToArray(); } }
        }

        public void WaitLine(string start)
        {
            Ui.WaitForStart(delegate { return Lines; }, start);
        }

        /// <summary>
        /// Types "call channel phone" and returns the GUID of the call it shows.
        /// </summary>
        public string Call(int channel, string phone)
        {
            // Only lines printed after the command are scanned. The last 36-character line is
            // taken as the GUID, since 36 is the length of a hyphenated GUID.
            int before = Lines.Length;
            process.StandardInput.WriteLine("call " + channel + " " + phone);
            string guid = null;
            Ui.WaitFor(delegate
            {
                string[] now = Lines;
                for (int i = before; i < now.Length; i++)
                {
                    if (now[i].Length == 36) { guid = now[i]; }
                }
                return guid != null;
            }, "the call's guid");
            return guid;
        }

        public void Type(string command)
        {
            process.StandardInput.WriteLine(command);
        }

        public void Dispose()
        {
            // Kill followed by WaitForExit frees port 6888 before the next fixture runs.
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// A second agent signed in to the stand-in over its own connection.
    /// </summary>
    class OtherAgent : IDisposable
    {
        readonly TcpClient client = new TcpClient();
        public readonly FrameReader Reader = new FrameReader();

        public OtherAgent(string channels, string no, string name)
        {
            // Reading starts before CONN is sent, so no reply is missed.
            client.Connect(IPAddress.Loopback, 6888);
            Reader.ReadAll(client.GetStream());
            Send("CONN|" + channels + "|" + name + "|127.0.0.1|" + Guid.NewGuid() + "|" + no + "|");
        }

        public void Send(string frame)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(frame);
            client.GetStream().Write(bytes, 0, bytes.Length);
            // The pause keeps consecutive frames in separate reads, because frames carry no
            // delimiter.
            Thread.Sleep(100);
        }

        public void Dispose()
        {
            client.Close();
        }
    }

    /// <summary>
    /// A plain listener on 127.0.0.1:6888 in the server's place, for frames the stand-in never
    /// sends.
    /// </summary>
    class LoopbackServer : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 6888);
        TcpClient client;
        public readonly FrameReader Reader = new FrameReader();

        public LoopbackServer()
        {
            // ReuseAddress lets port 6888 be bound again soon after the previous test's sockets
            // closed.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            // Only one connection is accepted, and client is set from the accept callback's
            // thread.
            listener.BeginAcceptTcpClient(delegate(IAsyncResult result)
            {
                client = listener.EndAcceptTcpClient(result);
                Reader.ReadAll(client.GetStream());
            }, null);
        }

        public void Send(string frame)
        {
            // Send waits for that connection first. The 200 ms sleep afterwards keeps each frame
            // in its own read on the client.
            Ui.WaitFor(delegate { return client != null; }, "the client to connect");
            byte[] bytes = Encoding.UTF8.GetBytes(frame);
            client.GetStream().Write(bytes, 0, bytes.Length);
            Thread.Sleep(200);
        }

        public void Dispose()
        {
            if (client != null)
            {
                client.Close();
            }
            listener.Stop();
        }
    }
}
