using System;
using System.Security.Cryptography;
using System.Text;

namespace Cryptography
{
    /// <summary>
    /// A non-negative big number read from and written to big-endian bytes, as the login server
    /// sends them (HashUtilities.AddZeroFirst keeps a leading bit from reading as a sign).
    /// Built on System.Numerics.BigInteger.
    /// </summary>
    public class BigInteger
    {
        private readonly System.Numerics.BigInteger value_;

        public BigInteger(System.Numerics.BigInteger value)
        {
            value_ = value;
        }

        public BigInteger(byte[] bigEndian)
        {
            value_ = new System.Numerics.BigInteger(bigEndian, false, true);
        }

        public BigInteger(string hex)
        {
            value_ = System.Numerics.BigInteger.Parse("0" + hex, System.Globalization.NumberStyles.HexNumber);
        }

        public System.Numerics.BigInteger Value
        {
            get { return value_; }
        }

        /// <summary>
        /// The magnitude as big-endian bytes, without a sign byte.
        /// </summary>
        public byte[] getBytes()
        {
            if (value_.IsZero)
            {
                return new byte[] { 0 };
            }
            return value_.ToByteArray(true, true);
        }

        public BigInteger modPow(BigInteger exponent, BigInteger modulus)
        {
            return new BigInteger(System.Numerics.BigInteger.ModPow(value_, exponent.value_, modulus.value_));
        }

        /// <summary>
        /// The remainder in 0 .. modulus-1, also for a negative number.
        /// </summary>
        public BigInteger mod(BigInteger modulus)
        {
            System.Numerics.BigInteger r = value_ % modulus.value_;
            if (r.Sign < 0)
            {
                r += modulus.value_;
            }
            return new BigInteger(r);
        }

        public static BigInteger operator +(BigInteger a, BigInteger b) { return new BigInteger(a.value_ + b.value_); }
        public static BigInteger operator -(BigInteger a, BigInteger b) { return new BigInteger(a.value_ - b.value_); }
        public static BigInteger operator *(BigInteger a, BigInteger b) { return new BigInteger(a.value_ * b.value_); }

        public override bool Equals(object obj)
        {
            BigInteger other = obj as BigInteger;
            return other != null && other.value_ == value_;
        }

        public override int GetHashCode()
        {
            return value_.GetHashCode();
        }

        public override string ToString()
        {
            return HashUtilities.ArrayToString(getBytes());
        }
    }

    public static class HashUtilities
    {
        /// <summary>
        /// Lower-case hex of the bytes.
        /// </summary>
        public static string ArrayToString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 2);
            foreach (byte b in data)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Puts a zero byte before a big-endian number so that it always reads as non-negative.
        /// </summary>
        public static byte[] AddZeroFirst(byte[] data)
        {
            byte[] result = new byte[data.Length + 1];
            Array.Copy(data, 0, result, 1, data.Length);
            return result;
        }

