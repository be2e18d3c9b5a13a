using System;

namespace Mono.Math.Prime.Generator
{
    internal class NextPrimeFinder : SequentialSearchPrimeGeneratorBase
    {
        #region Methods

        /// <summary>
        /// bits is ignored. Context must be a BigInteger, and the result is the first prime found
        /// from Context upward, odd values only.
        /// </summary>
        protected override BigInteger GenerateSearchBase(int bits, Object Context)
        {
            // Without a start value there is nothing to search from.
            if (Context == null)
                throw new ArgumentNullException("Context");

            // make a copy of the context
            BigInteger bi = new BigInteger((BigInteger)Context);

            // select the first bigger odd number
            bi.setBit(0);

            return bi;
        }

        #endregion

    }
}
