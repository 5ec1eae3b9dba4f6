namespace SelriTix.Engine
{
    /// <summary>
    /// Enumurates the field key types
    /// </summary>
    public enum KeyType
    {
        /// <summary>
        /// Values are ordered from no key to perfect key; keep the numbers stable.
        /// </summary>
        NOT_KEY = 0,
        ANY_KEY = 1,
        PRIMARY_KEY = 2,
        PERFECT_KEY = 3
    }
}
