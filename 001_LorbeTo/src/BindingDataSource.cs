/// <summary>
/// The data a chart view draws ("@$this.SetLineChartDataSource(SelectedCumulativeData)"), handed
/// to the view as it is.
/// </summary>
internal sealed class BindingDataSource
{
}
