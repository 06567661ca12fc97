using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace DP3800.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());

		public static Settings Default => defaultInstance;

		[DefaultSettingValue("en-us")]
		[DebuggerNonUserCode]
		[UserScopedSetting]
		public string Language
		{
			get
			{
				return (string)this["Language"];
			}
			set
			{
				this["Language"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("10088")]
		[UserScopedSetting]
		public int UDPPORT
		{
			get
			{
				return (int)this["UDPPORT"];
			}
			set
			{
				this["UDPPORT"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string DataPath
		{
			get
			{
				return (string)this["DataPath"];
			}
			set
			{
				this["DataPath"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("False")]
		[DebuggerNonUserCode]
		public bool IDIncrement
		{
			get
			{
				return (bool)this["IDIncrement"];
			}
			set
			{
				this["IDIncrement"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		[UserScopedSetting]
		public bool IfUSB
		{
			get
			{
				return (bool)this["IfUSB"];
			}
			set
			{
				this["IfUSB"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("192.168.20.148")]
		[DebuggerNonUserCode]
		public string UDPIP
		{
			get
			{
				return (string)this["UDPIP"];
			}
			set
			{
				this["UDPIP"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string LastModel
		{
			get
			{
				return (string)this["LastModel"];
			}
			set
			{
				this["LastModel"] = value;
			}
		}

		[DebuggerNonUserCode]
		[UserScopedSetting]
		[DefaultSettingValue("")]
		public string LastRange
		{
			get
			{
				return (string)this["LastRange"];
			}
			set
			{
				this["LastRange"] = value;
			}
		}

		[UserScopedSetting]
		[DefaultSettingValue("")]
		[DebuggerNonUserCode]
		public string FileDataPath
		{
			get
			{
				return (string)this["FileDataPath"];
			}
			set
			{
				this["FileDataPath"] = value;
			}
		}

		[DefaultSettingValue("")]
		[UserScopedSetting]
		[DebuggerNonUserCode]
		public string UpdatePath
		{
			get
			{
				return (string)this["UpdatePath"];
			}
			set
			{
				this["UpdatePath"] = value;
			}
		}

		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		[UserScopedSetting]
		public double FrequencyOffset
		{
			get
			{
				return (double)this["FrequencyOffset"];
			}
			set
			{
				this["FrequencyOffset"] = value;
			}
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool IDIncrement2
		{
			get
			{
				return (bool)this["IDIncrement2"];
			}
			set
			{
				this["IDIncrement2"] = value;
			}
		}
	}
}
