/*
 * Section request that states whether it should be opened modally.
 */
namespace VelvoTix.CompositeUI.Interfaces
{
    public interface IModalSectionRequest : ISectionApiRequest
    {
        bool IsModal { get; }
    }
}
