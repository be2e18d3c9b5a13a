/*
 * Checks that two DiffieHellmanManaged instances derive identical shared keys from each other's
 * 128-byte public values. The check is repeated over 300 fresh key pairs, so it covers many random
 * keys rather than one.
 */
using TALRANIA.SocketScreen;
using Xunit;

namespace TALRANIA.Tests
{
  public class DiffieHellmanTests
  {
    [Fact]
    public void BothEndsAgreeOnTheSharedKeyOverManyRounds()
    {
      for (int round = 0; round < 300; round++)
      {
        DiffieHellman a = new DiffieHellmanManaged();
        DiffieHellman b = new DiffieHellmanManaged();
        byte[] pubA = a.CreateKeyExchange();
        byte[] pubB = b.CreateKeyExchange();
        Assert.Equal(128, pubA.Length);
        Assert.Equal(128, pubB.Length);
        // Assert.Equal on byte arrays compares element by element. Each side decrypts the other
        // side's public value.
        Assert.Equal(a.DecryptKeyExchange(pubB), b.DecryptKeyExchange(pubA));
      }
    }
  }
}
