using System;
using Mono.Math;
using Num = System.Numerics;

namespace TALRANIA.SocketScreen
{
  /// <summary>
  /// A Diffie-Hellman key exchange: each end sends its public value and derives the shared key
  /// from the public value of the other end.
  /// </summary>
  public abstract class DiffieHellman
  {
    /// <summary>
    /// Own public value, to be sent to the other end.
    /// </summary>
    public abstract byte[] CreateKeyExchange();

    /// <summary>
    /// The shared key computed from the other end's public value.
    /// </summary>
    public abstract byte[] DecryptKeyExchange(byte[] keyEx);
  }

  /// <summary>
  /// Diffie-Hellman over the 1024-bit MODP group of RFC 2409 (group 2) with generator 2. Public
  /// values and shared keys are 128 bytes, left-padded with zeros.
  /// </summary>
  public sealed class DiffieHellmanManaged : DiffieHellman
  {
    private const int KeyLength = 128;
    private static readonly BigInteger m_P = BigInteger.FromBytes(HexToBytes(
      "FFFFFFFFFFFFFFFFC90FDAA22168C234C4C6628B80DC1CD129024E088A67CC74020BBEA63B139B22514A08798E3404DD" +
      "EF9519B3CD3A431B302B0A6DF25F14374FE1356D6D51C245E485B576625E7EC6F44C42E9A637ED6B0BFF5CB6F406B7ED" +
      "EE386BFB5A899FA5AE9F24117C4B1FE649286651ECE65381FFFFFFFFFFFFFFFF"));
    private static readonly Num.BigInteger m_G = 2;

    /// <summary>
    /// The private exponent.
    /// </summary>
    internal BigInteger m_X;

    public DiffieHellmanManaged()
    {
      m_X = BigInteger.genRandom(160);
    }

    public override byte[] CreateKeyExchange()
    {
      return Pad(new BigInteger(Num.BigInteger.ModPow(m_G, m_X.Value, m_P.Value)).getBytes());
    }

    public override byte[] DecryptKeyExchange(byte[] keyEx)
    {
      Num.BigInteger y = BigInteger.FromBytes(keyEx).Value;
      return Pad(new BigInteger(Num.BigInteger.ModPow(y, m_X.Value, m_P.Value)).getBytes());
    }

    private static byte[] Pad(byte[] value)
    {
      byte[] padded = new byte[KeyLength];
      Array.Copy(value, 0, padded, KeyLength - value.Length, value.Length);
      return padded;
    }

    private static byte[] HexToBytes(string hex)
    {
      byte[] data = new byte[hex.Length / 2];
      for (int i = 0; i < data.Length; i++) data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
      return data;
    }
  }
}
