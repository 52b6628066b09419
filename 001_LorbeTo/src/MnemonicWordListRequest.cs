using System.Threading.Tasks;
using VelvoTix.Api.Interfaces;
using VelvoTix.Collections;

/// <summary>
/// Asks for the words of the mnemonic word list.
/// </summary>
internal sealed class MnemonicWordListRequest : IAsyncApiRequest<ApiCallContext, MnemonicWordListRequest, PooledReadOnlyList<MnemonicWord>>
{
}
