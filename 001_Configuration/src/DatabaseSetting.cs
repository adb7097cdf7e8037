/*
 * Defines the configuration section that names the default database, which ConnectionConfiguration
 * reads under the section name dataConfiguration.
 */
using System.Configuration;

namespace Configuration
{
    public class DatabaseSetting : ConfigurationSection
    {
        public DatabaseSetting( )
        {
        }
        public DatabaseSetting(string attribVal)
        {
            this.DefaultDatabase = attribVal;
        }

        /// <summary>
        /// Required attribute of 1 to 60 characters that must contain none of the listed
        /// characters; an invalid value makes reading the section fail.
        /// </summary>
        [ConfigurationProperty("defaultDatabase", DefaultValue = "DefaultDatabase", IsRequired = true)]
        [StringValidator(InvalidCharacters = "~!@#$%^&*()[]{}/;'\"|\\", MinLength = 1, MaxLength = 60)]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
            set { this["defaultDatabase"] = value; }
        }
    }
}
