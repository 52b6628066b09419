using System.IO.Compression;
using VelvoTix.Collections;

internal static partial class ShellRefreshHelper
{
    /// <summary>The bytes compressed (gzip), as a wallet's synced record keeps them.</summary>
    public static PooledBufferWriter<byte> Compress(ReadOnlySpan<byte> data)
    {
        var writer = new PooledBufferWriter<byte>(true, Math.Max(256, data.Length / 2));
        using (var stream = new GZipStream(new BufferWriterStream(writer), CompressionLevel.Optimal))
            stream.Write(data);
        return writer;
    }

    /// <summary>The bytes of a compressed record (Compress) back.</summary>
    public static PooledBufferWriter<byte> Decompress(byte[] data)
    {
        var writer = new PooledBufferWriter<byte>(true, Math.Max(256, data.Length * 2));
        using var stream = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);
        int read;
        while ((read = stream.Read(writer.GetSpan(4096))) > 0)
            writer.Advance(read);
        return writer;
    }

    private sealed class BufferWriterStream(PooledBufferWriter<byte> writer) : Stream
    {
        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => writer.WrittenCount;
        public override long Position { get => writer.WrittenCount; set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => Write(buffer.AsSpan(offset, count));

        public override void Write(ReadOnlySpan<byte> buffer)
        {
            buffer.CopyTo(writer.GetSpan(buffer.Length));
            writer.Advance(buffer.Length);
        }
    }
}
