namespace Torritix.Services.PHome.Objects.Persistable
{
    /// <summary>
    /// A device that the email manager reports on
    /// </summary>
    public class Asset
    {
        public AssetOverview AssetOverview { get; set; }
    }

    /// <summary>
    /// The state of a device as last validated
    /// </summary>
    public class AssetOverview
    {
        public string DiagnosticStatus { get; set; }
        public string IPAddress { get; set; }
        public string ServiceTag { get; set; }
    }
}
