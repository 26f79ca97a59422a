/*
 * Builds a binary message in memory by sending primitive values and byte arrays through a
 * BinaryWriter into a MemoryStream. Each Write returns the same instance, so calls chain, and the
 * stream property hands out the underlying MemoryStream. Clear empties that stream so the same
 * writer can be used for the next message.
 */
using System.IO;

public sealed class BufferWriter
{
    private MemoryStream m_stream;

    private BinaryWriter mWriter;

    public BufferWriter()
    {
        m_stream = new MemoryStream();
        mWriter = new BinaryWriter(m_stream);
    }

    /// <summary>
    /// size is only the starting capacity; the MemoryStream grows past it as writes need.
    /// </summary>
    public BufferWriter(int size)
    {
        m_stream = new MemoryStream(size);
        mWriter = new BinaryWriter(m_stream);
    }

    public MemoryStream stream
    {
        get { return m_stream; }
    }

    public BufferWriter Write(sbyte value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(byte value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(short value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(ushort value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(int value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(uint value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(long value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(ulong value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(float value)
    {
        mWriter.Write(value);
        return this;
    }

    public BufferWriter Write(double value)
    {
        mWriter.Write(value);
        return this;
    }

    /// <summary>
    /// BinaryWriter writes the array as raw bytes with no length prefix, so the reader must already
    /// know the count.
    /// </summary>
    public BufferWriter Write(byte[] value)
    {
        mWriter.Write(value);
        return this;
    }

    /// <summary>
    /// Resetting Position and then SetLength(0) discards every byte written so far while keeping
    /// the same stream and writer objects.
    /// </summary>
    public void Clear()
    {
        m_stream.Position = 0;
        m_stream.SetLength(0);
    }
}
