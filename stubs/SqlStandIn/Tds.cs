// Stands in for Microsoft SQL Server (TDS 7.4 wire protocol): packet framing (with MARS, carried in SMP sessions) and the
// token stream written back to the client.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlStandIn;

public sealed class TdsPackets
{
    private readonly NetworkStream _stream;
    public int PacketSize = 4096;
    // Set after a login that asked for MARS: from then on every TDS packet travels in an SMP packet of one session.
    public bool Mars;
    private readonly Dictionary<int, SmpSession> _sessions = new Dictionary<int, SmpSession>();

    private const byte SmpSyn = 0x01, SmpAck = 0x02, SmpFin = 0x04, SmpData = 0x08;
    private const uint SmpWindow = 4;

    private sealed class SmpSession
    {
        public readonly MemoryStream Input = new MemoryStream();
        public readonly Queue<byte[]> Pending = new Queue<byte[]>();
        public uint Received, Sent, SendWindow;
    }

    public TdsPackets(NetworkStream stream) { _stream = stream; }

    // Reads one whole message (all packets up to end-of-message) and the SMP session it came on; null when the client has gone.
    public (int Sid, byte Type, byte Status, byte[] Payload)? Read()
    {
        if (!Mars)
        {
            var msg = ReadMessage();
            return msg == null ? null : (0, msg.Value.Type, msg.Value.Status, msg.Value.Payload);
        }
        var header = new byte[16];
        while (true)
        {
            if (!ReadExactly(header, 16)) return null;
            byte flags = header[1];
            int sid = BinaryPrimitives.ReadUInt16LittleEndian(header.AsSpan(2));
            uint length = BinaryPrimitives.ReadUInt32LittleEndian(header.AsSpan(4));
            uint seq = BinaryPrimitives.ReadUInt32LittleEndian(header.AsSpan(8));
            uint window = BinaryPrimitives.ReadUInt32LittleEndian(header.AsSpan(12));
            var body = new byte[length - 16];
            if (!ReadExactly(body, body.Length)) return null;
            if ((flags & SmpSyn) != 0) _sessions[sid] = new SmpSession();
            if (!_sessions.TryGetValue(sid, out var s)) continue;
            if ((flags & SmpFin) != 0) { _sessions.Remove(sid); continue; }
            s.SendWindow = window;
            if ((flags & SmpData) != 0)
            {
                s.Received = seq;
                s.Input.Write(body);
            }
            Flush(sid, s);
            if ((flags & SmpData) == 0) continue;
            var msg = TakeMessage(s.Input);
            if (msg != null) return (sid, msg.Value.Type, msg.Value.Status, msg.Value.Payload);
            WriteSmp(SmpAck, sid, s.Sent, s.Received + SmpWindow, Array.Empty<byte>());
            _stream.Flush();
        }
    }

    // First whole message among the packets received so far on a session; the rest stays for the next one.
    private static (byte Type, byte Status, byte[] Payload)? TakeMessage(MemoryStream input)
    {
        var buffer = input.GetBuffer();
        int total = (int)input.Length, at = 0;
        var payload = new MemoryStream();
        while (at + 8 <= total)
        {
            int length = BinaryPrimitives.ReadUInt16BigEndian(buffer.AsSpan(at + 2));
            if (at + length > total) break;
            payload.Write(buffer, at + 8, length - 8);
            at += length;
            if ((buffer[at - length + 1] & 0x01) == 0) continue;
            var msg = (buffer[0], buffer[1], payload.ToArray());
            var rest = buffer.AsSpan(at, total - at).ToArray();
            input.SetLength(0);
            input.Write(rest);
            return msg;
        }
        return null;
    }

    // Sends the queued packets of a session as far as the client's window allows.
    private void Flush(int sid, SmpSession s)
    {
        if (s.Pending.Count == 0) return;
        while (s.Pending.Count > 0 && (int)(s.SendWindow - (s.Sent + 1)) >= 0)
            WriteSmp(SmpData, sid, ++s.Sent, s.Received + SmpWindow, s.Pending.Dequeue());
        _stream.Flush();
    }

