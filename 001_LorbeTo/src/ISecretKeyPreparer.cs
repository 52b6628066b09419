/// <summary>
/// A key whose public key is made on demand: Prepare makes it.
/// </summary>
internal interface ISecretKeyPreparer
{
    void Prepare();
}
