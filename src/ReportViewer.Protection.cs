/*
 * Encrypts a string with AES under the SHA-256 of a key text and decrypts it back. hnq puts a
 * fresh IV before the ciphertext and Base64-encodes both; hnr splits the IV off by block size,
 * decrypts the rest, and returns empty for bad Base64 or a failed decryption.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public sealed partial class ReportViewer
{
    /// <summary>
    /// Protects the value with the key (AES, the key's SHA-256 as its key, a new IV in front), as
    /// Base64 text.
    /// </summary>
    public static string hnq(string value, string key)
    {
        using (Aes aes = Aes.Create())
        {
            // SHA-256 yields 32 bytes, so the AES key is always 256-bit whatever the key text's
            // length.
            aes.Key = AnahtarBaytlari(key);
            aes.GenerateIV();
            using (var output = new MemoryStream())
            {
                output.Write(aes.IV, 0, aes.IV.Length);
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(value ?? string.Empty);
                    crypto.Write(data, 0, data.Length);
                }
                // The CryptoStream is disposed by now, which has written the final padded block.
                return Convert.ToBase64String(output.ToArray());
            }
        }
    }

    /// <summary>
    /// Reads back a value protected by hnq with the same key; empty when it cannot.
    /// </summary>
    public static string hnr(string protectedValue, string key)
    {
        try
        {
            byte[] data = Convert.FromBase64String(protectedValue ?? string.Empty);
            using (Aes aes = Aes.Create())
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                // With 128-bit blocks the IV is 16 bytes; input no longer than that holds no
                // ciphertext.
                if (data.Length <= iv.Length)
                    return string.Empty;
                Array.Copy(data, iv, iv.Length);
                aes.Key = AnahtarBaytlari(key);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // A wrong key usually fails the padding check and lands in the
                    // CryptographicException catch.
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }
        catch (FormatException)
        {
            return string.Empty;
        }
        catch (CryptographicException)
        {
            return string.Empty;
        }
    }

    private static byte[] AnahtarBaytlari(string key)
    {
        using (SHA256 sha = SHA256.Create())
            return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
    }
}
