// FeeEstimateRequest names the node NativeKeyHandle: one type under two names.
global using NativeKeyHandle = HdNode;
using System;

/// <summary>
/// A node of a hierarchical (BIP32) key tree as the native crypto library lays it out: pointers
/// to its native 32-byte private key, chain code and public key blocks (see NativeMemory), the
/// prefix of its public key (0 while none is made) and its place in the tree.
/// </summary>
internal struct HdNode
{
    public uint Depth;
    public uint ChildNumber;
    public uint ParentFingerprint;
    public nint ChainCode;
    public nint PrivateKey;
    public nint PublicKey;
    public int HasPublicKey;
    public nint CurveInfo;

    /// <summary>The public key block, the only one a public-key node holds.</summary>
    public nint Pointer
    {
        readonly get => PublicKey;
        set => PublicKey = value;
    }

    /// <summary>Frees the native blocks of the node, clearing their bytes first.</summary>
    public static void Free(in HdNode node)
    {
        NativeMemory.Free(node.PrivateKey, 32);
        NativeMemory.Free(node.ChainCode, 32);
        NativeMemory.Free(node.PublicKey, 32);
    }

    public static void Release(in HdNode node) => Free(in node);
}
