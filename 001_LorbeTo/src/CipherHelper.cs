/*
 * Hashes data, runs two keyed native primitives, AES-CTR encrypts and decrypts handle contents,
 * and creates NativeBuffer objects over memory pointers returned by a native call. The string and
 * array hash overloads size their output with GetHashSize and delegate to span overloads. Every
 * native result goes through KeyUtils.ThrowIfFailed or ThrowIfZero, so failures surface as
 * exceptions. EncryptBuffer and DecryptBuffer build their result with the callback CreateBuffer
 * and rent key and data handles only inside that callback, releasing them in finally blocks. Each
 * CreateBuffer variant returns default for size zero and passes the pointer to a second native
 * call if filling throws.
 */
using Resource = ApiHandle; // the app names ApiHandle Resource here
internal static partial class CipherHelper
{
    /// <summary>
    /// The hash lives on the stack, sized by GetHashSize(), and only its text form leaves this method.
    /// </summary>
    public static string TransformToString(CipherAlgorithm algorithm, System.ReadOnlySpan<char> data, System.Text.Encoding encoding, bool lower)
    {
        System.Span<byte> hash = stackalloc byte[algorithm.GetHashSize()];
        CipherHelper.Transform(algorithm, data, encoding, hash);
        return ByteStringConverter.ToHexString(hash, lower);
    }

    public static string TransformBlockToString(CipherAlgorithm algorithm, Resource data, bool lower)
    {
        // The handle's bytes are rented for the hash and released in finally, so the rental ends
        // even when hashing throws.
        var disposableHolder = data.Rent();
        try
        {
            return CipherHelper.TransformToString(algorithm, disposableHolder.Data, lower);
        }
        finally
        {
            disposableHolder.Release();
        }
    }

    public static string TransformToString(CipherAlgorithm algorithm, System.ReadOnlySpan<byte> data, bool lower)
    {
        System.Span<byte> hash = stackalloc byte[algorithm.GetHashSize()];
        CipherHelper.Transform(algorithm, data, hash);
        return ByteStringConverter.ToHexString(hash, lower);
    }

    public static byte[] Transform(CipherAlgorithm algorithm, System.ReadOnlySpan<char> data, System.Text.Encoding encoding)
    {
        var hash = new byte[algorithm.GetHashSize()];
        CipherHelper.Transform(algorithm, data, encoding, hash);
        return hash;
    }

    public static byte[] Transform(CipherAlgorithm algorithm, System.ReadOnlySpan<byte> data)
    {
        var hash = new byte[algorithm.GetHashSize()];
        CipherHelper.Transform(algorithm, data, hash);
        return hash;
    }

    public static void Transform(CipherAlgorithm algorithm, System.ReadOnlySpan<byte> data, System.Span<byte> destination)
    {
        // A destination of 32 bytes or more receives the hash directly. A shorter one gets a
        // 32-byte stack scratch whose leading bytes are copied: a 20-byte destination receives
        // bytes 0 to 19 of the 32 computed.
        if (destination.Length >= 32)
        {
            KeyUtils.ThrowIfFailed(NativeBindings.Hash((byte)algorithm.Value, data, data.Length, destination), null);
            return;
        }

        System.Span<byte> buffer = stackalloc byte[32];
        KeyUtils.ThrowIfFailed(NativeBindings.Hash((byte)algorithm.Value, data, data.Length, buffer), null);
        buffer.Slice(0, destination.Length).CopyTo(destination);
        // Clears the scratch so the bytes past destination.Length do not stay on the stack.
        buffer.Clear();
    }

    /// <summary>
    /// outputSize is passed as a uint next to output.Length, so the native call receives both the
    /// requested size and the span's real length.
    /// </summary>
    public static void ProcessBlock(System.ReadOnlySpan<byte> input, System.ReadOnlySpan<byte> key, int outputSize, System.Span<byte> output) => KeyUtils.ThrowIfFailed(NativeBindings.Blake2b(input, input.Length, key, key.Length, (uint)outputSize, output, output.Length), null);

