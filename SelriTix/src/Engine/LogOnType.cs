namespace SelriTix.Engine
{
    /// <summary>
    /// Enumurates the possibilites for logging on to reload a document.
    /// </summary>
    public enum LogOnType
    {
        /// <summary>
        /// Uses the windows authentication of a service user on the Reload Server
        /// </summary>
        LOG_ON_SERVICE_USER = 0,
        /// <summary>
        /// Uses the windows authentication of the current user on the Reload Server
        /// </summary>
        LOG_ON_CURRENT_USER = 1
    }
}
