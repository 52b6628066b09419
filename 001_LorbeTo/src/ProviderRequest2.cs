/*
 * Bottom-sheet request for a section that returns a bool. It carries the network as Role, the QR
 * code as the primary token, an optional topic as the secondary token and an optional peer
 * address.
 */
using System;
using System.Runtime.CompilerServices;
using VelvoTix.Api.Interfaces;
using VelvoTix.CompositeUI.Interfaces;

internal sealed class ProviderRequest2(Network2 walletType, ReadOnlyMemory<char> qrCode, ReadOnlyMemory<char>? topic = null, Address? peer = null) : ISectionApiRequest<ProviderRequest2, bool>, IBottomSheetRequest
{
    public Network2 Role { get; } = walletType;

    public ReadOnlyMemory<char> GetToken() => qrCode;

    public ReadOnlyMemory<char>? GetSecondaryToken() => topic;

    public Address? Address { get; } = peer;

    public bool IsBottomSheet => true;
}
