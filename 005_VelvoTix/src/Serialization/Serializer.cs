using VelvoTix.Api;
using VelvoTix.Serialization.Interfaces;

namespace VelvoTix.Serialization;

public sealed class Serializer : ApiProviderBase<ISerializer>, ISerializer
{
}
