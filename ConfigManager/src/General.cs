/*
 * Holds general document settings: a root folder, an HTML template and a flag for showing info on
 * capture.
 */
using System.Configuration;

namespace ConfigManager
{
    public class General :ConfigurationElement
    {
        private General() { }

        [ConfigurationProperty("RootFolder", DefaultValue = "")]
        public string RootFolder
        {
            get { return (string)this["RootFolder"]; }
            set { this["RootFolder"] = value; }
        }

        [ConfigurationProperty("HtmlTemplate", DefaultValue = "")]
        public string HtmlTemplate
        {
            get { return (string)this["HtmlTemplate"]; }
            set { this["HtmlTemplate"] = value; }
        }

        /// <summary>
        /// The default "True" is given as text and converted to bool true when the section is
        /// built.
        /// </summary>
        [ConfigurationProperty("ShowInfoForCapture", DefaultValue = "True")]
        public bool ShowInfoForCapture
        {
            get { return (bool)this["ShowInfoForCapture"]; }
            set { this["ShowInfoForCapture"] = value; }
        }

    }

}
