using System;

namespace TorveRo.Base.BIServers
{
    /// <summary>
    /// Plain data holder for one BI app; every property has a public setter.
    /// </summary>
    public class BIAppInfo
    {
        public DateTime LastReloaded { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string ThumbnailRelativeUrl { get; set; }

        // Usado na segurança - Para  mover usuarios de um app para outro
        public string DestinationAppId { get; set; }
    }
}
