// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the server's side of the
// SRP-6 login, on the group, generator, multiplier and hash of the client's
// Cryptography.SecureRemotePassword (SHA-1, the 1024-bit group of RFC 5054, g = 2, k = 3), with
// numbers hashed as their big-endian bytes without leading zeros:
//   x = H(salt | H(USER ":" password)), v = g^x,  B = k v + g^b,  u = H(A | B),
//   S = (A v^u)^b mod N,  K = H(S),  M1 = H(A | B | K),  M2 = H(A | M1 | K).
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Num = System.Numerics.BigInteger;

namespace GameServerStandIn
{
    public sealed class Srp6Server
    {
        static readonly Num N = Num.Parse("0EEAF0AB9ADB38DD69C33F80AFA8FC5E86072618775FF3C0B9EA2314C9C256576D674DF7496EA81D3383B4813D692C6E0E0D5D8E250B98BE48E495C1D6089DAD15DC7D7B46154D6B6CE8EF4AD69B15D4982559B297BCF1885C529F566660E57EC68EDBC3C05726CC02FD4CBF4976EAA9AFD5138FE8376435B9FC61D2FC0EB06E3", NumberStyles.HexNumber);
        static readonly Num g = 2;
        static readonly Num k = 3;

        readonly Num salt;
        readonly Num v;
        readonly Num b;

        /// <param name="identity">the SRP user name (the client upper-cases the account name)</param>
        /// <param name="password">the SRP password the client uses</param>
        /// <param name="salt">the account's salt, big-endian</param>
        public Srp6Server(string identity, string password, byte[] salt)
        {
            this.salt = FromBytes(salt);
            byte[] inner = H(Encoding.UTF8.GetBytes(identity + ":" + password));
            Num x = FromBytes(H(Bytes(this.salt), inner));
            v = Num.ModPow(g, x, N);
            b = FromBytes(RandomNumberGenerator.GetBytes(32));
            B = (k * v + Num.ModPow(g, b, N)) % N;
        }

        public Num B { get; private set; }
        public byte[] SaltBytes { get { return Bytes(salt); } }
        public byte[] BBytes { get { return Bytes(B); } }

        /// <summary>The session key K, as the client's SessionKeyRaw.getBytes(); set once the proof has passed.</summary>
        public byte[] SessionKey { get; private set; }

        /// <summary>The server's proof M2; set once the proof has passed.</summary>
        public byte[] ServerProof { get; private set; }

        /// <summary>Checks the client's A and M1; true when the client knows the password.</summary>
        public bool Verify(byte[] aBytes, byte[] m1Bytes)
        {
            if (aBytes == null || m1Bytes == null)
                return false;
            Num A = FromBytes(aBytes);
            if (A % N == 0)
                return false;
            Num u = FromBytes(H(Bytes(A), Bytes(B)));
            Num S = Num.ModPow(A * Num.ModPow(v, u, N) % N, b, N);
            byte[] K = Bytes(FromBytes(H(Bytes(S))));
            byte[] M1 = Bytes(FromBytes(H(Bytes(A), Bytes(B), K)));
            if (!M1.SequenceEqual(Bytes(FromBytes(m1Bytes))))
                return false;
            SessionKey = K;
            ServerProof = Bytes(FromBytes(H(Bytes(A), M1, K)));
            return true;
        }

        static Num FromBytes(byte[] bigEndian) { return new Num(bigEndian, true, true); }

        static byte[] Bytes(Num n) { return n.IsZero ? new byte[] { 0 } : n.ToByteArray(true, true); }

        static byte[] H(params byte[][] parts)
        {
            using (var sha = SHA1.Create())
            {
                foreach (byte[] p in parts)
                    sha.TransformBlock(p, 0, p.Length, null, 0);
                sha.TransformFinalBlock(new byte[0], 0, 0);
                return sha.Hash;
            }
        }
    }
}
