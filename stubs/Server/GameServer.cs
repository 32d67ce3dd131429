// Stand-in for the game server (login and gate servers) the client's NetManager talks to: a TCP listener
// on 127.0.0.1 that reads the client's framed calls, answers each with a reply carrying its message id,
// and can push a message, go silent or close its links. The frame layout is the one src/Net/RMIConnection.cs
// and NetManager.invokeAsync write and read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public sealed class GameServer : IDisposable
{
    /// <summary>Answers a call: takes the call's argument bytes, returns the result bytes; throws to answer with an exception.</summary>
    public delegate byte[] Operation(byte[] args);

    /// <summary>Operations served, by "identity.operation"; a call to any other is answered with an exception.</summary>
    public readonly Dictionary<string, Operation> Operations = new Dictionary<string, Operation>();
    /// <summary>Every call read, as "identity.operation", in order.</summary>
    public readonly List<string> Calls = new List<string>();
    /// <summary>While set, calls are read but not answered.</summary>
    public volatile bool Silent;
    public int Port { get; private set; }
    /// <summary>Links open now.</summary>
    public int Links { get { lock (links) return links.Count; } }

    const byte Marker = 18, Reply = 0, Push = 1, StatusOk = 0, StatusException = 2;
    const int ExceptionCode = 102; // the client's Protocal.Exception
    readonly TcpListener listener;
    readonly List<Socket> links = new List<Socket>();
    int pushes;

    GameServer(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        Operations["IKeepActive.keepActive"] = args => new byte[0];
        new Thread(Accept) { IsBackground = true, Name = "game server" }.Start();
    }

    /// <summary>Starts listening on 127.0.0.1:port (0 = a free port, see Port).</summary>
    public static GameServer Start(int port) { return new GameServer(port); }

    void Accept()
    {
        try
        {
            while (true)
            {
                Socket link = listener.AcceptSocket();
                lock (links) links.Add(link);
                new Thread(() => Serve(link)) { IsBackground = true, Name = "game link" }.Start();
            }
        }
        catch (SocketException) { }
        catch (InvalidOperationException) { }
    }

    void Serve(Socket link)
    {
        try
        {
            using (var input = new BinaryReader(new NetworkStream(link)))
            {
                while (true)
                {
                    if (input.ReadByte() != Marker) throw new IOException("bad frame marker");
                    byte[] payload = input.ReadBytes(input.ReadInt32());
                    Answer(link, Unmask(payload));
                }
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        lock (links) links.Remove(link);
        link.Close();
    }

    /// <summary>The payload is 3 mask bytes, then size(body) and body XOR'd byte k with mask[k % 3].</summary>
    static BinaryReader Unmask(byte[] payload)
    {
        for (int k = 3; k < payload.Length; k++) payload[k] ^= payload[(k - 3) % 3];
        var body = new BinaryReader(new MemoryStream(payload, 3, payload.Length - 3));
        int size = ReadSize(body);
        return new BinaryReader(new MemoryStream(body.ReadBytes(size)));
    }

    /// <summary>Body: byte 0, int id, byte 1, string identity, string operation, int timestamp, byte user, args.</summary>
    void Answer(Socket link, BinaryReader body)
    {
        body.ReadByte();
        int id = body.ReadInt32();
        body.ReadByte();
        string call = ReadString(body) + "." + ReadString(body);
        body.ReadInt32();
        body.ReadByte();
        byte[] args = body.ReadBytes((int)(body.BaseStream.Length - body.BaseStream.Position));
        lock (Calls) Calls.Add(call);
        if (Silent) return;

        var reply = new BinaryWriter(new MemoryStream());
        reply.Write(Reply);
        reply.Write(id);
        Operation operation;
        lock (Operations) Operations.TryGetValue(call, out operation);
        try
        {
            if (operation == null) throw new InvalidOperationException("no operation " + call);
            byte[] result = operation(args);
            reply.Write(StatusOk);
            reply.Write(result);
        }
        catch (Exception e)
        {
            reply.Write(StatusException);
            WriteString(reply, e.Message);
            reply.Write(ExceptionCode);
        }
        Send(link, reply);
    }

    /// <summary>Pushes a message to every open link: head (byte 1, int push number), size type id, body.</summary>
    public void PushMessage(int typeId, byte[] body)
    {
        var message = new BinaryWriter(new MemoryStream());
        message.Write(Push);
        message.Write(Interlocked.Increment(ref pushes));
        WriteSize(message, typeId);
        message.Write(body);
        lock (links) foreach (Socket link in links.ToArray()) Send(link, message);
    }

    static void Send(Socket link, BinaryWriter payload)
    {
        byte[] bytes = ((MemoryStream)payload.BaseStream).ToArray();
        var frame = new BinaryWriter(new MemoryStream());
        frame.Write(Marker);
        frame.Write(bytes.Length);
        frame.Write(bytes);
        lock (link)
        {
            try { link.Send(((MemoryStream)frame.BaseStream).ToArray()); }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }
    }

    /// <summary>Closes every open link, as a server that drops its clients.</summary>
    public void CloseLinks()
    {
        lock (links) foreach (Socket link in links.ToArray()) link.Close();
    }

    public void Dispose()
    {
        listener.Stop();
        CloseLinks();
    }

    // Sizes: one byte below 255, else 255 and an int; strings: UTF-8 byte count as a size, then the bytes.
    public static int ReadSize(BinaryReader r) { byte b = r.ReadByte(); return b < 255 ? b : r.ReadInt32(); }
    public static string ReadString(BinaryReader r) { return Encoding.UTF8.GetString(r.ReadBytes(ReadSize(r))); }
    public static void WriteSize(BinaryWriter w, int size)
    {
        if (size < 255) w.Write((byte)size);
        else { w.Write((byte)255); w.Write(size); }
    }
    public static void WriteString(BinaryWriter w, string s)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(s);
        WriteSize(w, bytes.Length);
        w.Write(bytes);
    }
}

public static partial class Server
{
    /// <summary>
    /// --game-port N (default: a free port, printed). Commands on standard input: "silent", "talk",
    /// "close" (drop every link), "push TYPEID [TEXT]" (push a message whose body is TEXT as a string).
    /// </summary>
    static partial void StartGame(string[] args)
    {
        int port = 0;
        for (int i = 0; i + 1 < args.Length; i++)
            if (args[i] == "--game-port") port = int.Parse(args[i + 1]);
        GameServer game = GameServer.Start(port);
        Console.WriteLine("game server: 127.0.0.1:" + game.Port);
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(new[] { ' ' }, 3);
                if (words[0] == "silent") game.Silent = true;
                else if (words[0] == "talk") game.Silent = false;
                else if (words[0] == "close") game.CloseLinks();
                else if (words[0] == "push" && words.Length > 1)
                {
                    var body = new BinaryWriter(new MemoryStream());
                    if (words.Length > 2) GameServer.WriteString(body, words[2]);
                    game.PushMessage(int.Parse(words[1]), ((MemoryStream)body.BaseStream).ToArray());
                }
            }
        }) { IsBackground = true }.Start();
    }
}
