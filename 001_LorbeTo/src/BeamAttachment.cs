/// <summary>
/// An extra signer of a beam claim: its public key, its signature of the claim and the way it
/// signed, sent as one of the mutation's extraSignatures.
/// </summary>
internal sealed class BeamAttachment
{
    public BeamAttachment(Address publicKey, string signature, ApiConstants platform)
    {
        PublicKey = publicKey;
        Signature = signature;
        Platform = platform;
    }

    public Address PublicKey { get; }

    public string Signature { get; }

    public ApiConstants Platform { get; }
}
