/*
 * Stores per-user settings: file search conditions and output locations for file commands. The
 * search conditions are name and exclusion patterns, a start folder, minimum and maximum created,
 * updated and accessed dates (each pair with an operator string), and size bounds with unit
 * strings. Every property reads and writes the base class's string-keyed indexer and casts the
 * result to its own type. The base class finds each setting by name, so every key string must
 * match its property name exactly. All callers share the one instance exposed by Default.
 */
using System;
using System.Configuration;

namespace QuavoNor.Properties
{
    /// <summary>
    /// ユーザー設定（検索条件、ファイル操作の出力先など）。Strings default to empty; the dates
    /// default to DateTime.MinValue, which means never saved.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the class is first used, and wrapped by Synchronized so its members
        /// can be used from more than one thread. Values changed through it stay in memory until
        /// Save is called on this instance.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// String defaults are empty text, so these getters return "" rather than null before
        /// anything is saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FileName
        {
            get { return (string)this["FileName"]; }
            set { this["FileName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExcludeName
        {
            get { return (string)this["ExcludeName"]; }
            set { this["ExcludeName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string StartFolder
        {
            get { return (string)this["StartFolder"]; }
            set { this["StartFolder"] = value; }
        }

        /// <summary>
        /// The default is ISO 8601 text, which the settings provider converts back to a DateTime
        /// for the cast in the getter. Each Min and Max pair forms one range per date kind, and the
        /// range's operator is kept in a separate string setting.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime CreateDTMin
        {
            get { return (DateTime)this["CreateDTMin"]; }
            set { this["CreateDTMin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime CreateDTMax
        {
            get { return (DateTime)this["CreateDTMax"]; }
            set { this["CreateDTMax"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CreateDTOperator
        {
            get { return (string)this["CreateDTOperator"]; }
            set { this["CreateDTOperator"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime UpdateDTMin
        {
            get { return (DateTime)this["UpdateDTMin"]; }
            set { this["UpdateDTMin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime UpdateDTMax
        {
            get { return (DateTime)this["UpdateDTMax"]; }
            set { this["UpdateDTMax"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string UpdateDTOperator
        {
            get { return (string)this["UpdateDTOperator"]; }
            set { this["UpdateDTOperator"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime AccessDTMin
        {
            get { return (DateTime)this["AccessDTMin"]; }
            set { this["AccessDTMin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0001-01-01T00:00:00")]
        public DateTime AccessDTMax
        {
            get { return (DateTime)this["AccessDTMax"]; }
            set { this["AccessDTMax"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string AccessDTOperator
        {
            get { return (string)this["AccessDTOperator"]; }
            set { this["AccessDTOperator"] = value; }
        }

        /// <summary>
        /// Sizes are kept as text with a separate unit string, not as numbers. Converting such a
        /// pair, as Commons.convFileSizeByUnit does in the tests, turns "3" with "KB" into 3000 and
        /// turns "1.5" into null.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FileSizeMin
        {
            get { return (string)this["FileSizeMin"]; }
            set { this["FileSizeMin"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FileSizeMinUnit
        {
            get { return (string)this["FileSizeMinUnit"]; }
            set { this["FileSizeMinUnit"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FileSizeMax
        {
            get { return (string)this["FileSizeMax"]; }
            set { this["FileSizeMax"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string FileSizeMaxUnit
        {
            get { return (string)this["FileSizeMaxUnit"]; }
            set { this["FileSizeMaxUnit"] = value; }
        }

        /// <summary>
        /// Output folder, zip file name and result-log folder are three independent strings, and
        /// nothing here checks that they exist.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CmdOutputFolder
        {
            get { return (string)this["CmdOutputFolder"]; }
            set { this["CmdOutputFolder"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CmdZipFileName
        {
            get { return (string)this["CmdZipFileName"]; }
            set { this["CmdZipFileName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CmdResultLogFolder
        {
            get { return (string)this["CmdResultLogFolder"]; }
            set { this["CmdResultLogFolder"] = value; }
        }
    }
}
