using System;
using System.IO;
using System.Configuration;
using System.Net;
using System.Windows.Forms;

internal static class AppLauncher
{
	[STAThread]
	internal static void Launch()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		// Mono saves a setting that was never set as empty: set them all to their values before the first save.
		foreach (SettingsProperty property in DM037.Properties.Settings.Default.Properties)
		{
			DM037.Properties.Settings.Default[property.Name] = DM037.Properties.Settings.Default[property.Name];
		}
		LanguageManager.ApplyLanguageSetting();
		RadioDataHelper.LocalAddress = IPAddress.Parse(DM037.Properties.Settings.Default.UDPIP);
		RadioDataHelper.DefaultPort = DM037.Properties.Settings.Default.UDPPORT;
		Application.Run(new MainWindow());
	}
}
