/*
 * Holds four hotkey settings as plain strings, for example "F10" or "Control + F10". Nothing here
 * parses or checks the text, so any string is stored as is. Code that reads these values must turn
 * the text into actual keys, and must cope with anything a user has typed into the file.
 */
using System.Configuration;

namespace ConfigManager
{
    public class Hotkeys :ConfigurationElement
    {
        private Hotkeys() { }

        [ConfigurationProperty("GenerateDocument", DefaultValue = "F10")]
        public string GenerateDocument
        {
            get { return (string)this["GenerateDocument"]; }
            set { this["GenerateDocument"] = value; }
        }

        [ConfigurationProperty("DragDropCapturedItems", DefaultValue = "F11")]
        public string DragDropCapturedItems
        {
            get { return (string)this["DragDropCapturedItems"]; }
            set { this["DragDropCapturedItems"] = value; }
        }

        [ConfigurationProperty("CaptureImage", DefaultValue = "Control + F10")]
        public string CaptureImage
        {
            get { return (string)this["CaptureImage"]; }
            set { this["CaptureImage"] = value; }
        }

        [ConfigurationProperty("ImageToClipboard", DefaultValue = "Control + F11")]
        public string ImageToClipboard
        {
            get { return (string)this["ImageToClipboard"]; }
            set { this["ImageToClipboard"] = value; }
        }
    }

}
