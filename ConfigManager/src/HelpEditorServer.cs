/*
 * Holds the host address and port for a help editor server, plus a Commands enum whose one member
 * is OpenHtmlFile with value 0.
 */
using System.Configuration;

namespace ConfigManager
{
    public class HelpEditorServer : ConfigurationElement
    {
        private HelpEditorServer() { }

        public enum Commands
        {
            OpenHtmlFile = 0
        }

        [ConfigurationProperty("IP", DefaultValue = "127.0.0.1")]
        public string IP
        {
            get { return (string)this["IP"]; }
            set { this["IP"] = value; }
        }

        /// <summary>
        /// Unlike the bool defaults elsewhere, this default is already an int.
        /// </summary>
        [ConfigurationProperty("Port", DefaultValue = 5000)]
        public int Port
        {
            get { return (int)this["Port"]; }
            set { this["Port"] = value; }
        }
    }

}