        /// <summary>
        /// Upper-case hex of the MD5 of the text's UTF-8 bytes.
        /// </summary>
        public static string CalculateMD5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// SHA-1 over the parts, one after the other.
        /// </summary>
        public static byte[] Hash(params byte[][] parts)
        {
            using (SHA1 sha = SHA1.Create())
            {
                foreach (byte[] p in parts)
                {
                    sha.TransformBlock(p, 0, p.Length, null, 0);
                }
                sha.TransformFinalBlock(new byte[0], 0, 0);
                return sha.Hash;
            }
        }
    }

    /// <summary>
    /// The client's side of SRP-6 (hash SHA-1, k = 3, the 1024-bit group of RFC 5054, g = 2):
    ///   x = H(salt | H(USER ":" password)),  A = g^a,  u = H(A | B),
    ///   S = (B - k g^x)^(a + u x) mod N,  K = H(S),
    ///   M1 = H(A | B | K) proves the client, M2 = H(A | M1 | K) proves the server.
    /// Numbers go into the hashes as their big-endian bytes. The server keeps v = g^x mod N.
    /// </summary>
    public class SecureRemotePassword
    {
        public static readonly BigInteger N = new BigInteger(
            "EEAF0AB9ADB38DD69C33F80AFA8FC5E86072618775FF3C0B9EA2314C9C256576D674DF7496EA81D3383B4813D692C6E0E0D5D8E250B98BE48E495C1D6089DAD15DC7D7B46154D6B6CE8EF4AD69B15D4982559B297BCF1885C529F566660E57EC68EDBC3C05726CC02FD4CBF4976EAA9AFD5138FE8376435B9FC61D2FC0EB06E3");
        public static readonly BigInteger g = new BigInteger(new byte[] { 2 });
        public static readonly BigInteger k = new BigInteger(new byte[] { 3 });

        private readonly string userName_;
        private readonly string password_;
        private readonly BigInteger a_;
        private BigInteger b_;
        private BigInteger salt_;
        private BigInteger serverProof_;

        public SecureRemotePassword(string userName, string password)
        {
            userName_ = userName;
            password_ = password;
            byte[] random = new byte[32];
            RandomNumberGenerator.Fill(random);
            a_ = new BigInteger(HashUtilities.AddZeroFirst(random));
            PublicEphemeralValueA = g.modPow(a_, N);
        }

        public BigInteger PublicEphemeralValueA { get; private set; }

        public BigInteger PublicEphemeralValueB
        {
            get { return b_; }
            set { b_ = value; Compute(); }
        }

        public BigInteger Salt
        {
            get { return salt_; }
            set { salt_ = value; Compute(); }
        }

        public BigInteger SessionKeyRaw { get; private set; }

        public BigInteger ClientSessionKeyProof_M { get; private set; }

        /// <summary>
        /// The server's proof M2; it must equal H(A | M1 | K), else the server does not know the
        /// verifier and the login stops here.
        /// </summary>
        public BigInteger ServerProof
        {
            get { return serverProof_; }
            set
            {
                if (ClientSessionKeyProof_M == null || !value.Equals(CalculateServerProof(PublicEphemeralValueA, ClientSessionKeyProof_M, SessionKeyRaw)))
                {
                    throw new CryptographicException("SRP: the server's proof does not match");
                }
                serverProof_ = value;
            }
        }

        public static BigInteger CalculateX(string userName, string password, BigInteger salt)
        {
            byte[] inner = HashUtilities.Hash(Encoding.UTF8.GetBytes(userName + ":" + password));
            return new BigInteger(HashUtilities.AddZeroFirst(HashUtilities.Hash(salt.getBytes(), inner)));
        }

        public static BigInteger CalculateU(BigInteger A, BigInteger B)
        {
            return new BigInteger(HashUtilities.AddZeroFirst(HashUtilities.Hash(A.getBytes(), B.getBytes())));
        }

        public static BigInteger CalculateClientProof(BigInteger A, BigInteger B, BigInteger K)
        {
            return new BigInteger(HashUtilities.AddZeroFirst(HashUtilities.Hash(A.getBytes(), B.getBytes(), K.getBytes())));
        }

        public static BigInteger CalculateServerProof(BigInteger A, BigInteger M1, BigInteger K)
        {
            return new BigInteger(HashUtilities.AddZeroFirst(HashUtilities.Hash(A.getBytes(), M1.getBytes(), K.getBytes())));
        }

        public static BigInteger CalculateSessionKey(BigInteger S)
        {
            return new BigInteger(HashUtilities.AddZeroFirst(HashUtilities.Hash(S.getBytes())));
        }

        private void Compute()
        {
            if (b_ == null || salt_ == null)
            {
                return;
            }
            if (b_.mod(N).Value.IsZero)
            {
                throw new CryptographicException("SRP: B is zero mod N");
            }
            BigInteger x = CalculateX(userName_, password_, salt_);
            BigInteger u = CalculateU(PublicEphemeralValueA, b_);
            BigInteger S = (b_ - k * g.modPow(x, N)).mod(N).modPow(a_ + u * x, N);
            SessionKeyRaw = CalculateSessionKey(S);
            ClientSessionKeyProof_M = CalculateClientProof(PublicEphemeralValueA, b_, SessionKeyRaw);
        }
    }

    /// <summary>
    /// The cipher of the 4 header bytes on the game server link, keyed by the SRP session key.
    /// Each direction keeps its own position in the key and the last byte it produced:
    /// encrypt c = (p ^ key[i]) + last, last = c; decrypt p = (c - last) ^ key[i], last = c.
    /// The client encrypts what it sends and decrypts what it reads; the server does the same
    /// with its own PacketCrypt on the same key.
    /// </summary>
    public class PacketCrypt
    {
        private readonly byte[] key_;
        private int sendIndex_;
        private byte sendLast_;
        private int recvIndex_;
        private byte recvLast_;

        public PacketCrypt(byte[] sessionKey)
        {
            key_ = (byte[])sessionKey.Clone();
        }

        public void Encrypt(byte[] data, int offset, int length)
        {
            for (int i = offset; i < offset + length; i++)
            {
                byte c = (byte)((data[i] ^ key_[sendIndex_]) + sendLast_);
                sendIndex_ = (sendIndex_ + 1) % key_.Length;
                data[i] = sendLast_ = c;
            }
        }

        public void Decrypt(byte[] data, int offset, int length)
        {
            for (int i = offset; i < offset + length; i++)
            {
                byte c = data[i];
                data[i] = (byte)((byte)(c - recvLast_) ^ key_[recvIndex_]);
                recvIndex_ = (recvIndex_ + 1) % key_.Length;
                recvLast_ = c;
            }
        }
    }
}
