/*
 * Carries three independently typed results, read by System.Text.Json from the JSON properties
 * result, result2 and result3.
 */
using System.Text.Json.Serialization;

internal sealed class TripleResult<TFirst, TSecond, TThird>
{
    #region Properties

    [JsonPropertyName("result")]
    public TFirst FirstResult { get; init; }

    [JsonPropertyName("result2")]
    public TSecond SecondResult { get; init; }

    [JsonPropertyName("result3")]
    public TThird ThirdResult { get; init; }

    #endregion
}
