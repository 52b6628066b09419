/// <summary>
/// The input type flags an input view takes ("@$this.SetInputType(Flags)"). No caller names a
/// value yet.
/// </summary>
[Flags]
internal enum ViewFlag
{
}