    /// <summary>
    /// customLength, fanout and depth pass through unchanged, and a failing native result becomes
    /// an exception through ThrowIfFailed.
    /// </summary>
    public static void ProcessBlockWithCounter(System.ReadOnlySpan<byte> input, System.ReadOnlySpan<byte> key, ulong customLength, uint fanout, uint depth, System.Span<byte> output) => KeyUtils.ThrowIfFailed(NativeBindings.Scrypt(input, input.Length, key, key.Length, customLength, fanout, depth, output, output.Length), null);

    public static Resource EncryptBuffer(Resource key, Resource data)
    {
        // The result is 16 IV bytes followed by the ciphertext, so 100 data bytes give a 116-byte
        // buffer.
        return (Resource)CipherHelper.CreateBuffer(data.GetLength() + 16, BufferFormat.Binary, (key, data), static (span, state) =>
        {
            // A fresh IV from the system RNG fills the first 16 bytes before ApplyCipherWithIv
            // reads them.
            global::System.Security.Cryptography.RandomNumberGenerator.Fill(span.Slice(0, 16));
            var keyHolder = state.key.Rent();
            try
            {
                var dataHolder = state.data.Rent();
                try
                {
                    // The ciphertext goes to span.Slice(16), whose length equals the data length,
                    // which satisfies the output check in ApplyCipherWithIv.
                    CipherHelper.ApplyCipherWithIv(keyHolder.Data, span.Slice(0, 16), dataHolder.Data, span.Slice(16), true);
                }
                finally
                {
                    dataHolder.Release();
                }
            }
            finally
            {
                keyHolder.Release();
            }
        });
    }

    public static Resource DecryptBuffer(Resource key, Resource data)
    {
        // Expects the EncryptBuffer layout, with the IV in the first 16 bytes and the ciphertext
        // after it. A 116-byte input gives 100 plaintext bytes. Exactly 16 bytes gives size 0, so
        // default comes back and the callback never runs.
        return (Resource)CipherHelper.CreateBuffer(data.GetLength() - 16, BufferFormat.Binary, (key, data), static (span, state) =>
        {
            var keyHolder = state.key.Rent();
            try
            {
                var dataHolder = state.data.Rent();
                try
                {
                    CipherHelper.ApplyCipherWithIv(keyHolder.Data, dataHolder.Data.Slice(0, 16), dataHolder.Data.Slice(16), span, false);
                }
                finally
                {
                    dataHolder.Release();
                }
            }
            finally
            {
                keyHolder.Release();
            }
        });
    }

    public static void ApplyCipherWithIv(System.ReadOnlySpan<byte> key, System.ReadOnlySpan<byte> iv, System.ReadOnlySpan<byte> data, System.Span<byte> output, bool encrypt)
    {
        // Output may be longer than data but not shorter, and the IV must be exactly 16 bytes.
        VelvoTix.Should.BeValid(output.Length >= data.Length, "output");
        VelvoTix.Should.BeValid(iv.Length == 16, "iv");

        // The native call receives a stack copy of the IV rather than the caller's span.
        System.Span<byte> ivCopy = stackalloc byte[iv.Length];
        iv.CopyTo(ivCopy);
        KeyUtils.ThrowIfFailed(NativeBindings.AesCtr(key, key.Length, ivCopy, data, data.Length, output, encrypt), null);
    }

    public static NativeBuffer CreateBuffer(int size, BufferFormat format)
    {
        VelvoTix.Should.NotBeNull(format, "format");

        // Size zero returns a default NativeBuffer without any native call.
        if (size == 0)
            return default;

        nint nativePointer = 0;
        try
        {
            // If ThrowIfZero throws, nativePointer is still 0, so the catch skips the second
            // native call. Only a nonzero pointer is passed back with its size.
            nativePointer = KeyUtils.ThrowIfZero(NativeBindings.dje_zEHC97S86VDKHL6A_ejd(size), null);
        }
        catch
        {
            if (nativePointer != global::System.IntPtr.Zero)
                NativeBindings.dje_zCNGF48QP6CPYUVQ_ejd(nativePointer, size);
            throw;
        }

        return new NativeBuffer(new NativeMemoryHandle(nativePointer, size), format);
    }

