/*
 * Holds the default document type name and XHTML flag, stored as attributes of one element in the
 * Options section.
 */
using System.Configuration;

namespace ConfigManager
{
    public class DocType :ConfigurationElement
    {
        private DocType() { }

        [ConfigurationProperty("DefaultDocType", DefaultValue = "strict")]
        public string DefaultDocType
        {
            get { return (string)this["DefaultDocType"]; }
            set { this["DefaultDocType"] = value; }

        }

        /// <summary>
        /// The string default "false" is converted to the bool property type.
        /// </summary>
        [ConfigurationProperty("DefaultUseXhtml", DefaultValue = "false")]
        public bool DefaultUseXhtml
        {
            get { return (bool)this["DefaultUseXhtml"]; }
            set { this["DefaultUseXhtml"] = value; }
        }

    }
}
