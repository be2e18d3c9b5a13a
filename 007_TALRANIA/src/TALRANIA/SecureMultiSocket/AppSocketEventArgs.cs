/*
 * Event arguments built from received frames. Raw payloads are kept as byte arrays and exposed as
 * Collection<byte> views, while the ID and ESC types decode fixed byte positions into numbers and
 * an IPv4 endpoint.
 */
using System;


namespace TALRANIA.SecureMultiSocket
{
  class AppDataEventArgs : EventArgs
  {
    byte[] _header;
    byte[] _data;

    public AppDataEventArgs(BinaryFrame header, BinaryFrame data)
    {
      _data = data.GetByteStream();
      _header = header.GetByteStream();
    }
    public AppDataEventArgs(byte[] header, byte[] data)
    {
      _data = data;
      _header = header;
    }
    /// <summary>
    /// Each read wraps the stored array in a new Collection&lt;byte&gt; without copying it, so
    /// setting an element through the result changes this event's bytes. Add or Remove throws
    /// because an array has a fixed size.
    /// </summary>
    public System.Collections.ObjectModel.Collection<byte> Header
    {
      get { return new System.Collections.ObjectModel.Collection<byte>(_header); }
    }
    public System.Collections.ObjectModel.Collection<byte> Data
    {
      get { return new System.Collections.ObjectModel.Collection<byte>(_data); }
    }

  }

  class AckDataEventArgs : EventArgs
  {
    byte[] _ackdata;

    public AckDataEventArgs(BinaryFrame ack)
    {
      _ackdata = ack.GetByteStream();
    }
    public System.Collections.ObjectModel.Collection<byte> AckData
    {
      get { return new System.Collections.ObjectModel.Collection<byte>(_ackdata); }
    }
  }

  class NakDataEventArgs : EventArgs
  {
    byte[] _nakdata;

    public NakDataEventArgs(BinaryFrame nak)
    {
      _nakdata = nak.GetByteStream();
    }
    public System.Collections.ObjectModel.Collection<byte> NakData
    {
      get { return new System.Collections.ObjectModel.Collection<byte>(_nakdata); }
    }
  }

  class IdnDataEventArgs : EventArgs
  {
    long _idndata;
    private byte[] key;
    private byte[] channelStat;
    private byte[] authentication;

    public IdnDataEventArgs(BinaryFrame idn)
    {
      // Bytes 0 to 7 form the id little-endian: data[0]=0x01, data[1]=0x02 and the rest zero give
      // 0x0201 = 513. A frame shorter than 8 bytes makes this indexing throw.
      byte[] data = idn.GetByteStream();
      _idndata = data[0];
      _idndata += ((long)data[1] << 8);
      _idndata += ((long)data[2] << 16);
      _idndata += ((long)data[3] << 24);
      _idndata += ((long)data[4] << 32);
      _idndata += ((long)data[5] << 40);
      _idndata += ((long)data[6] << 48);
      _idndata += ((long)data[7] << 56);
      // Each optional block needs the frame to hold at least 136, 152 or 168 bytes respectively;
      // when the frame is shorter, that property stays null.
      if (idn.Count >= 128 + 8)
        this.key = idn.GetByteStream(8, 128);
      if (idn.Count >= 136 + 16)
        this.channelStat = idn.GetByteStream(136, 16);
      if (idn.Count >= 152 + 16)
        this.authentication = idn.GetByteStream(152, 16);
    }
    public long IdnData
    {
      get { return _idndata; }
    }

    /// <summary>
    /// Get the encryption key data
    /// </summary>
    public byte[] KeyData
    {
      get { return this.key; }
    }

    /// <summary>
    /// Get the side-channel status data
    /// </summary>
    public byte[] ChannelStatus
    {
      get { return this.channelStat; }
    }

    /// <summary>
    /// Get the authentication token
    /// </summary>
    public byte[] Authentication
    {
      get { return this.authentication; }
    }
  }

  class EscDataEventArgs : EventArgs
  {
    System.Net.IPAddress _IpData;
    int _PortData;

    public EscDataEventArgs(BinaryFrame idn)
    {
      byte[] data = idn.GetByteStream();
      byte[] ip = new byte[4];
      int port = 0;

      // Only the even bytes 0, 2, 4 and 6 carry the address octets. The port is little-endian in
      // bytes 8 and 9, so 0x50 then 0x1F gives 0x1F50 = 8016.
      ip[0] = data[0];
      ip[1] = data[2];
      ip[2] = data[4];
      ip[3] = data[6];

      port = (data[8] + (data[9] << 8));

      _IpData = new System.Net.IPAddress(ip);
      _PortData = port;
    }

    public System.Net.IPAddress IPData
    {
      get { return _IpData; }
    }

    public int PortData
    {
      get { return _PortData; }
    }
  }
}
