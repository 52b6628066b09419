namespace VelvoTix.Bindings.Parsing.Interfaces;

/// <summary>
/// The text being parsed into expression nodes and the position reached.
/// </summary>
public interface ITokenParserContext
{
}
