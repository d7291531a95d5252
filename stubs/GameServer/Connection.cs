// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: one client connection,
// framed as the client's NetManager reads and writes: a 4-byte little-endian header (total length
// including the header, 2 bytes; opcode, 2 bytes), then the body. Once the game is entered the
// header is ciphered with the project's Cryptography.PacketCrypt, as GSNetManager does.
using System;
using System.IO;
using System.Net.Sockets;
using Cryptography;

namespace GameServerStandIn
{
    public sealed class Connection : IDisposable
    {
        readonly Socket socket;
        readonly NetworkStream stream;
        PacketCrypt crypt;

        public Connection(Socket socket)
        {
            this.socket = socket;
            socket.NoDelay = true;
            stream = new NetworkStream(socket, true);
        }

        public string Name { get { try { return socket.RemoteEndPoint.ToString(); } catch { return "?"; } } }

        public bool Ciphered { get { return crypt != null; } }

        /// <summary>Ciphers every header from now on with the session key, as GSNetManager.StartCrypt does.</summary>
        public void StartCrypt(byte[] sessionKey)
        {
            crypt = new PacketCrypt(sessionKey);
        }

        /// <summary>Reads one frame; false when the client has closed the connection.</summary>
        public bool Read(out int opcode, out byte[] body)
        {
            opcode = 0;
            body = null;
            var header = new byte[4];
            if (!ReadFully(header))
                return false;
            // The client encrypts its headers; the server decrypts them.
            if (crypt != null)
                crypt.Decrypt(header, 0, 4);
            int length = header[0] + (header[1] << 8);
            opcode = header[2] + (header[3] << 8);
            if (length < 4 || !Enum.IsDefined(typeof(PacketOpcode), opcode))
                throw new InvalidDataException("bad frame header (length " + length + ", opcode 0x" + opcode.ToString("X4") + ")"
                    + (crypt != null ? ": the client's session key is not the one the login derived" : ""));
            body = new byte[length - 4];
            return ReadFully(body);
        }

        bool ReadFully(byte[] buffer)
        {
            int done = 0;
            while (done < buffer.Length)
            {
                int n = stream.Read(buffer, done, buffer.Length - done);
                if (n <= 0)
                    return false;
                done += n;
            }
            return true;
        }

        public void Send(int opcode, object message)
        {
            byte[] body = Codec.Serialize(message);
            int size = body.Length + 4;
            if (size > short.MaxValue)
                throw new InvalidDataException(message.GetType().Name + " is too long for the 2-byte length (" + size + ")");
            var frame = new byte[size];
            frame[0] = (byte)size;
            frame[1] = (byte)(size >> 8);
            frame[2] = (byte)opcode;
            frame[3] = (byte)(opcode >> 8);
            Buffer.BlockCopy(body, 0, frame, 4, body.Length);
            // The client decrypts the headers it receives; the server encrypts them, in the order
            // they are written (chat pushes come from other clients' threads).
            lock (stream)
            {
                if (crypt != null)
                    crypt.Encrypt(frame, 0, 4);
                stream.Write(frame, 0, frame.Length);
            }
        }

        public void Dispose()
        {
            try { stream.Dispose(); } catch { }
        }
    }
}
