using System;

namespace Mono.Math.Prime.Generator
{
    internal class SequentialSearchPrimeGeneratorBase : PrimeGeneratorBase
    {
        #region Methods

        /// <summary>
        /// Makes a random number of the given bit length and forces it odd.
        /// </summary>
        protected virtual BigInteger GenerateSearchBase(int bits, Object Context)
        {
            // generate a random number with the specified number of bits
            BigInteger bi = BigInteger.genRandom(bits);

            // select the first bigger odd number
            bi.setBit(0);

            return bi;
        }

        public override BigInteger GenerateNewPrime(int bits)
        {
            return this.GenerateNewPrime(bits, null);
        }

        /// <summary>
        /// Loops until it finds a prime and never returns otherwise. Stepping by 2 can carry the
        /// result past the requested bit length.
        /// </summary>
        public virtual BigInteger GenerateNewPrime(int bits, Object Context)
        {
            // STEP 1: Generate the search base
            BigInteger searchBase = this.GenerateSearchBase(bits, Context);

            // STEP 2: Compute small trial division
            uint buffer = searchBase % 3234846615;
            int maxBounds = TrialDivisionBounds;
            uint[] smallPrimes = BigInteger.smallPrimes;

            PrimalityTest primalityTest = this.PrimalityTest;

            // STEP 3: Search the prime for the specified search space.
            while (true)
            {
                // Skip candidates divisible by one of the odd primes up to 29
                if ((buffer % 3 != 0) && (buffer % 5 != 0) &&
                    (buffer % 7 != 0) && (buffer % 11 != 0) &&
                    (buffer % 13 != 0) && (buffer % 17 != 0) &&
                    (buffer % 19 != 0) && (buffer % 23 != 0) &&
                    (buffer % 29 != 0))
                {
                    bool divisible = false;
                    // Stops at the end of the table or at the first prime above
                    // TrialDivisionBounds.
                    for (int divisor = 9; divisor < smallPrimes.Length && smallPrimes[divisor] <= maxBounds; divisor++)
                        if (searchBase % smallPrimes[divisor] == 0)
                        {
                            divisible = true;
                            break;
                        }

                    // Check for 'unsuitable' numbers (context-dependant)
                    if (!divisible && this.IsPrimeAcceptable(searchBase, Context))
                    {

                        // Trial devision and Post-Trial division tests pass. So compute
                        // if it is a prime-number using the selected primality algorithm
                        if (primalityTest(searchBase, this.Confidence))
                            return searchBase;
                    }

                }

                // buffer has to advance together with searchBase, which moves by 2 below.
                buffer += 2;

                // Keeps buffer equal to searchBase modulo the constant. The constant is below
                // 2^32, so buffer + 2 never overflows. Example: 3234846613 + 2 wraps to 0.
                if (buffer >= 3234846615)
                    buffer -= 3234846615;

                searchBase.Incr2();
            }
        }

        /// <summary>
        /// Accepts every candidate. Subclasses can override this to reject some.
        /// </summary>
        protected virtual Boolean IsPrimeAcceptable(BigInteger bi, Object Context)
        {
            return true;
        }

        #endregion
    }
}
