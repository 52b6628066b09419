/// <summary>
/// A native block (NativeMemory) and its size; Free clears and frees it once.
/// </summary>
internal sealed class NativeMemoryHandle
{
    private nint _pointer;

    public NativeMemoryHandle(nint pointer, int size)
    {
        _pointer = pointer;
        Size = size;
    }

    public nint Pointer => _pointer;

    public int Size { get; }

    public void Free()
    {
        var pointer = _pointer;
        _pointer = 0;
        NativeMemory.Free(pointer, Size);
    }
}
