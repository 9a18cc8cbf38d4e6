/*
 * Shows a license dialog where the user either continues a trial or registers a license key
 * against a license server, and the application keeps running only if the dialog ends with an OK
 * result. The constructor disables the trial option once the trial has expired. The Continue
 * handler either accepts the trial or sends a REGISTER request carrying the key and this machine's
 * id. On success it saves the key to isolated-storage settings. The closing handler calls
 * Application.Exit whenever DialogResult is not OK, so Escape, the window's close button and a
 * failed registration followed by closing all end the program.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Common.MessageManager;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.DataLayer.Plimus;
using jalteNo.AuthoringTool.Licensing;

namespace jalteNo.AuthoringTool.Forms
{
    /// <summary>
    /// Form License
    /// </summary>
    public partial class FrmLicense : BaseControls.FormBase
    {
        #region Public Methods

        /// <summary>
        /// Default constructor
        /// </summary>
        public FrmLicense()
        {
            InitializeComponent();
            AcceptButton = btnContinue;
            Text = Resources.StringResources.ApplicationName;
            // Each 'a' accepts one alphanumeric character, and the Continue handler requires
            // MaskFull, so all fifteen positions must be filled before the server is contacted.
            txtLicenseKey.Mask = @"aaa-aaaa-aaaa-aaaa";

            // With an expired trial only the license option can be chosen, so Continue can only
            // take the registration path.
            if (LicenseInfo.TrialExpired)
            {
                radBtnContinueTrial.Enabled = false;
                radBtnHaveLicense.Checked = true;
            }

            // The designer text serves as a format string whose {0} receives the remaining day
            // count.
            radBtnContinueTrial.Text = string.Format(radBtnContinueTrial.Text, LicenseInfo.CurrentExpirationDays);
        }

        /// <summary>
        /// Called when the form is first shown.
        /// </summary>
        private void FrmLicense_Shown(object sender, EventArgs e)
        {
            // Focus goes to whichever option the constructor left selected, so keyboard input
            // starts there.
            if (radBtnHaveLicense.Checked)
                radBtnHaveLicense.Focus();
            else if (radBtnContinueTrial.Checked)
                radBtnContinueTrial.Focus();
        }

        /// <summary>
        /// Called when a key is pressed down.
        /// </summary>
        private void FrmLicense_KeyDown(object sender, KeyEventArgs e)
        {
            //Close the app if you press Escape
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Called when the "Continue" button is clicked.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            // TrialExpired is checked again here, so the trial choice is not accepted even if the
            // button became enabled. Setting DialogResult closes a form shown with ShowDialog.
            if (radBtnContinueTrial.Checked && !LicenseInfo.TrialExpired)
            {
                DialogResult = DialogResult.OK;
            }
            else if (radBtnHaveLicense.Checked)
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var sLicenseKey = txtLicenseKey.Text;
                    // A partly filled key goes to the else branch and shows the invalid-key error
                    // without any network call.
                    if (txtLicenseKey.MaskFull)
                    {
                        // The base URL comes from the settings, and the key and machine id are
                        // added as query values.
                        string sUrl = string.Format(Resources.Settings.Default.LicenseServerUrl + "?action=REGISTER&productId={0}&key={1}&uniqueMachineId={2}",
                                                    "PLIMUS_PRODUCT_ID", sLicenseKey, LicenseInfo.MachineId);

                        LicenseResponse response = LicenseResponse.GetResponse(sUrl);
                        // A null response is reported the same way as a rejected key.
                        if (response != null)
                        {
                            switch (response.Status)
                            {
                                case EStatus.SUCCESS:
                                    // The key and the reset LicenseInfo value take effect only
                                    // after Save persists them. OK is set only in this branch, so
                                    // the closing handler lets the application continue.
                                    IsolatedStorageSettings.Default.LicenseKey = sLicenseKey;
                                    IsolatedStorageSettings.Default.LicenseInfo = 0u;
                                    IsolatedStorageSettings.Default.Save();
                                    DialogResult = DialogResult.OK;

                                    WarningBoxControl.WriteMessage(Resources.StringResources.ApplicationRegisteredSuccessfully, 5);
                                    break;
                                // A key rejected for this machine gets its own message, and every
                                // other non-success status falls to the generic invalid-key
                                // message.
                                case EStatus.ERROR_INVALIDMACHINE:
                                    MsgManager.Instance.Error(Resources.StringResources.LicenseKeyInvalidMachine,
                                                              Resources.StringResources.LicenseKeyInvalidMachine);
                                    break;
                                default:
                                    MsgManager.Instance.Error(Resources.StringResources.InvalidLicenseKey, Resources.StringResources.InvalidLicenseKey);
                                    break;
                            }
                        }
                        else
                        {
                            MsgManager.Instance.Error(Resources.StringResources.InvalidLicenseKey, Resources.StringResources.InvalidLicenseKey);    
                        }
                    }
                    else
                        MsgManager.Instance.Error(Resources.StringResources.InvalidLicenseKey, Resources.StringResources.InvalidLicenseKey);
                }
                catch (WebException)
                {
                    MsgManager.Instance.Error(Resources.StringResources.LicenseKeyCouldNotConnectToServer, Resources.StringResources.LicenseKeyCouldNotConnectToServer);
                }
                catch (Exception ex)
                {
                    MsgManager.Instance.Error(ex.Message, ex.ToString());
                }
                finally
                {
                    // The wait cursor is restored on every path, including exceptions.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Called when the form is closing.
        /// </summary>
        private void FrmLicense_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                Application.Exit();
        }

        /// <summary>
        /// Called when the license radio button is checked or unchecked.
        /// </summary>
        private void radBtnHaveLicense_CheckedChanged(object sender, EventArgs e)
        {
            // The key box is editable and white only while the license option is selected, and
            // read-only and grey when the trial is chosen.
            if (radBtnHaveLicense.Checked)
            {
                txtLicenseKey.BackColor = System.Drawing.Color.White;
                txtLicenseKey.ReadOnly = false;
            }
            else
            {
                txtLicenseKey.ReadOnly = true;
                txtLicenseKey.BackColor = System.Drawing.Color.Gainsboro;
            }
        }

        /// <summary>
        /// Called when the 'Purchase' button is clicked.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the purchase page through the shell, and any failure to start it is shown
                // rather than thrown.
                System.Diagnostics.Process.Start("http://www.vendor.example/products/purchase.html");
            }
            catch (Exception ex)
            {
                MsgManager.Instance.Error(ex.Message, ex.ToString());
            }
        }
        #endregion
    }
}
