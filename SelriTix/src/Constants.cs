/// <summary>
/// Keeps the SDK version as an internal compile-time string constant.
/// </summary>
internal static class Constants
{
    internal const string SdkVersion = "16.8.0";
}
