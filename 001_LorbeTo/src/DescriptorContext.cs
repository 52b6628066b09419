/// <summary>A key context that describes an address (an output descriptor); the networks make default-kind addresses for it.</summary>
internal interface DescriptorContext : IRequestContext
{
}
