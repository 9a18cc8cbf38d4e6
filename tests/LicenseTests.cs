/*
 * Drives the licence dialog, the parsing of the licence server's answer and the stored licence
 * settings, after taking a snapshot of the global state they touch. The field initialisers read
 * the server URL setting, the first-run file's text and the stored key and info; Dispose puts each
 * back, deleting the first-run file if it was absent, and saves isolated storage. MessageLog
 * collects the messages each scenario raises. ContinueWithKey plays the user's path of choosing
 * the licence option, typing a key and pressing Continue.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Common.MessageManager;
using Message = Common.MessageManager.Message;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IntelliLock.Licensing;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.DataLayer.Plimus;
using jalteNo.AuthoringTool.Forms;
using jalteNo.AuthoringTool.Resources;
using Xunit;

namespace jalteNo.AuthoringTool.Tests
{
    /// <summary>The licence dialog, the licence server's answer and the stored settings.</summary>
    public class LicenseTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so these snapshots are taken fresh before
        /// each one.
        /// </summary>
        private readonly string licenseServerUrl = Settings.Default.LicenseServerUrl;
        private readonly string firstRun = File.Exists(EvaluationMonitor.FirstRunFile) ? File.ReadAllText(EvaluationMonitor.FirstRunFile) : null;
        private readonly string licenseKey = IsolatedStorageSettings.Default.LicenseKey;
        private readonly uint licenseInfo = IsolatedStorageSettings.Default.LicenseInfo;
        private readonly TempFolder temp = new TempFolder();
        private readonly MessageLog log = new MessageLog();

        public void Dispose()
        {
            log.Dispose();
            temp.Dispose();
            Settings.Default["LicenseServerUrl"] = licenseServerUrl;
            if (firstRun == null)
                File.Delete(EvaluationMonitor.FirstRunFile);
            else
                File.WriteAllText(EvaluationMonitor.FirstRunFile, firstRun);
            IsolatedStorageSettings.Default.LicenseKey = licenseKey;
            IsolatedStorageSettings.Default.LicenseInfo = licenseInfo;
            // Saving the restored values means a test that saved its own key, such as
            // IsolatedStorageSettingsAreSavedAndReadBack, leaves the earlier key in storage
            // afterwards.
            IsolatedStorageSettings.Default.Save();
        }

        private static string LicenseServerStandIn
        {
            // Builds a file URI, not an http one, from the application path four folders up and
            // into stubs/licence-server.
            get { return new Uri(Path.Combine(Common.AppUtils.ApplicationPath, "..", "..", "..", "..", "stubs", "licence-server", "validateKey.jsp")).AbsoluteUri; }
        }

        private static void ContinueWithKey(FrmLicense form, string key)
        {
            // The key box is filled only after the licence option is checked, in the order a user
            // would follow.
            form.Find<CheckBoxX>("radBtnHaveLicense").Checked = true;
            form.Find<MaskedTextBoxAdv>("txtLicenseKey").Text = key;
            form.Find<ButtonX>("btnContinue").ClickAsUser();
        }

        [Fact]
        public void TrialContinuesWithTheDaysRemaining()
        {
            using (FrmLicense form = new FrmLicense())
            {
                // The expected 30 days assumes the first-run record is absent or from today when
                // the test starts.
                Assert.Contains("(30 days remaining)", form.Find<CheckBoxX>("radBtnContinueTrial").Text);
                form.Find<ButtonX>("btnContinue").ClickAsUser();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void ExpiredTrialCannotBeChosen()
        {
            // A round-trip ("o") UTC timestamp 31 days back puts the first run past the 30 days
            // seen in the trial test, so the trial option is disabled, the licence option is
            // preselected and Continue does not close the dialog with OK.
            File.WriteAllText(EvaluationMonitor.FirstRunFile, DateTime.UtcNow.AddDays(-31).ToString("o"));
            using (FrmLicense form = new FrmLicense())
            {
                Assert.False(form.Find<CheckBoxX>("radBtnContinueTrial").Enabled);
                Assert.True(form.Find<CheckBoxX>("radBtnHaveLicense").Checked);
                Assert.False(form.Find<CheckBoxX>("radBtnContinueTrial").Checked);
                form.Find<ButtonX>("btnContinue").ClickAsUser();
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void KeyNotFillingTheMaskIsInvalidWithoutARequest()
        {
            // a request would fail to connect here, with another message
            Settings.Default["LicenseServerUrl"] = "http://127.0.0.1:1/validateKey.jsp";
            using (FrmLicense form = new FrmLicense())
            {
                // "abc-de" is shorter than the key mask. The single message expected is
                // InvalidLicenseKey, not the connection failure this URL would give, which shows
                // that no request was made.
                ContinueWithKey(form, "abc-de");
                Assert.Equal(StringResources.InvalidLicenseKey, Assert.Single(log.Messages).Content);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void ServerUnreachableIsReported()
        {
            Settings.Default["LicenseServerUrl"] = "http://127.0.0.1:1/validateKey.jsp";
            using (FrmLicense form = new FrmLicense())
            {
                // A key in the full 3-4-4-4 shape does get sent, and the failed connection yields
                // exactly one message.
                ContinueWithKey(form, "abc-defg-hijk-lmno");
                Assert.Equal(StringResources.LicenseKeyCouldNotConnectToServer, Assert.Single(log.Messages).Content);
            }
        }

        [Fact]
        public void RefusedKeyIsReportedAndNotStored()
        {
            Settings.Default["LicenseServerUrl"] = LicenseServerStandIn;
            // The key is cleared first, so the null check after the dialog is gone shows that a
            // refused key is not written to storage.
            IsolatedStorageSettings.Default.LicenseKey = null;
            using (FrmLicense form = new FrmLicense())
            {
                ContinueWithKey(form, "abc-defg-hijk-lmno");
                // The answer read from LicenseServerStandIn is expected to be a refusal, reported
                // as one Fatal InvalidLicenseKey message.
                Message message = Assert.Single(log.Messages);
                Assert.Equal(EMessageType.Fatal, message.MessageType);
                Assert.Equal(StringResources.InvalidLicenseKey, message.Content);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
            Assert.Null(IsolatedStorageSettings.Default.LicenseKey);
        }

        [Fact]
        public void LicenseResponseIsReadFromTheServersAnswer()
        {
            string answer = Path.Combine(temp.Path, "answer.xml");
            File.WriteAllText(answer, "<plimus_licensing_response><status>SUCCESS</status><days_till_expiration>12</days_till_expiration><use_count>3</use_count></plimus_licensing_response>");
            // A SUCCESS answer fills Status, DaysTillExpiration and UseCount. An unknown status
            // maps to ERROR_INVALIDKEY, and text that is not XML yields null rather than an
            // exception.
            LicenseResponse response = LicenseResponse.GetResponse(answer);
            Assert.Equal(EStatus.SUCCESS, response.Status);
            Assert.Equal(12, response.DaysTillExpiration);
            Assert.Equal(3u, response.UseCount);

            File.WriteAllText(answer, "<plimus_licensing_response><status>SOMETHING_ELSE</status></plimus_licensing_response>");
            Assert.Equal(EStatus.ERROR_INVALIDKEY, LicenseResponse.GetResponse(answer).Status);

            File.WriteAllText(answer, "not xml");
            Assert.Null(LicenseResponse.GetResponse(answer));
        }

        [Fact]
        public void IsolatedStorageSettingsAreSavedAndReadBack()
        {
            IsolatedStorageSettings.Default.LicenseKey = "abc-defg-hijk-lmno";
            IsolatedStorageSettings.Default.LicenseInfo = 7;
            IsolatedStorageSettings.Default.Save();
            // Clears the private static defaultIsolatedStorageSettings field by reflection, so the
            // next Default access has to supply the values afresh and the assertions check what
            // Save kept.
            typeof(IsolatedStorageSettings).GetField("defaultIsolatedStorageSettings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);

            Assert.Equal("abc-defg-hijk-lmno", IsolatedStorageSettings.Default.LicenseKey);
            Assert.Equal(7u, IsolatedStorageSettings.Default.LicenseInfo);
            // With a key and info stored, IsValidLicenseAvailable is expected to be true; Dispose
            // then restores and saves the earlier values.
            Assert.True(Licensing.LicenseInfo.IsValidLicenseAvailable);
        }
    }
}
