/*
 * Holds settings for handling unhandled exceptions: a recipient address, contact text, and three
 * flags for ignoring debug mode, logging to the event log and ending the application. The
 * recipient has a non-empty default, contact info defaults to empty, and the flags default to
 * false, true and true.
 */
using System.Configuration;

namespace ConfigManager
{
    public class UnhandledExceptionManager:ConfigurationElement 
    {
        private UnhandledExceptionManager() { }

        [ConfigurationProperty("EmailTo", DefaultValue = "support@vendor.example")]
        public string EmailTo
        {
            get { return (string)this["EmailTo"]; }
            set { this["EmailTo"] = value; }

        }

        [ConfigurationProperty("ContactInfo", DefaultValue = "")]
        public string ContactInfo
        {
            get { return (string)this["ContactInfo"]; }
            set { this["ContactInfo"] = value; }
        }

        /// <summary>
        /// Bool defaults in this class are given as text and converted to bool when the section is
        /// built.
        /// </summary>
        [ConfigurationProperty("IgnoreDebug", DefaultValue = "False")]
        public bool IgnoreDebug
        {
            get { return (bool)this["IgnoreDebug"]; }
            set { this["IgnoreDebug"] = value; }
        }

        [ConfigurationProperty("LogToEventLog", DefaultValue = "True")]
        public bool LogToEventLog
        {
            get { return (bool)this["LogToEventLog"]; }
            set { this["LogToEventLog"] = value; }
        }

        /// <summary>
        /// Defaults to true, so exceptions end the application unless the file says otherwise.
        /// </summary>
        [ConfigurationProperty("KillAppOnException", DefaultValue = "True")]
        public bool KillAppOnException
        {
            get { return (bool)this["KillAppOnException"]; }
            set { this["KillAppOnException"] = value; }
        }

    }
}
