/*
 * Opens a settings file with Options.Open, applies each Section.Property=value argument by looking
 * up the section and then its property by name through ElementInformation, and saves only if at
 * least one such argument was given. It then prints every property of every section. Values are
 * parsed and printed culture-invariantly, so a printed line can be passed back as an argument.
 */
using System;
using System.Configuration;
using ConfigManager;

namespace ConfigExample
{
    /// <summary>
    /// Plays ConfigManager's caller: ConfigExample file [Section.Property=value ...] opens the file,
    /// sets and saves the given values, and prints every setting as Section.Property=value.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ConfigExample <file> [Section.Property=value ...]");
                return 2;
            }
            Options options = Options.Open(args[0]);
            for (int i = 1; i < args.Length; i++)
            {
                // The split count of 2 keeps any later '=' in the value, so
                // "Hotkeys.GenerateDocument=a=b" sets the value "a=b".
                string[] pair = args[i].Split(new[] { '=' }, 2);
                string[] name = pair[0].Split('.');
                // Each section is itself a property of Options whose Value is the section element,
                // and that element's own ElementInformation lists its settings.
                ConfigurationElement section = (ConfigurationElement)options.ElementInformation.Properties[name[0]].Value;
                PropertyInformation property = section.ElementInformation.Properties[name[1]];
                // The property's TypeConverter turns the text into the property's type, so "800"
                // becomes a number for a numeric setting.
                property.Value = property.Converter.ConvertFromInvariantString(pair[1]);
            }
            // Listing alone never rewrites the file.
            if (args.Length > 1)
                options.Save(args[0]);

            foreach (PropertyInformation section in options.ElementInformation.Properties)
                foreach (PropertyInformation property in ((ConfigurationElement)section.Value).ElementInformation.Properties)
                    Console.WriteLine("{0}.{1}={2}", section.Name, property.Name, property.Converter.ConvertToInvariantString(property.Value));
            return 0;
        }
    }
}
