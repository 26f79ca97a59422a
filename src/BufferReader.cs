using System.IO;

/// <summary>
/// Chainable reader over one received packet, the mirror of BufferWriter (little-endian). Every Read
/// returns this.
/// </summary>
public sealed class BufferReader
{
    private MemoryStream m_stream;

    private BinaryReader mReader;

    public BufferReader()
    {
        m_stream = new MemoryStream();
        mReader = new BinaryReader(m_stream);
    }

    /// <summary>The packet's bytes; Position is where the next Read starts.</summary>
    public MemoryStream stream
    {
        get { return m_stream; }
    }

    /// <summary>Copies count bytes of data from offset, so the source buffer can be reused.</summary>
    public BufferReader Load(byte[] data, int offset, int count)
    {
        m_stream.Position = 0;
        m_stream.SetLength(0);
        m_stream.Write(data, offset, count);
        m_stream.Position = 0;
        return this;
    }

    public BufferReader Read(ref ushort value)
    {
        value = mReader.ReadUInt16();
        return this;
    }

    public BufferReader Read(ref int value)
    {
        value = mReader.ReadInt32();
        return this;
    }

    public BufferReader Read(ref long value)
    {
        value = mReader.ReadInt64();
        return this;
    }

    /// <summary>Reads the rest of the packet; value is replaced by an array of exactly those bytes.</summary>
    public BufferReader Read(ref byte[] value)
    {
        value = mReader.ReadBytes((int)(m_stream.Length - m_stream.Position));
        return this;
    }
}
