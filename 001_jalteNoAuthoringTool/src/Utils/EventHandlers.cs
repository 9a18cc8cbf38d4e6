/*
 * Handles a timer's elapsed event by stopping and closing that timer, then validating the stored
 * license key against a license server. A persisted counter is reset to zero after a successful
 * validation and incremented otherwise, including when no valid license is available, then saved.
 */
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.Licensing;
using jalteNo.AuthoringTool.DataLayer.Plimus;

namespace jalteNo.AuthoringTool.Utils
{
	class EventHandlers
	{
		internal static void LicenseCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			System.Timers.Timer licenseCheckTimer = sender as System.Timers.Timer;

			if (licenseCheckTimer != null)
			{
				// Stopping and closing the timer here makes the check run once per timer; a sender
				// that is not a Timer does nothing.
				licenseCheckTimer.Stop();
				licenseCheckTimer.Close();

				if (LicenseInfo.IsValidLicenseAvailable)
				{
					string registrationKey = IsolatedStorageSettings.Default.LicenseKey;

					string url = string.Format(Resources.Settings.Default.LicenseServerUrl + "?action=VALIDATE&productId={0}&key={1}&uniqueMachineId={2}", "YOUR_PRODUCT_ID", registrationKey, LicenseInfo.MachineId);

					LicenseResponse response = null;
					// A thrown request is treated like an unsuccessful response, so it also
					// increments the counter.
					try
					{
						response = LicenseResponse.GetResponse(url);
					}
					catch
					{
						response = null;
					}

					if (response != null && response.Status == EStatus.SUCCESS)
					{
						IsolatedStorageSettings.Default.LicenseInfo = 0;
					}
					else
					{
						IsolatedStorageSettings.Default.LicenseInfo = IsolatedStorageSettings.Default.LicenseInfo + 1;
					}
				}
				else
				{
					IsolatedStorageSettings.Default.LicenseInfo = IsolatedStorageSettings.Default.LicenseInfo + 1;
				}

				IsolatedStorageSettings.Default.Save();
			}
		}
	}
}
