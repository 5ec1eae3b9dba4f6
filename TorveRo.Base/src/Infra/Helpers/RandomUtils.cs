/*
 * Builds random strings of lowercase letters and digits.
 */
namespace TorveRo.Base.Infra.Helpers;

public static class RandomUtils
{
    private const string Chars = "abcdefghijklmnopqrstuvwxyz0123456789";

    public static string GetString(int length)
    {
        // Length 0 gives an empty string, and a negative length throws.
        return new string(Enumerable.Range(0, length).Select(_ => Chars[Random.Shared.Next(Chars.Length)]).ToArray());
    }
}
