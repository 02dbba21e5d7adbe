using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

internal static class AppLauncher
{
	[STAThread]
	internal static void Launch()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		LanguageManager.ApplyLanguageSetting();
		RadioDataHelper.LocalAddress = IPAddress.Parse(DM037.Properties.Settings.Default.UDPIP);
		RadioDataHelper.DefaultPort = DM037.Properties.Settings.Default.UDPPORT;
		Application.Run(new MainWindow());
	}
}
