/*
 * Reflects over the public static properties of three resource classes, requires every string one
 * to be non-empty, then pins three known values.
 */
using System;
using System.Reflection;
using Torritix.Services.PHome.EmailManager.Resources;
using Xunit;

namespace Torritix.Services.PHome.EmailManager.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void EveryPropertyOfTheResourceClassesReturnsItsString()
        {
            foreach (Type resources in new[] { typeof(EmailCommon), typeof(NetworkErrorCodes), typeof(NetworkValidationTestNames) })
            {
                foreach (PropertyInfo property in resources.GetProperties(BindingFlags.Public | BindingFlags.Static))
                {
                    // Non-string properties, such as ResourceManager, are skipped.
                    if (property.PropertyType == typeof(string))
                    {
                        // The message names the class and property, so a failure shows which
                        // string is empty.
                        Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), resources.Name + "." + property.Name);
                    }
                }
            }
            // These are exact values that other tests and the sample output rely on.
            Assert.Equal("SupportAssist Enterprise device validation alert", EmailCommon.DeviceValidationMailSubject);
            Assert.Equal("Network failure: Connection timed out", NetworkErrorCodes.Timeout);
            Assert.Equal("Upload server", NetworkValidationTestNames.Upload_Server);
        }
    }
}
