/*
 * Immutable request describing a text section: its characters, network, name and three flags, each
 * returned exactly as passed to the constructor.
 */
using System;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class SectionApiRequest4(ReadOnlyMemory<char> memory, Network2 network, string name, bool isTemporary, bool isCached, bool isReadOnly)
    : ISectionApiRequest<SectionApiRequest4, ApiResponse2>
{
    public ReadOnlyMemory<char> GetText() => memory;
    public Network2 Network => network;
    public string SectionName => name;
    public bool IsTemporary() => isTemporary;
    public bool IsCached() => isCached;
    public bool IsReadOnly() => isReadOnly;
}
