using System;
using System.Security.Cryptography;

namespace TALRANIA.SocketScreen
{
  /// <summary>
  /// Builds the 256-byte screen (XOR mask) of the payloads from a session id or a shared key.
  /// Both ends build it the same way.
  /// </summary>
  public static class SocketScreenBuilder
  {
    private const int ScreenLength = 256;

    public static byte[] Build(long id)
    {
      return Build(BitConverter.GetBytes(id));
    }

    public static byte[] Build(byte[] key)
    {
      byte[] screen = new byte[ScreenLength];
      using (SHA256 sha = SHA256.Create())
      {
        byte[] block = new byte[key.Length + 1];
        Array.Copy(key, block, key.Length);
        for (int i = 0; i < ScreenLength / 32; i++)
        {
          block[key.Length] = (byte)i;
          Array.Copy(sha.ComputeHash(block), 0, screen, i * 32, 32);
        }
      }
      return screen;
    }
  }
}
