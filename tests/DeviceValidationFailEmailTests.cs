/*
 * xUnit tests that build groups of devices through the Group helper, render
 * DeviceValidationFailEmail, and check both the HTML text and the per-device rows in
 * DeviceValidationErros.
 */
using System.Collections.Generic;
using PhoneHomeCapability.DeviceGrouping;
using Torritix.Services.PHome.EmailManager.EmailTemplates.DeviceValidationFailEmail;
using Torritix.Services.PHome.Objects.Persistable;
using Xunit;

namespace Torritix.Services.PHome.EmailManager.Tests
{
    public class DeviceValidationFailEmailTests
    {
        /// <summary>
        /// Each status becomes one device named by its index. For example, ("Timeout",
        /// "ConnectFailure") gives device0/TAG0 and device1/TAG1, and every group is named "Lab
        /// racks".
        /// </summary>
        private static GroupAssetsInfo Group(long id, params string[] statuses)
        {
            var assets = new List<Asset>();
            for (int i = 0; i < statuses.Length; i++)
            {
                assets.Add(new Asset { AssetOverview = new AssetOverview { DiagnosticStatus = statuses[i], IPAddress = "device" + i, ServiceTag = "TAG" + i } });
            }
            return new GroupAssetsInfo { GroupId = id, GroupName = "Lab racks", AssetsIntheGroup = assets };
        }

        [Fact]
        public void RendersOneRowPerDeviceWithLocalizedHeadersAndFooters()
        {
            string html = new DeviceValidationFailEmail(Group(7, "Timeout", "ConnectFailure")).TransformText();

            // The expected output keeps "#dir#" as literal text, so these checks match it as
            // written.
            Assert.Contains("<html dir=\"#dir#\">\r\n<head>", html);
            Assert.Contains("<p dir=\"#dir#\">Torritix SupportAssist Enterprise was unable to validate the following devices</p>", html);
            // The issue cell joins the status, " : " and its NetworkErrorCodes message.
            Assert.Contains("<b>issue : </b></td>\r\n\t\t\t\t\t\t<td style=\"vertical-align:top\">Timeout : Network failure: Connection timed out</td>", html);
            Assert.Contains("<td style=\"vertical-align:top\">ConnectFailure : Network failure: Connection failure</td>", html);
            Assert.Contains("<td style=\"vertical-align:top\">device1</td>", html);
            Assert.Contains("<td style=\"vertical-align:top\">TAG1</td>", html);
            // Splitting on the group-name row and subtracting one counts its occurrences. There
            // are two devices, so the row must appear once per device.
            Assert.Equal(2, html.Split("<b>device group : </b></td>\r\n\t\t\t\t\t\t<td style=\"vertical-align:top\">Lab racks</td>").Length - 1);
            Assert.Contains(">Support assist enterprise manuals</a>", html);
            Assert.Contains("<p dir=\"#dir#\">Thank you,</p>", html);
            // EndsWith also ensures that nothing is written after the closing html tag.
            Assert.EndsWith("If you receive this email in error, please notify the sender, delete the email and destroy any copies</p>\r\n    </body>\r\n</html>", html);
        }

        /// <summary>
        /// The L, D and SA_ prefixes are stripped, but E0042 stays whole. With no message for the
        /// code, the issue ends at " : ".
        /// </summary>
        [Theory]
        [InlineData("L0042", "0042 : ")]
        [InlineData("D0042", "0042 : ")]
        [InlineData("SA_0042", "0042 : ")]
        [InlineData("E0042", "E0042 : ")]
        public void IssueShowsTheCodeWithoutItsPrefixAndAnUnknownCodeWithoutMessage(string status, string issue)
        {
            var email = new DeviceValidationFailEmail(Group(7, status));

            // Index 0 is the only device in the group.
            Assert.Equal(issue, email.DeviceValidationErros[0].Issue);
        }

        /// <summary>
        /// Group id 1 is shown as N/A, and any other id shows the group name.
        /// </summary>
        [Theory]
        [InlineData(1L, "N/A")]
        [InlineData(7L, "Lab racks")]
        public void DefaultGroupShowsNotApplicableOthersTheirName(long groupId, string deviceGroup)
        {
            var email = new DeviceValidationFailEmail(Group(groupId, "Timeout"));

            Assert.Equal(deviceGroup, email.DeviceValidationErros[0].DeviceGroup);
        }
    }
}
