using System.Collections.Generic;
using Torritix.Services.PHome.Objects.Persistable;

namespace PhoneHomeCapability.DeviceGrouping
{
    /// <summary>
    /// A device group and the devices in it
    /// </summary>
    public class GroupAssetsInfo
    {
        public long GroupId { get; set; }
        public string GroupName { get; set; }
        public List<Asset> AssetsIntheGroup { get; set; }
    }
}
