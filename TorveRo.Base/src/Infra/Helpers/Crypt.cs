using System.Security.Cryptography;
using System.Text;

namespace TorveRo.Base.Infra.Helpers;

/// <summary>
/// Symmetric and deterministic: the same text always gives the same cipher text (AES with a fixed
/// key, base64). Decrypta of text that is not a cipher text gives null instead of throwing.
/// </summary>
public class Crypt
{
    private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("TorveRo.Base.Crypt"));
    private static readonly byte[] IV = MD5.HashData(Key);

    public string Crypta(string text)
    {
        if (text is null) return null;
        using var aes = Aes.Create();
        aes.Key = Key;
        return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(text), IV));
    }

    public string Decrypta(string text)
    {
        try
        {
            using var aes = Aes.Create();
            aes.Key = Key;
            return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(text.Trim()), IV));
        }
        catch (Exception)
        {
            return null;
        }
    }
}
