/*
 * Carries the inputs of a section request whose result is a bool: source, label and reference text
 * as ReadOnlyMemory<char>, a target address, a network, a note and two flags. Only the network is
 * checked for null; default memory values are empty and both flags default to false. All values
 * are set once in the constructor and read through properties and getter methods.
 */
using System;
using VelvoTix;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class TransferSectionRequest : ISectionApiRequest<TransferSectionRequest, bool>, ISectionApiRequest, IApiRequestBase, IAsyncApiRequestBase
{
    private readonly string _note;
    private readonly bool _isUrgent;
    private readonly bool _isDryRun;
    private readonly ReadOnlyMemory<char> _source;
    private readonly Address _target;
    private readonly ReadOnlyMemory<char> _label;
    private readonly ReadOnlyMemory<char> _reference;
    private readonly Network2 _network;

    public TransferSectionRequest(ReadOnlyMemory<char> source, Network2 network, Address target, ReadOnlyMemory<char> reference, ReadOnlyMemory<char> label, string note, bool isUrgent = false,
        bool isDryRun = false)
    {
        // A null network throws here; a null target or note is stored as given.
        Should.NotBeNull(network, nameof(network));
        _source = source;
        _network = network;
        _target = target;
        _reference = reference;
        _label = label;
        _note = note;
        _isUrgent = isUrgent;
        _isDryRun = isDryRun;
    }

    public string Note => _note;

    public Address Target => _target;

    public Network2 Network => _network;

    public bool IsUrgent() => _isUrgent;

    public bool IsDryRun() => _isDryRun;

    public ReadOnlyMemory<char> GetSource() => _source;

    public ReadOnlyMemory<char> GetLabel() => _label;

    public ReadOnlyMemory<char> GetReference() => _reference;
}
