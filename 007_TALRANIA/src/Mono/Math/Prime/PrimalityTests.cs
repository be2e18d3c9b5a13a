/*
 * Decides whether a big integer is probably prime. The confidence sets how many of the first small
 * primes are tried, first as divisors and then as Miller-Rabin bases. The delegate type matches
 * this test's signature.
 */
using System;
using Num = System.Numerics;

namespace Mono.Math.Prime
{
  public enum ConfidenceFactor
  {
    ExtraLow,
    Low,
    Medium,
    High,
    ExtraHigh,
    Provable
  }

  public delegate bool PrimalityTest(BigInteger bi, ConfidenceFactor confidence);

  public sealed class PrimalityTests
  {
    private PrimalityTests()
    {
    }

    /// <summary>
    /// Strong probable prime (Miller-Rabin) test to the small prime bases; more bases for a higher confidence.
    /// </summary>
    public static bool SmallPrimeSppTest(BigInteger bi, ConfidenceFactor confidence)
    {
      Num.BigInteger n = bi.Value;
      if (n < 2) return false;
      // ExtraLow (0) gives 4 rounds and Provable (5) gives 24.
      int rounds = 4 + 4 * (int)confidence;
      for (int i = 0; i < rounds && i < BigInteger.smallPrimes.Length; i++)
      {
        uint p = BigInteger.smallPrimes[i];
        if (n == p) return true;
        if (n % p == 0) return false;
      }
      Num.BigInteger d = n - 1;
      int s = 0;
      // Writes n-1 as d*2^s with d odd; for n=13, d=3 and s=2.
      while (d.IsEven) { d >>= 1; s++; }
      for (int i = 0; i < rounds; i++)
      {
        Num.BigInteger x = Num.BigInteger.ModPow(BigInteger.smallPrimes[i], d, n);
        // An x of 1 or n-1 passes this base; otherwise n must reach n-1 within s-1 squarings.
        if (x.IsOne || x == n - 1) continue;
        bool witness = true;
        for (int r = 1; r < s && witness; r++)
        {
          x = Num.BigInteger.ModPow(x, 2, n);
          if (x == n - 1) witness = false;
        }
        if (witness) return false;
      }
      return true;
    }
  }
}
