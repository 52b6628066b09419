/// <summary>
/// How likely a beam asset is, which sets the colour of its probability text
/// ("@$this.SetProbabilityTextColor(ProbabilityLevel)"). No caller names a value yet.
/// </summary>
internal enum ProbabilityLevel
{
}
