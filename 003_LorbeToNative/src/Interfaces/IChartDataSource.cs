using Android.Runtime;
using Java.Interop;

namespace LorbeTo.Native.Interfaces
{
    /// <summary>
    /// Chart data read by index through JNI, one value per call.
    /// </summary>
    [Register("com/selnerex/wallet/interfaces/IChartDataSource", "", "LorbeTo.Native.Interfaces.IChartDataSourceInvoker")]
    public interface IChartDataSource : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Index is expected to fall from 0 to Size() minus 1.
        /// </summary>
        [Register("getData", "(I)F", "GetGetData_IHandler:LorbeTo.Native.Interfaces.IChartDataSourceInvoker, LorbeTo.Support")]
        float GetData(int p0);

        [Register("getXLabel", "(I)Ljava/lang/String;", "GetGetXLabel_IHandler:LorbeTo.Native.Interfaces.IChartDataSourceInvoker, LorbeTo.Support")]
        string GetXLabel(int p0);

        [Register("getYLabel", "(I)Ljava/lang/String;", "GetGetYLabel_IHandler:LorbeTo.Native.Interfaces.IChartDataSourceInvoker, LorbeTo.Support")]
        string GetYLabel(int p0);

        /// <summary>
        /// Bounds the indices passed to GetData, GetXLabel and GetYLabel.
        /// </summary>
        [Register("size", "()I", "GetSizeHandler:LorbeTo.Native.Interfaces.IChartDataSourceInvoker, LorbeTo.Support")]
        int Size();
    }
}
