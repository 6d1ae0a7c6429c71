/*
 * Holds three integer image-size settings: maximum height (default 480), maximum width (default
 * 640) and Resize (default 100). Any int value is stored, since no range is enforced here.
 */
using System.Configuration;

namespace ConfigManager
{
    public class ImageSize : ConfigurationElement
    {
        private ImageSize() { }

        [ConfigurationProperty("MaximumHeight", DefaultValue = 480)]
        public int MaximumHeight
        {
            get { return (int)this["MaximumHeight"]; }
            set { this["MaximumHeight"] = value; }

        }

        [ConfigurationProperty("MaximumWidth", DefaultValue = 640)]
        public int MaximumWidth
        {
            get { return (int)this["MaximumWidth"]; }
            set { this["MaximumWidth"] = value; }
        }

        [ConfigurationProperty("Resize", DefaultValue = 100)]
        public int Resize
        {
            get { return (int)this["Resize"]; }
            set { this["Resize"] = value; }
        }

    }

}
