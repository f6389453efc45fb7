// Stand-in for the content manager's SQL Server database (see Program.cs): one client session of
// the TDS 7.x protocol (MS-TDS), as far as System.Data.SqlClient uses it for DbControler:
// pre-login without encryption, login, SQL batches, RPC sp_executesql, transaction requests.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    internal sealed class Session
    {
        private const int PacketSize = 4096;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General, case-insensitive
        private static long lastTransaction;

        private readonly TcpClient client;
        private readonly string file;
        private Stream stream;
        private Database db;
        private byte[] descriptor;

        public Session(TcpClient client, string file)
        {
            this.client = client;
            this.file = file;
        }

        public void Run()
        {
            using (client)
            using (db = new Database(file))
            {
                stream = client.GetStream();
                try
                {
                    byte type;
                    bool reset;
                    byte[] message;
                    while ((message = Receive(out type, out reset)) != null)
                    {
                        // A pooled connection given to a new caller starts without a transaction.
                        if (reset && db.InTransaction)
                            db.End(false);
                        Send(Answer(type, message));
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private byte[] Answer(byte type, byte[] message)
        {
            Tokens tokens = new Tokens();
            BinaryReader r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            try
            {
                switch (type)
                {
                    case 0x12:
                        return PreLogin();
                    case 0x10:
                        Login(r, tokens);
                        break;
                    case 0x01:
                        SkipHeaders(r);
                        Statement(Encoding.Unicode.GetString(r.ReadBytes(message.Length - (int)r.BaseStream.Position)), new List<KeyValuePair<string, object>>(), tokens, 0xFD);
                        break;
                    case 0x03:
                        Rpc(r, message.Length, tokens);
                        break;
                    case 0x0E:
                        Transaction(r, tokens);
                        break;
                    // Each message is answered to its end before the next is read, so an attention
                    // cancels nothing here, unlike in SQL Server; it is only acknowledged.
                    case 0x06:
                        tokens.Done(0xFD, 0x0020, 0);
                        break;
                    default:
                        throw new NotSupportedException("TDS packet type 0x" + type.ToString("X2") + " is not served");
                }
            }
            catch (Exception e)
            {
                // Every failure, SQLite's own included, goes back as the one fixed error of
                // Tokens.Error with SQLite's message, not as SQL Server's numbered error and text.
                tokens.Error(e.Message);
                tokens.Done(0xFD, 0x0002, 0);
            }
            return tokens.ToArray();
        }

        // Pre-login answer: version, encryption not supported, instance OK, no thread id, no MARS.
        private static byte[] PreLogin()
        {
            byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            MemoryStream m = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                m.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length }, 0, 5);
                offset += options[i].Length;
            }
            m.WriteByte(0xFF);
            foreach (byte[] option in options)
                m.Write(option, 0, option.Length);
            return m.ToArray();
        }

        // Any SQL user and password are taken; the catalog named is the one database kept.
        private static void Login(BinaryReader r, Tokens tokens)
        {
            r.BaseStream.Position = 68;
            int offset = r.ReadUInt16(), length = r.ReadUInt16();
            r.BaseStream.Position = offset;
            string catalog = length > 0 ? Encoding.Unicode.GetString(r.ReadBytes(length * 2)) : "master";
            tokens.EnvChange(1, tokens.BVarChar(catalog), tokens.BVarChar("master"));
            tokens.EnvChange(7, tokens.BVarByte(Collation), tokens.BVarByte(new byte[0]));
            byte[] name = Encoding.Unicode.GetBytes("SqlServerStandIn");
            tokens.W.Write((byte)0xAD);
            tokens.W.Write((ushort)(1 + 4 + 1 + name.Length + 4));
            tokens.W.Write((byte)1);
            tokens.W.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });     // TDS 7.4
            tokens.W.Write((byte)(name.Length / 2));
            tokens.W.Write(name);
            tokens.W.Write(new byte[] { 13, 0, 0, 0 });
            tokens.EnvChange(4, tokens.BVarChar(PacketSize.ToString()), tokens.BVarChar(PacketSize.ToString()));
            tokens.Done(0xFD, 0, 0);
        }

        // ALL_HEADERS (the transaction descriptor among them): the session already knows its transaction.
        private static void SkipHeaders(BinaryReader r)
        {
            long length = r.ReadUInt32();
            r.BaseStream.Position += length - 4;
        }

        // sp_executesql: statement, parameter declarations (SQLite needs none), then the values.
        private void Rpc(BinaryReader r, int length, Tokens tokens)
        {
            SkipHeaders(r);
            ushort nameLength = r.ReadUInt16();
            string proc = nameLength == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            // Only sp_executesql, by name or by its id 10, is run; SQL Server would run any
            // procedure.
            if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("procedure " + proc + " is not served");
            r.ReadUInt16();
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                values.Add(new KeyValuePair<string, object>(name, Value(r)));
            }
            Statement((string)values[0].Value, values.GetRange(2, values.Count - 2), tokens, 0xFF);
            tokens.W.Write((byte)0x79);
            tokens.W.Write(0);
            tokens.Done(0xFE, 0, 0);
        }

        // A parameter value: NVarChar (sized or max) and Int, the types DbControler binds.
        private static object Value(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0xE7:
                    ushort size = r.ReadUInt16();
                    r.ReadBytes(5);
                    if (size != 0xFFFF)
                    {
                        ushort length = r.ReadUInt16();
                        return length == 0xFFFF ? (object)DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
                    }
                    if (r.ReadUInt64() == ulong.MaxValue)
                        return DBNull.Value;
                    MemoryStream text = new MemoryStream();
                    for (uint chunk; (chunk = r.ReadUInt32()) != 0; )
                        text.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                    return Encoding.Unicode.GetString(text.ToArray());
                case 0x26:
                    r.ReadByte();
                    switch (r.ReadByte())
                    {
                        case 0: return DBNull.Value;
                        case 1: return (int)r.ReadByte();
                        case 2: return (int)r.ReadInt16();
                        case 4: return r.ReadInt32();
                        default: return r.ReadInt64();
                    }
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not served");
            }
        }

        // Runs the statement on SQLite: its result set, then a done token with the row count.
        private void Statement(string sql, List<KeyValuePair<string, object>> parameters, Tokens tokens, byte done)
        {
            Database.Result result = db.Run(sql, parameters);
            if (result.Names != null)
                tokens.Rows(result, Collation);
            tokens.Done(done, 0x0010, result.Count);
        }

        // Transaction manager requests: begin (with its isolation level), commit, rollback.
        private void Transaction(BinaryReader r, Tokens tokens)
        {
            SkipHeaders(r);
            ushort request = r.ReadUInt16();
            byte[] none = tokens.BVarByte(new byte[0]);
            switch (request)
            {
                case 5:
                    IsolationLevel[] levels = { IsolationLevel.ReadCommitted, IsolationLevel.ReadUncommitted, IsolationLevel.ReadCommitted,
                        IsolationLevel.RepeatableRead, IsolationLevel.Serializable, IsolationLevel.Snapshot };
                    // With SQLite's two levels, RepeatableRead and ReadUncommitted act as
                    // ReadCommitted, and Snapshot acts as Serializable, where SQL Server keeps
                    // each level.
                    db.Begin(levels[r.ReadByte()]);
                    descriptor = BitConverter.GetBytes(System.Threading.Interlocked.Increment(ref lastTransaction));
                    tokens.EnvChange(8, tokens.BVarByte(descriptor), none);
                    break;
                case 7:
                case 8:
                    db.End(request == 7);
                    tokens.EnvChange((byte)(request == 7 ? 9 : 10), none, tokens.BVarByte(descriptor));
                    break;
                default:
                    throw new NotSupportedException("transaction request " + request + " is not served");
            }
            tokens.Done(0xFD, 0, 0);
        }

        // One message of packets: 8-byte header (type, status with end-of-message bit, big-endian length).
        private byte[] Receive(out byte type, out bool reset)
        {
            MemoryStream message = new MemoryStream();
            type = 0;
            reset = false;
            byte[] header = new byte[8];
            do
            {
                if (!Fill(header))
                    return null;
                type = header[0];
                reset |= (header[1] & 0x08) != 0;
                byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!Fill(body))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private bool Fill(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            return true;
        }

        // Answers go back as tabular result packets (type 4).
        private void Send(byte[] payload)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + n == payload.Length;
                stream.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 }, 0, 8);
                stream.Write(payload, offset, n);
                offset += n;
            } while (offset < payload.Length);
            stream.Flush();
        }
    }
}
