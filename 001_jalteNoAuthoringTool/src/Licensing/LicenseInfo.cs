/*
 * Static license queries for the application. One reports whether the key stored in
 * isolated-storage settings has the expected masked shape. Others use the IntelliLock evaluation
 * monitor's current license to give the remaining trial days and whether the trial has run out.
 * The last gives a hardware identifier for this machine.
 */
using IntelliLock.Licensing;
using System.ComponentModel;
using jalteNo.AuthoringTool.DataLayer;

namespace jalteNo.AuthoringTool.Licensing
{
    internal static class LicenseInfo
    {
        public static bool IsValidLicenseAvailable
        {
            get
            {
                bool result = false;
                string key = IsolatedStorageSettings.Default.LicenseKey;
                if (!string.IsNullOrEmpty(key))
                {
                    // Only the key's shape is checked against this mask's character and separator
                    // positions. A null or empty key already yields false before this point.
                    MaskedTextProvider maskedText = new MaskedTextProvider("aaa-aaaa-aaaa-aaaa");

                    if (maskedText.VerifyString(key))
                    {
                        result = true;
                    }
                }
                return result;
            }
        }



        public static int CurrentExpirationDays
        {
            get
            {
                int expireCurrent = EvaluationMonitor.CurrentLicense.ExpirationDays_Current;
                int expire = EvaluationMonitor.CurrentLicense.ExpirationDays;

                // Remaining days are the total minus the elapsed days, floored at zero. For
                // example, a total of 30 with 12 elapsed gives 18, and 35 elapsed gives 0. Unlike
                // TrialExpired, this ignores whether day expiration is enabled.
                int expireDays = expire - expireCurrent;
                if (expireDays < 0)
                {
                    expireDays = 0;
                }

                return expireDays;
            }
        }
        public static bool TrialExpired
        {
            get
            {

                bool expireDaysEnabled = EvaluationMonitor.CurrentLicense.ExpirationDays_Enabled;
                int expireCurrent = EvaluationMonitor.CurrentLicense.ExpirationDays_Current;
                int expire = EvaluationMonitor.CurrentLicense.ExpirationDays;

                // Elapsed days must strictly exceed the total, so 30 of 30 is not yet expired.
                // When day expiration is disabled, the result is always false.
                if (expireDaysEnabled && expireCurrent > expire)
                {
                    return true;
                }

                return false;
            }
        }
        public static string MachineId
        {
            get
            {
                return HardwareID.GetHardwareID(true, true, false, true, true, false);
            }
        }



    }
}
