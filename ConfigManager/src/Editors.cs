/*
 * Holds two editor settings, one for images and one for HTML, each kept as a string attribute that
 * defaults to empty.
 */
using System.Configuration;
namespace ConfigManager
{
    public class Editors : ConfigurationElement
    {
        private Editors() { }

        [ConfigurationProperty("ImageEditor", DefaultValue = "")]
        public string ImageEditor
        {
            get { return (string)this["ImageEditor"]; }
            set { this["ImageEditor"] = value; }
        }

        [ConfigurationProperty("HTMLEditor", DefaultValue = "")]
        public string HTMLEditor
        {
            get { return (string)this["HTMLEditor"]; }
            set { this["HTMLEditor"] = value; }
        }
    }
}
