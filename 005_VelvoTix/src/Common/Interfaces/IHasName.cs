namespace VelvoTix.Common.Interfaces;

public interface IHasName
{
    string Name { get; }
}
