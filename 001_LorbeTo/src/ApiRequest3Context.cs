/// <summary>
/// The address an ApiRequest3 is sent for, under the name BytesEncodeHandler reads it by.
/// </summary>
internal static class ApiRequest3Context
{
    extension<T>(ApiRequest3<T> request)
    {
        public Address Context => request.Address;
    }
}
