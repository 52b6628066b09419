namespace VelvoTix.Collections.Internal;

/// <summary>
/// A value of an index map tree that spans Size positions; NodeSum is kept by the tree as the sum of
/// Size over the node's subtree.
/// </summary>
internal interface IHasSizeIndexMapValue
{
    int Size { get; }

    int NodeSum { get; set; }
}
