/*
 * Three per-user settings kept by ApplicationSettingsBase under their property names: read and
 * write codepage names, both defaulting to windows-1251, and the interface language, defaulting to
 * en.
 */
using System.Configuration;
namespace TagMagic.Properties
{
	internal sealed class Settings : ApplicationSettingsBase
	{
		[UserScopedSetting]
		[DefaultSettingValue("windows-1251")]
		public string Encodingr
		{
			get { return (string)this["Encodingr"]; }
			set { this["Encodingr"] = value; }
		}
		[UserScopedSetting]
		[DefaultSettingValue("windows-1251")]
		public string Encodingw
		{
			get { return (string)this["Encodingw"]; }
			set { this["Encodingw"] = value; }
		}
		[UserScopedSetting]
		[DefaultSettingValue("en")]
		public string Language
		{
			get { return (string)this["Language"]; }
			set { this["Language"] = value; }
		}
	}
}
