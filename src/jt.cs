using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The machine signature sent with licence requests.
/// </summary>
public static class jt
{
    /// <summary>The text's HMAC-SHA256 under the salt, as lower-case hex.</summary>
    public static string faq(string text, byte[] salt)
    {
        using (var hmac = new HMACSHA256(salt))
        {
            byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(text));
            var result = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
                result.Append(b.ToString("x2"));
            return result.ToString();
        }
    }
}
