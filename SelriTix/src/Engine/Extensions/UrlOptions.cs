using System;

namespace SelriTix.Engine.Extensions
{
    /// <summary>
    /// The opt values of a single-object URL; UrlExtensions writes them as currsel, debug and
    /// noanimate.
    /// </summary>
    [Flags]
    public enum VisualizationOptions
    {
        None = 0,
        CurrentSelection = 1,
        Debug = 2,
        NoAnimate = 4
    }

    /// <summary>
    /// The callback value of a single-object URL; UrlExtensions writes them as test and external.
    /// </summary>
    public enum CallbackOptions
    {
        None,
        InternetExplorer,
        Others
    }
}