    public static NativeBuffer CreateBuffer(System.ReadOnlySpan<byte> initValue, BufferFormat format)
    {
        VelvoTix.Should.NotBeNull(format, "format");

        if (initValue.Length == 0)
            return default;

        nint nativePointer = 0;
        try
        {
            nativePointer = KeyUtils.ThrowIfZero(NativeBindings.dje_zEHC97S86VDKHL6A_ejd(initValue.Length), null);
            // Copies initValue into the memory at the pointer. A throw here passes the pointer to
            // the second native call before rethrowing.
            initValue.CopyTo(KeyUtils.AsSpan(nativePointer, initValue.Length));
        }
        catch
        {
            if (nativePointer != global::System.IntPtr.Zero)
                NativeBindings.dje_zCNGF48QP6CPYUVQ_ejd(nativePointer, initValue.Length);
            throw;
        }

        return new NativeBuffer(new NativeMemoryHandle(nativePointer, initValue.Length), format);
    }

    public static NativeBuffer CreateBuffer<T>(int size, BufferFormat format, T state, System.Buffers.SpanAction<byte, T> action)
    {
        VelvoTix.Should.NotBeNull(format, "format");
        VelvoTix.Should.NotBeNull(action, "action");

        if (size == 0)
            return default;

        nint nativePointer = 0;
        try
        {
            nativePointer = KeyUtils.ThrowIfZero(NativeBindings.dje_zEHC97S86VDKHL6A_ejd(size), null);
            // The callback fills the whole size-byte span. If it throws, the catch passes the
            // pointer back before rethrowing.
            action(KeyUtils.AsSpan(nativePointer, size), state);
        }
        catch
        {
            if (nativePointer != global::System.IntPtr.Zero)
                NativeBindings.dje_zCNGF48QP6CPYUVQ_ejd(nativePointer, size);
            throw;
        }

        return new NativeBuffer(new NativeMemoryHandle(nativePointer, size), format);
    }

    public static bool TryCreateBuffer<T>(int size, BufferFormat format, T state, SpanFunction<byte, T, int> action, out NativeBuffer holder)
    {
        VelvoTix.Should.NotBeNull(format, "format");
        VelvoTix.Should.NotBeNull(action, "action");

        if (size == 0)
        {
            holder = default;
            return true;
        }

        nint nativePointer = 0;
        int actualSize;
        try
        {
            nativePointer = KeyUtils.ThrowIfZero(NativeBindings.dje_zEHC97S86VDKHL6A_ejd(size), null);
            // The callback returns how many bytes it used. A result of 0 yields true with a
            // default holder, and a negative result yields false, both after the pointer is passed
            // back.
            actualSize = action(KeyUtils.AsSpan(nativePointer, size), state);
            if (actualSize <= 0)
            {
                NativeBindings.dje_zCNGF48QP6CPYUVQ_ejd(nativePointer, size);
                holder = default;
                return actualSize == 0;
            }

            // The check sits inside try, so a callback claiming more than size bytes also has its
            // pointer passed back before the exception leaves.
            VelvoTix.Should.BeValid(actualSize <= size, "size");
        }
        catch
        {
            if (nativePointer != global::System.IntPtr.Zero)
                NativeBindings.dje_zCNGF48QP6CPYUVQ_ejd(nativePointer, size);
            throw;
        }

        // The handle keeps the full allocated size. For size 64 with 40 used, 64 bytes stay
        // allocated and Slice gets 0 and 40.
        holder = new NativeBuffer(new NativeMemoryHandle(nativePointer, size), format).Slice(0, actualSize);
        return true;
    }

    /// <summary>
    /// Each new buffer is run through ClearBuffer before it is returned, and the null state is
    /// never read.
    /// </summary>
    public static Resource AllocateBuffer(int size) => (Resource)CipherHelper.CreateBuffer<object>(size, BufferFormat.Binary, null!, static (span, _) => CipherHelper.ClearBuffer(span));

    public static void ClearBuffer(global::System.Span<byte> dest)
    {
        // An empty span skips the native call.
        if (dest.Length == 0)
            return;

        NativeBindings.Clear(dest, dest.Length);
    }
}
