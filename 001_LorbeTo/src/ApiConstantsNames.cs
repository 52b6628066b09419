/// <summary>
/// A signature type's name, as the account verification (VerifyAccountHandler) sends it.
/// </summary>
internal static class ApiConstantsNames
{
    extension(ApiConstants constants)
    {
        public string Name => constants.ToString();
    }
}
