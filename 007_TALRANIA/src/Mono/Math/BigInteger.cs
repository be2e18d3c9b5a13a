using System;
using System.Security.Cryptography;
using Num = System.Numerics;

namespace Mono.Math
{
  /// <summary>
  /// A mutable non-negative big integer with the members the prime generators and the key
  /// exchange call; the arithmetic is carried on System.Numerics.BigInteger.
  /// </summary>
  public class BigInteger
  {
    private Num.BigInteger value;

    /// <summary>
    /// Primes in ascending order from 2, for trial division.
    /// </summary>
    public static readonly uint[] smallPrimes = SievePrimes(4000);

    internal BigInteger(Num.BigInteger value)
    {
      this.value = value;
    }

    public BigInteger(BigInteger bi)
    {
      value = bi.value;
    }

    internal Num.BigInteger Value { get { return value; } }

    /// <summary>
    /// A random number of the given bit length (its top bit set).
    /// </summary>
    public static BigInteger genRandom(int bits)
    {
      byte[] data = new byte[(bits + 7) / 8 + 1];
      using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
      {
        rng.GetBytes(data);
      }
      data[data.Length - 1] = 0;
      Num.BigInteger v = new Num.BigInteger(data) % Num.BigInteger.Pow(2, bits);
      return new BigInteger(v | Num.BigInteger.Pow(2, bits - 1));
    }

    public void setBit(uint bitNum)
    {
      value |= Num.BigInteger.One << (int)bitNum;
    }

    public void Incr2()
    {
      value += 2;
    }

    /// <summary>
    /// The magnitude, big-endian, without leading zeros.
    /// </summary>
    public byte[] getBytes()
    {
      if (value.IsZero) return new byte[0];
      byte[] le = value.ToByteArray();
      int len = le.Length;
      while (len > 1 && le[len - 1] == 0) len--;
      byte[] be = new byte[len];
      for (int i = 0; i < len; i++) be[i] = le[len - 1 - i];
      return be;
    }

    /// <summary>
    /// Reads a big-endian magnitude.
    /// </summary>
    internal static BigInteger FromBytes(byte[] bigEndian)
    {
      byte[] le = new byte[bigEndian.Length + 1];
      for (int i = 0; i < bigEndian.Length; i++) le[i] = bigEndian[bigEndian.Length - 1 - i];
      return new BigInteger(new Num.BigInteger(le));
    }

    public static uint operator %(BigInteger bi, uint ui)
    {
      return (uint)(bi.value % ui);
    }

    private static uint[] SievePrimes(int limit)
    {
      bool[] composite = new bool[limit + 1];
      System.Collections.Generic.List<uint> primes = new System.Collections.Generic.List<uint>();
      for (int i = 2; i <= limit; i++)
      {
        if (composite[i]) continue;
        primes.Add((uint)i);
        for (int j = i * i; j <= limit; j += i) composite[j] = true;
      }
      return primes.ToArray();
    }
  }
}
