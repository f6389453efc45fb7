// Stand-in for the content manager's SQL Server database (see Program.cs): the tokens of a TDS
// answer (MS-TDS 2.2.7), little-endian: environment changes, done, error, column metadata, rows.
using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    internal sealed class Tokens
    {
        private readonly MemoryStream buffer = new MemoryStream();
        public readonly BinaryWriter W;

        public Tokens()
        {
            W = new BinaryWriter(buffer, Encoding.Unicode);
        }

        public byte[] ToArray()
        {
            W.Flush();
            return buffer.ToArray();
        }

        public byte[] BVarChar(string s)
        {
            byte[] text = Encoding.Unicode.GetBytes(s);
            byte[] b = new byte[text.Length + 1];
            b[0] = (byte)s.Length;
            text.CopyTo(b, 1);
            return b;
        }

        public byte[] BVarByte(byte[] data)
        {
            byte[] b = new byte[data.Length + 1];
            b[0] = (byte)data.Length;
            data.CopyTo(b, 1);
            return b;
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            W.Write((byte)0xE3);
            W.Write((ushort)(1 + newValue.Length + oldValue.Length));
            W.Write(type);
            W.Write(newValue);
            W.Write(oldValue);
        }

        // DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); status 0x10 = count valid, 0x02 = error.
        public void Done(byte token, ushort status, long count)
        {
            W.Write(token);
            W.Write(status);
            W.Write((ushort)0);
            W.Write(count);
        }

        public void Error(string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            byte[] server = BVarChar("SqlServerStandIn"), proc = BVarChar("");
            W.Write((byte)0xAA);
            W.Write((ushort)(4 + 1 + 1 + 2 + text.Length + server.Length + proc.Length + 4));
            W.Write(50000);
            W.Write((byte)1);
            W.Write((byte)16);
            W.Write((ushort)message.Length);
            W.Write(text);
            W.Write(server);
            W.Write(proc);
            W.Write(1);
        }

        // Integer columns go as bigint (INTN 8), the rest as nvarchar(4000) text.
        public void Rows(Database.Result result, byte[] collation)
        {
            W.Write((byte)0x81);
            W.Write((ushort)result.Names.Length);
            for (int i = 0; i < result.Names.Length; i++)
            {
                W.Write(0);
                W.Write((ushort)0x0001);
                if (result.IsInteger[i])
                {
                    W.Write((byte)0x26);
                    W.Write((byte)8);
                }
                else
                {
                    // Reals and timestamps reach SqlClient as strings, where SQL Server sends each
                    // column in its own type.
                    W.Write((byte)0xE7);
                    W.Write((ushort)8000);
                    W.Write(collation);
                }
                // A name is at most 128 characters (sysname); SQLite names an expression by its text.
                string name = result.Names[i];
                W.Write(BVarChar(name.Length > 128 ? name.Substring(0, 128) : name));
            }
            foreach (object[] row in result.Rows)
            {
                W.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++)
                {
                    if (result.IsInteger[i])
                    {
                        W.Write((byte)(row[i] is DBNull ? 0 : 8));
                        if (!(row[i] is DBNull))
                            W.Write(Convert.ToInt64(row[i]));
                    }
                    else if (row[i] is DBNull)
                        W.Write((ushort)0xFFFF);
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(row[i]));
                        W.Write((ushort)text.Length);
                        W.Write(text);
                    }
                }
            }
        }
    }
}
