/*
 * Holds settings for saving output: a default file name pattern, image and text folders, an image
 * format label and an automatic naming flag. The default name matches
 * Options.DefaultFileName_TopObjectName, and the default format matches an entry in
 * Options.ImageFormats. The setters check neither value, so any string can be stored.
 */
using System.Configuration;

namespace ConfigManager
{
    public class Storing : ConfigurationElement
    {
        private Storing() { }

        /// <summary>
        /// Name to be used when save images and html
        /// </summary>
        [ConfigurationProperty("DefaultFileName", DefaultValue = "[Top Object Name]")]
        public string DefaultFileName
        {
            get { return (string)this["DefaultFileName"]; }
            set { this["DefaultFileName"] = value; }
        }

        [ConfigurationProperty("ImageFolder", DefaultValue = "images")]
        public string ImageFolder
        {
            get { return (string)this["ImageFolder"]; }
            set { this["ImageFolder"] = value; }
        }

        /// <summary>
        /// Must match an Options.ImageFormats label exactly to be found in that list.
        /// </summary>
        [ConfigurationProperty("ImageFormat", DefaultValue = "Portable Network Graphics (*.png)")]
        public string ImageFormat
        {
            get { return (string)this["ImageFormat"]; }
            set { this["ImageFormat"] = value; }
        }

        /// <summary>
        /// Empty by default, unlike ImageFolder, which defaults to "images".
        /// </summary>
        [ConfigurationProperty("TextFolder", DefaultValue = "")]
        public string TextFolder
        {
            get { return (string)this["TextFolder"]; }
            set { this["TextFolder"] = value; }
        }

        /// <summary>
        /// Text default "False" is converted to bool false.
        /// </summary>
        [ConfigurationProperty("AutomaticNameEnabled", DefaultValue = "False")]
        public bool AutomaticNameEnabled
        {
            get { return (bool)this["AutomaticNameEnabled"]; }
            set { this["AutomaticNameEnabled"] = value; }
        }
    }
}
