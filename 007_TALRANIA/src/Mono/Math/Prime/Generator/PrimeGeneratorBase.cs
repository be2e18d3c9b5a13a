/*
 * Holds the default settings a prime generator works with: a medium confidence level, a primality
 * test delegate and a trial-division bound of 4000 that subclasses read when searching candidates.
 */
using System;
using System.Security.Cryptography;

namespace Mono.Math.Prime.Generator
{
    internal abstract class PrimeGeneratorBase
    {
        #region Fields

        public virtual ConfidenceFactor Confidence
        {
            get { return ConfidenceFactor.Medium; }
        }

        public virtual PrimalityTest PrimalityTest
        {
            get { return new PrimalityTest(PrimalityTests.SmallPrimeSppTest); }
        }

        public virtual int TrialDivisionBounds
        {
            get { return 4000; }
        }

        #endregion

        #region Methods

        public abstract BigInteger GenerateNewPrime(int bits);

        /// <summary>
        /// Runs the configured primality test at the configured confidence, so overriding either
        /// property changes this check.
        /// </summary>
        protected bool PostTrialDivisionTests(BigInteger bi)
        {
            return this.PrimalityTest(bi, this.Confidence);
        }

        #endregion
    }
}