    private void WriteSmp(byte flags, int sid, uint seq, uint window, byte[] data)
    {
        var header = new byte[16];
        header[0] = 0x53;
        header[1] = flags;
        BinaryPrimitives.WriteUInt16LittleEndian(header.AsSpan(2), (ushort)sid);
        BinaryPrimitives.WriteUInt32LittleEndian(header.AsSpan(4), (uint)(16 + data.Length));
        BinaryPrimitives.WriteUInt32LittleEndian(header.AsSpan(8), seq);
        BinaryPrimitives.WriteUInt32LittleEndian(header.AsSpan(12), window);
        _stream.Write(header, 0, 16);
        _stream.Write(data, 0, data.Length);
    }

    private (byte Type, byte Status, byte[] Payload)? ReadMessage()
    {
        var payload = new MemoryStream();
        byte type = 0, first = 0;
        bool firstPacket = true;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header, 8)) return null;
            int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var body = new byte[length - 8];
            if (!ReadExactly(body, body.Length)) return null;
            if (firstPacket) { type = header[0]; first = header[1]; firstPacket = false; }
            payload.Write(body);
            if ((header[1] & 0x01) != 0) return (type, first, payload.ToArray());
        }
    }

    private bool ReadExactly(byte[] buffer, int count)
    {
        int done = 0;
        while (done < count)
        {
            int n = _stream.Read(buffer, done, count - done);
            if (n <= 0) return false;
            done += n;
        }
        return true;
    }

    public void Send(int sid, byte type, byte[] data)
    {
        SmpSession session = null;
        if (Mars && !_sessions.TryGetValue(sid, out session)) return;
        int max = PacketSize - 8;
        int offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = type;
            packet[1] = (byte)(offset + n >= data.Length ? 0x01 : 0x00);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(n + 8));
            packet[6] = id++;
            Buffer.BlockCopy(data, offset, packet, 8, n);
            if (session != null) session.Pending.Enqueue(packet);
            else _stream.Write(packet, 0, packet.Length);
            offset += n;
        } while (offset < data.Length);
        if (session != null) Flush(sid, session);
        else _stream.Flush();
    }
}

// Little-endian writer for TDS tokens.
public sealed class TdsWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    private readonly MemoryStream _ms = new MemoryStream();

    public byte[] ToArray() => _ms.ToArray();
    public void U8(int v) => _ms.WriteByte((byte)v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); _ms.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); _ms.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); _ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); _ms.Write(b); }
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); _ms.Write(b); }
    public void F64(double v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteDoubleLittleEndian(b, v); _ms.Write(b); }
    public void Bytes(byte[] b) => _ms.Write(b, 0, b.Length);
    public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        var nv = Encoding.Unicode.GetBytes(newValue);
        var ov = Encoding.Unicode.GetBytes(oldValue);
        U8(0xE3); U16(1 + 1 + nv.Length + 1 + ov.Length); U8(type);
        U8(newValue.Length); Bytes(nv); U8(oldValue.Length); Bytes(ov);
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        U8(0xE3); U16(1 + 1 + newValue.Length + 1 + oldValue.Length); U8(type);
        U8(newValue.Length); Bytes(newValue); U8(oldValue.Length); Bytes(oldValue);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        U8(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4);
        U8(0x01);
        Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar(prog);
        Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
    }

    public void Error(int number, byte state, byte severity, string message, string procName = "", int line = 1)
    {
        const string server = "SqlStandIn";
        U8(0xAA);
        U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + procName.Length * 2 + 4);
        I32(number); U8(state); U8(severity);
        UsVarChar(message); BVarChar(server); BVarChar(procName); I32(line);
    }

    public const int DoneMore = 0x01, DoneError = 0x02, DoneInXact = 0x04, DoneCount = 0x10, DoneAttn = 0x20;

    public void Done(byte token, int status, int curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    public void ReturnStatus(int value) { U8(0x79); I32(value); }
}
