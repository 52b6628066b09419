/*
 * Hands out Java direct byte buffers backed by native memory through one shared instance. Alloc
 * reserves a native block and wraps it in a buffer. Free releases the block using the buffer's own
 * address and capacity. AllocSecureMemory wraps a Checksum built from the size and flags.
 */
using System;
using Android.Runtime;
using VelvoTix.Enums;
using LorbeTo.Native.Interfaces;

internal sealed class AndroidMemoryManager : Java.Lang.Object, IAndroidMemoryManager
{
    private AndroidMemoryManager()
    {
    }

    public static readonly AndroidMemoryManager Instance = new();

    public Java.Nio.Buffer? Alloc(int size)
    {
        nint pointer = KeyUtils.ThrowIfZero(NativeMemory.Allocate(size), null);
        try
        {
            // The managed wrapper takes over the JNI local reference returned for the new buffer.
            return GetObject<Java.Nio.Buffer>(KeyUtils.ThrowIfZero(JNIEnv.NewDirectByteBuffer(pointer, size), null), JniHandleOwnership.TransferLocalRef);
        }
        catch (Exception)
        {
            // Without this, a failed wrap would leave the native block with no owner, so it is
            // released before rethrowing.
            NativeMemory.Free(pointer, size);
            throw;
        }
    }

    public IAndroidSecureMemory AllocSecureMemory(int size, int flags)
    {
        return new SecureMemory(Checksum.Create(size, EnumBase<ApiTargetKind, byte>.Get((byte)flags)));
    }

    public void Free(Java.Nio.Buffer buffer)
    {
        NativeMemory.Free(buffer.GetDirectBufferAddress(), buffer.Capacity());
    }
}
