namespace PMACStat.Properties
{
	/// <summary>
	/// The program's user settings, kept between runs in the user's settings file.
	/// </summary>
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		/// <summary>
		/// The one shared instance.
		/// </summary>
		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		/// <summary>
		/// Folder that gathered plot data is saved to; empty until the first save picks one.
		/// </summary>
		[System.Configuration.UserScopedSetting]
		[System.Configuration.DefaultSettingValue("")]
		public string PlotDataPath
		{
			get
			{
				return (string)this["PlotDataPath"];
			}
			set
			{
				this["PlotDataPath"] = value;
			}
		}
	}
}
