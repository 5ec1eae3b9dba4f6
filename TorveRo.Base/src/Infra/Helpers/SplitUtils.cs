using System.Text;

namespace TorveRo.Base.Infra.Helpers;

public static class SplitUtils
{
    /// <summary>
    /// Splits a command line at spaces; text in double quotes stays one token, without the
    /// quotes ("" gives an empty token).
    /// </summary>
    public static string[] SplitBySpaces(this string line)
    {
        var tokens = new List<string>();
        var current = new StringBuilder();
        bool inQuotes = false, inToken = false;

        foreach (var c in line)
        {
            if (c == '"')
            {
                inQuotes = !inQuotes;
                inToken = true;
            }
            else if (char.IsWhiteSpace(c) && !inQuotes)
            {
                if (inToken) tokens.Add(current.ToString());
                current.Clear();
                inToken = false;
            }
            else
            {
                current.Append(c);
                inToken = true;
            }
        }

        if (inToken) tokens.Add(current.ToString());
        return tokens.ToArray();
    }
}
