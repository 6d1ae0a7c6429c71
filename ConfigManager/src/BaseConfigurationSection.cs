/*
 * Maps a configuration section of type T to a standalone config file named by the caller. Open
 * reads the file and, if no section keyed by T's simple type name exists yet, adds a new T with
 * default values and saves it before returning. Save reopens the same file from disk, copies this
 * instance's attributed property values by reflection onto the loaded section, and writes the
 * file. Save relies on Open having created the section first.
 */
using System.Configuration;
using System.Reflection;

public abstract class BaseConfigurationSection<T> : ConfigurationSection
    where T : ConfigurationSection, new() {
    public static T Open( string fileName ) {
        Configuration config = GetConfig( fileName );
        // The section key is the simple type name, so for Options it is "Options".
        if ( config.Sections[typeof( T ).Name] == null ) {
            T targetSection = new T();
            config.Sections.Add( typeof( T ).Name, targetSection );

            // Full mode writes every property, defaults included, so a new file lists all
            // settings.
            config.Save( ConfigurationSaveMode.Full );
        }

        return config.Sections[typeof( T ).Name] as T;
    }
    public void Save( string fileName ) {
        Configuration config = GetConfig( fileName );
        // If the section is missing, targetSection is null and the copy below throws.
        T targetSection = (T)config.Sections[typeof( T ).Name];
        CopyProperties( this, targetSection );

        config.Save( ConfigurationSaveMode.Full );
    }
    private static void CopyProperties( ConfigurationElement source, ConfigurationElement destination ) {
        foreach ( PropertyInfo sourceProperty in source.GetType().GetProperties() ) {
            if ( sourceProperty.IsDefined( typeof( ConfigurationPropertyAttribute ), false ) ) {
                // Nested elements are not swapped: the recursion copies their values into the
                // destination's existing child element.
                if ( typeof( ConfigurationElement ).IsAssignableFrom( sourceProperty.PropertyType ) ) {
                    // Recurse!
                    CopyProperties( (ConfigurationElement)sourceProperty.GetValue( source, null ), (ConfigurationElement)sourceProperty.GetValue( destination, null ) );
                } else {
                    object originalValue = sourceProperty.GetValue( source, null );
                    sourceProperty.SetValue( destination, originalValue, null );
                }
            }
        }
    }
    private static Configuration GetConfig( string fileName ) {
        ExeConfigurationFileMap map = new ExeConfigurationFileMap();

        map.ExeConfigFilename = fileName;
        return ConfigurationManager.OpenMappedExeConfiguration( map, ConfigurationUserLevel.None );
    }
}
