using System;
using System.Globalization;
using System.Text;

namespace Torritix.Services.PHome.EmailManager.EmailTemplates.DeviceValidationFailEmail
{
    /// <summary>
    /// Base class of the DeviceValidationFailEmail template: collects the text that TransformText writes.
    /// </summary>
    public class DeviceValidationFailEmailBase
    {
        /// <summary>
        /// The text written so far
        /// </summary>
        protected StringBuilder GenerationEnvironment { get; } = new StringBuilder();

        /// <summary>
        /// Turns the values written into the template into text
        /// </summary>
        public ToStringInstanceHelper ToStringHelper { get; } = new ToStringInstanceHelper();

        /// <summary>
        /// Appends text to the output
        /// </summary>
        public void Write(string textToAppend)
        {
            GenerationEnvironment.Append(textToAppend);
        }

        /// <summary>
        /// Turns a value into text in the invariant culture
        /// </summary>
        public class ToStringInstanceHelper
        {
            public string ToStringWithCulture(object objectToConvert)
            {
                return Convert.ToString(objectToConvert, CultureInfo.InvariantCulture);
            }
        }
    }
}
