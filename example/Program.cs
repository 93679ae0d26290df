/*
 * Builds a sample group of two devices in memory and prints the alert subject from the EmailCommon
 * resources, then the text that DeviceValidationFailEmail renders for that group.
 */
using System;
using System.Collections.Generic;
using PhoneHomeCapability.DeviceGrouping;
using Torritix.Services.PHome.EmailManager.EmailTemplates.DeviceValidationFailEmail;
using Torritix.Services.PHome.EmailManager.Resources;
using Torritix.Services.PHome.Objects.Persistable;

namespace Torritix.Services.PHome.EmailManager.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Id 12 is deliberately not 1, since the tests expect group 1 to show as N/A rather
            // than by name.
            var group = new GroupAssetsInfo
            {
                GroupId = 12L,
                GroupName = "Data centre east",
                AssetsIntheGroup = new List<Asset>
                {
                    new Asset { AssetOverview = new AssetOverview { DiagnosticStatus = "ConnectFailure", IPAddress = "server-01", ServiceTag = "ABC1234" } },
                    new Asset { AssetOverview = new AssetOverview { DiagnosticStatus = "SA_0042", IPAddress = "storage-02", ServiceTag = "XYZ9876" } }
                }
            };

            // ResourceTests expects this subject to read "SupportAssist Enterprise device
            // validation alert".
            Console.WriteLine(EmailCommon.DeviceValidationMailSubject);
            // The template is built from the group, and TransformText returns the whole email as
            // one string.
            Console.WriteLine(new DeviceValidationFailEmail(group).TransformText());
        }
    }
}
