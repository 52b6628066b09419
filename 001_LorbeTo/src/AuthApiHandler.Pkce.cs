using System.Security.Cryptography;
using System.Text;

internal sealed partial class AuthApiHandler
{
    private const string VerifierCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-._~";

    /// <summary>
    /// The PKCE pair of a sign-in (RFC 7636, S256): a random verifier of length unreserved characters,
    /// and its challenge, the base64url SHA-256 of the verifier without padding.
    /// </summary>
    private static string generateCodeChallenge(int length, out string codeVerifier)
    {
        codeVerifier = RandomNumberGenerator.GetString(VerifierCharacters, length);
        var hash = SHA256.HashData(Encoding.ASCII.GetBytes(codeVerifier));
        return Convert.ToBase64String(hash).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }
}
