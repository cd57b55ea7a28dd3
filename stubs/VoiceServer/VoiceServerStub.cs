// Stand-in for the voice server that AppVoiceClient talks to on TCP port 6888; the project does not
// hold that server. It listens on 127.0.0.1:6888, prints every frame it gets and sends, keeps the
// connected agents and the calls it has shown, and computes each reply from that state. No line
// hardware stands behind it: calls come from the console ("call <channel> <phone>"), and "down"
// tells every agent that the server goes down.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VoiceServerStub
{
    class Agent
    {
        public NetworkStream Stream;
        public List<int> Channels = new List<int>();
        public string No;
        public string Name;
        public bool Paused;
    }

    class Call
    {
        public string Phone;
        public int Channel;
    }

    static class Program
    {
        static readonly object sync = new object();
        static readonly List<Agent> agents = new List<Agent>();
        static readonly Dictionary<string, Call> calls = new Dictionary<string, Call>();

        static void Main()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 6888);
            listener.Start();
            Console.WriteLine("voice-server stand-in listening on 127.0.0.1:6888");
            Thread accept = new Thread(delegate()
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread reader = new Thread(delegate() { Serve(client.GetStream()); });
                    reader.IsBackground = true;
                    reader.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lock (sync)
                {
                    Command(line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
            // Without a console (started in the background) it serves until it is stopped.
            Thread.Sleep(Timeout.Infinite);
        }

        static void Command(string[] words)
        {
            if (words.Length == 3 && words[0] == "call")
            {
                Agent agent = agents.Find(delegate(Agent a) { return a.Channels.Contains(int.Parse(words[1])); });
                if (agent == null)
                {
                    Console.WriteLine("no agent holds channel " + words[1]);
                    return;
                }
                Console.WriteLine(Show(agent, words[2], int.Parse(words[1])));
            }
            else if (words.Length == 1 && words[0] == "down")
            {
                foreach (Agent agent in agents)
                {
                    Send(agent.Stream, "DOWN");
                }
                agents.Clear();
            }
            else if (words.Length > 0)
            {
                Console.WriteLine("commands: call <channel> <phone> | down");
            }
        }

        static void Serve(NetworkStream stream)
        {
            byte[] buffer = new byte[102400];
            try
            {
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string frame = Encoding.UTF8.GetString(buffer, 0, read).Trim();
                    Console.WriteLine("< " + frame);
                    lock (sync)
                    {
                        try
                        {
                            Handle(stream, frame.Split('|'));
                        }
                        catch (Exception ex)
                        {
                            // A frame with a missing field or a non-numeric channel.
                            Send(stream, "ERROR|" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("connection ended: " + ex.Message);
            }
            lock (sync)
            {
                agents.RemoveAll(delegate(Agent a) { return a.Stream == stream; });
            }
        }

        /// <summary>
        /// One client frame: TOKEN|channel codes|fields...|
        /// </summary>
        static void Handle(NetworkStream stream, string[] f)
        {
            Agent caller = agents.Find(delegate(Agent a) { return a.Stream == stream; });
            switch (f[0])
            {
                case "CONN": // CONN|codes|name|ip|guid|agent no|
                    List<int> channels = new List<int>();
                    foreach (string code in f[1].Split(','))
                    {
                        channels.Add(int.Parse(code));
                    }
                    foreach (Agent other in agents)
                    {
                        if (other.No == f[5])
                        {
                            continue;
                        }
                        foreach (int ch in channels)
                        {
                            if (other.Channels.Contains(ch))
                            {
                                Send(stream, "ERROR|通道 " + ch + " 已被座席 " + other.Name + " 使用");
                                return;
                            }
                        }
                    }
                    // The same agent signing in again (after a pause) replaces its old record.
                    agents.RemoveAll(delegate(Agent a) { return a.No == f[5] || a.Stream == stream; });
                    Agent agent = new Agent();
                    agent.Stream = stream;
                    agent.Channels = channels;
                    agent.Name = f[2];
                    agent.No = f[5];
                    agents.Add(agent);
                    Send(stream, "KEY|" + Guid.NewGuid());
                    break;
                case "PAUSE":
                    if (caller != null)
                    {
                        caller.Paused = true;
                    }
                    break;
                case "EXIT":
                    agents.Remove(caller);
                    break;
                case "NULLCHANNEL":
                    StringBuilder reply = new StringBuilder("SHOWNULL");
                    foreach (Agent other in agents)
                    {
                        if (other != caller && !other.Paused)
                        {
                            foreach (int ch in other.Channels)
                            {
                                reply.Append("|" + ch + "," + other.Name);
                            }
                        }
                    }
                    Send(stream, reply.ToString());
                    break;
                case "AUTOINNER": // AUTOINNER|codes|channel|
                    Agent callee = Idle(caller, f[2]);
                    if (callee == null || caller == null)
                    {
                        Send(stream, "BUSY|通道 " + f[2] + " 没有空闲座席");
                        break;
                    }
                    Show(callee, caller.No, int.Parse(f[2]));
                    break;
                case "CHANGECHANNEL": // CHANGECHANNEL|codes|channel|call guid|
                    Call held = Held(caller, f[3]);
                    Agent target = Idle(caller, f[2]);
                    if (held == null || target == null)
                    {
                        Send(stream, "BUSY|不能转接到通道 " + f[2] + "：" + (held == null ? "没有这通来电" : "该座席不空闲"));
                        break;
                    }
                    held.Channel = int.Parse(f[2]);
                    Send(target.Stream, "SHOW|" + held.Phone + "|" + f[3]);
                    Send(stream, "TRUE|" + f[2] + "|" + target.Name);
                    break;
                case "TRANSFER": // TRANSFER|codes|number|call guid|
                    if (Held(caller, f[3]) == null)
                    {
                        Send(stream, "OUTSIDEBUSY|不能转接到外线 " + f[2] + "：没有这通来电");
                        break;
                    }
                    calls.Remove(f[3]);
                    Send(stream, "OUTSIDETRUE|已转接到外线 " + f[2]);
                    break;
                case "AUTODIAL": // AUTODIAL|codes|phone|guid|guid|guid|
                    Send(stream, "HANGRESULT|外呼 " + f[2] + " 已结束：没有外线设备");
                    break;
            }
        }

        /// <summary>
        /// The connected, unpaused agent other than the caller who holds the channel, or null.
        /// </summary>
        static Agent Idle(Agent caller, string channel)
        {
            int ch;
            if (!int.TryParse(channel, out ch))
            {
                return null;
            }
            return agents.Find(delegate(Agent a) { return a != caller && !a.Paused && a.Channels.Contains(ch); });
        }

        /// <summary>
        /// The call with this guid when it rings on one of the caller's channels, or null.
        /// </summary>
        static Call Held(Agent caller, string guid)
        {
            Call call;
            if (caller == null || !calls.TryGetValue(guid, out call) || !caller.Channels.Contains(call.Channel))
            {
                return null;
            }
            return call;
        }

        static string Show(Agent agent, string phone, int channel)
        {
            Call call = new Call();
            call.Phone = phone;
            call.Channel = channel;
            string guid = Guid.NewGuid().ToString();
            calls[guid] = call;
            Send(agent.Stream, "SHOW|" + phone + "|" + guid);
            return guid;
        }

        static void Send(NetworkStream stream, string frame)
        {
            Console.WriteLine("> " + frame);
            byte[] bytes = Encoding.UTF8.GetBytes(frame);
            try
            {
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine("send failed: " + ex.Message);
            }
        }
    }
}
