/*
 * Defines the root "Options" section, which groups eight child elements and exposes fixed lists of
 * image format labels and file name placeholders. Options.Open first tries to repair the file: it
 * parses the XML, finds the section declaration named "Options" and rewrites its type attribute to
 * match the running assembly. Then the base Open loads the section, or creates it if absent. Any
 * failure during the repair is ignored, so loading still goes ahead.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace ConfigManager
{
    public class Options :
        BaseConfigurationSection<Options>
    {
        /// <summary>
        /// These three placeholders make up DefaultFileNames; Storing.DefaultFileName defaults to
        /// the first.
        /// </summary>
        public const string DefaultFileName_TopObjectName = "[Top Object Name]";
        public const string DefaultFileName_YYYYMMDD = "[YYYYMMDD]";
        public const string DefaultFileName_hhmmss = "[hhmmss]";

        private static readonly Options defaultInstance = new Options();
        /// <summary>
        /// Storing.ImageFormat defaults to the fourth label, so keep that text matching.
        /// </summary>
        private static string[] _imageFormats =
        {
            "Windows Bitmap (*.bmp)",
            "JPG/JPEG Format (*.jpg)",
            "Compuserve GIF (*.gif)",
            "Portable Network Graphics (*.png)",
            "Tagged Image File Format (*.tif)"
        };
        private static string[] _defaultFileNames =
        {
            DefaultFileName_TopObjectName, //object name
            DefaultFileName_YYYYMMDD,
            DefaultFileName_hhmmss
        };
        public static string[] ImageFormats
        {
            get { return _imageFormats; }
        }
        public static string[] DefaultFileNames
        {
            get { return _defaultFileNames; }
        }
        /// <summary>
        /// The attribute name is both the XML element name and the key used by the indexer below.
        /// </summary>
        [ConfigurationProperty("Hotkeys")]
        public Hotkeys HotkeysConfig
        {
            get { return (Hotkeys)this["Hotkeys"]; }
            set { this["Hotkeys"] = value; }
        }
        [ConfigurationProperty("ImageSize")]
        public ImageSize ImageSizeConfig
        {
            get { return (ImageSize)this["ImageSize"]; }
            set { this["ImageSize"] = value; }
        }
        [ConfigurationProperty("Editors")]
        public Editors EditorsConfig
        {
            get { return (Editors)this["Editors"]; }
            set { this["Editors"] = value; }
        }
        [ConfigurationProperty("UnhandledExceptionManager")]
        public UnhandledExceptionManager UnhandledExceptionManagerConfig
        {
            get { return (UnhandledExceptionManager)this["UnhandledExceptionManager"]; }
            set { this["UnhandledExceptionManager"] = value; }
        }
        [ConfigurationProperty("General")]
        public General GeneralConfig
        {
            get { return (General)this["General"]; }
            set { this["General"] = value; }
        }
        [ConfigurationProperty("Storing")]
        public Storing StoringConfig
        {
            get { return (Storing)this["Storing"]; }
            set { this["Storing"] = value; }
        }
        [ConfigurationProperty("DocType")]
        public DocType DocTypeConfig
        {
            get { return (DocType)this["DocType"]; }
            set { this["DocType"] = value; }
        }
        [ConfigurationProperty("HelpEditorServer")]
        public HelpEditorServer HelpEditorServerConfig
        {
            get { return (HelpEditorServer)this["HelpEditorServer"]; }
            set { this["HelpEditorServer"] = value; }
        }

        public static Options Open(string file)
        {
            // Errors such as a missing file, bad XML or no matching declaration are swallowed
            // here.
            try
            {
                validateFile(file);
            }
            catch
            {
            }
            return BaseConfigurationSection<Options>.Open(file);
        }
        private static void validateFile(string file)
        {
            XDocument doc;
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTDs are prohibited and no resolver is set, so reading never loads external
            // resources.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            // Whitespace is dropped on load, so a rewritten file gets XDocument's own formatting.
            settings.IgnoreWhitespace = true;
            using (XmlReader reader = XmlReader.Create(file, settings))
            {
                doc = XDocument.Load(reader);
            }
            // Descendants searches the whole tree, and First throws when no section is named
            // "Options".
            XElement section = doc.Root.Descendants("section").Where(item => item.Attribute("name")!=null && item.Attribute("name").Value == "Options").First();
            // For an unsigned assembly this gives "ConfigManager.Options, ConfigManager,
            // Version=<assembly version>, Culture=neutral, PublicKeyToken=null".
            string correctType = string.Format("ConfigManager.Options, ConfigManager, Version={0}, Culture=neutral, PublicKeyToken={1}",
                Assembly.GetExecutingAssembly().GetName().Version, GetPublicKeyToken(Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken()));
            // The file is written only when the type differs; a missing type attribute throws
            // instead.
            if (section.Attribute("type").Value != correctType)
            {
                section.Attribute("type").Value = correctType;
                doc.Save(file);
            }
        }
        /// <summary>
        /// Formats the token as lowercase hex, two digits per byte; an empty or null token gives
        /// "null", as an unsigned assembly's display name says.
        /// </summary>
        static string GetPublicKeyToken(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return "null";

            string publicKeyToken = string.Empty;
            // For example, bytes 0x0A and 0xFF give "0a" then "ff", so the result is "0aff".
            for (int i = 0; i < bytes.GetLength(0); i++)
                publicKeyToken += string.Format("{0:x2}", bytes[i]);
            return publicKeyToken;
        }
    }

}
