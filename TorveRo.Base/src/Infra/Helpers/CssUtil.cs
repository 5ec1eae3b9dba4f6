namespace TorveRo.Base.Infra.Helpers;

public static class CssUtil
{
    /// <summary>
    /// Moves the html's style blocks into inline style attributes (for mail clients).
    /// </summary>
    public static string GetInlineCssHtml(string html)
    {
        return PreMailer.Net.PreMailer.MoveCssInline(html).Html;
    }
}
