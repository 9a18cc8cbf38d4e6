/*
 * Lets the user pick which SCORM package editions to build for one language's course, then builds
 * them on a background worker so the window stays responsive. The click handler checks that at
 * least one edition is selected, locks the buttons and closing, and starts the worker. The worker
 * deletes all five previous zip files, builds each checked edition through Package.CreatePackage,
 * and then moves each result onto its fixed path from Globals. Errors inside each step are shown
 * on the UI thread through BeginInvoke and do not stop the remaining steps. The completion handler
 * unlocks the UI and sets DialogResult to OK unless an exception escaped the worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using jalteNo.AuthoringTool.BaseControls;
using jalteNo.AuthoringTool.DataLayer;
using jalteNo.AuthoringTool.DataLayer.Pages;
using jalteNo.AuthoringTool.Packaging;
using jalteNo.AuthoringTool.Properties;
using jalteNo.AuthoringTool.Resources;
using jalteNo.AuthoringTool.Utils;
using System.IO;
using Common.MessageManager;

namespace jalteNo.AuthoringTool.Forms
{
    public partial class FrmPackage : FormBase
    {
        /// <summary>
        /// The language whose Title and Description become the course title and description of
        /// every package built; set once in the constructor.
        /// </summary>
        private Language language;

        public FrmPackage(Language language)
        {
            // InitializeComponent must run first, because the buttons assigned below are created
            // there.
            InitializeComponent();

            this.language = language;
            // Enter triggers Create Package and Esc triggers Cancel; giving Cancel a DialogResult
            // of Cancel lets it close the dialog without a click handler.
            this.AcceptButton = this.btnCreatePackage;
            this.CancelButton = this.btnCancel;
            btnCancel.DialogResult = DialogResult.Cancel;
        }

        #region Public Properties

        /// <summary>
        /// These properties read and write the check boxes directly, so callers can preset the
        /// choices before showing the dialog and read them afterwards; the worker also reads them
        /// to decide which editions to build.
        /// </summary>
        public Boolean CreateSCORM2004FirstEditionPackage
        {
            get { return this.chBxCreateSCORM20041stEdition.Checked; }
            set { this.chBxCreateSCORM20041stEdition.Checked = value; }
        }

        public Boolean CreateSCORM2004SecondEditionPackage
        {
            get { return this.chBxCreateSCORM20042ndEdition.Checked; }
            set { this.chBxCreateSCORM20042ndEdition.Checked = value; }
        }

        public Boolean CreateSCORM2004ThirdEditionPackage
        {
            get { return this.chBxCreateSCORM20043rdEdition.Checked; }
            set { this.chBxCreateSCORM20043rdEdition.Checked = value; }
        }

        public Boolean CreateSCORM2004FourthEditionPackage
        {
            get { return this.chBxCreateSCORM20044thEdition.Checked; }
            set { this.chBxCreateSCORM20044thEdition.Checked = value; }
        }

        public Boolean CreateSCORM12Package
        {
            get { return this.chBxCreateSCORM12.Checked; }
            set { this.chBxCreateSCORM12.Checked = value; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// CloseEnabled is cleared while the worker runs, so any close request is refused until the
        /// completion handler sets it again.
        /// </summary>
        private void FrmPackage_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Forget closing or aborting while we're busy
            if (!this.CloseEnabled)
                e.Cancel = true;
        }

        private void btnCreatePackage_Click(object sender, EventArgs e)
        {
            //Did user check something?
            if (!chBxCreateSCORM12.Checked && !chBxCreateSCORM20041stEdition.Checked && !chBxCreateSCORM20042ndEdition.Checked && !chBxCreateSCORM20043rdEdition.Checked && !chBxCreateSCORM20044thEdition.Checked)
            {
                // At least one edition must be checked, otherwise a run would only delete the old
                // packages; nothing is started and focus goes to the first check box.
                MsgManager.Instance.Warning(StringResources.PleaseSelectChecks);
                chBxCreateSCORM20041stEdition.Focus();
                return; //SKIP!
            }

            //Disallow manual closing of form or modifications
            this.btnCreatePackage.Enabled = false;
            // Both buttons and closing are locked before the worker starts, so the user cannot
            // close the form mid-build or start a second run, which RunWorkerAsync rejects with an
            // exception while the worker is busy; RunWorkerCompleted undoes all four changes.
            this.btnCancel.Enabled = false;
            this.CloseEnabled = false;
            this.Cursor = Cursors.WaitCursor;

            //Fire up the lightswitch!
            backgroundWorkerPackage.RunWorkerAsync();
        }

        #endregion

        #region BackgroundWorkerPackage Event Handlers

        /// <summary>
        /// Runs on a worker thread. Each step has its own try/catch, so a failure to delete, build
        /// or move one edition is reported and the other steps still run.
        /// </summary>
        private void backgroundWorkerPackage_DoWork(object sender, DoWorkEventArgs e)
        {
            //Delete the previously created package files, each on its own.
            foreach (String zipFilePath in new String[] { Globals.SCORM2004FirstEditionZipFilePath, Globals.SCORM2004SecondEditionZipFilePath,
                Globals.SCORM2004ThirdEditionZipFilePath, Globals.SCORM2004FourthEditionZipFilePath, Globals.SCORM12ZipFilePath })
            {
                try
                {
                    // All five old files are deleted, not only the checked ones, so after a run
                    // only freshly built editions exist at the fixed paths. File.Delete does not
                    // throw for a missing file. Deleting here also frees the destinations that the
                    // File.Move calls below need.
                    File.Delete(zipFilePath);
                }
                catch (Exception ex)
                {
                    // MsgManager is called on the UI thread through BeginInvoke because this code
                    // runs on the worker thread; BeginInvoke does not wait, so the loop goes on at
                    // once.
                    BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
                }
            }
                
            //Create Package.
            String scorm2004_1_packagePath = String.Empty;
            // Each path stays empty when its edition is unchecked or its build throws. File.Exists
            // returns false for an empty string, so the matching move below is skipped.
            String scorm2004_2_packagePath = String.Empty;
            String scorm2004_3_packagePath = String.Empty;
            String scorm2004_4_packagePath = String.Empty;
            String scorm1_2_packagePath = String.Empty;

            //CAM 1.3
            if (this.CreateSCORM2004FirstEditionPackage)
            {
                try
                {
                    // The editions differ only in the folder name and schema version passed in
                    // PackageInfo; the course text comes from the language in all five.
                    PackageInfo packageInfo =
                        new PackageInfo
                        {
                            ScormFolderName = "scorm2004",
                            SchemaVersion = "CAM 1.3",
                            CourseDescription = language.Description,
                            CourseTitle = language.Title
                        };

                    // CreatePackage returns the built file's path through the out argument. The
                    // file is moved to its final name only after all builds have finished.
                    Package.CreatePackage(packageInfo, out scorm2004_1_packagePath);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));                    
                }
            }

            //CAM 1.3
            if (this.CreateSCORM2004SecondEditionPackage)
            {
                try
                {
                    PackageInfo packageInfo =
                        new PackageInfo
                        {
                            ScormFolderName = "scorm2004",
                            SchemaVersion = "CAM 1.3",
                            CourseDescription = language.Description,
                            CourseTitle = language.Title
                        };

                    Package.CreatePackage(packageInfo, out scorm2004_2_packagePath);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
                }
            }

            //2004 3rd Edition
            if (this.CreateSCORM2004ThirdEditionPackage)
            {
                try
                {
                    PackageInfo packageInfo =
                        new PackageInfo
                        {
                            ScormFolderName = "scorm2004",
                            SchemaVersion = "2004 3rd Edition",
                            CourseDescription = language.Description,
                            CourseTitle = language.Title
                        };

                    Package.CreatePackage(packageInfo, out scorm2004_3_packagePath);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
                }
            }

            //2004 4th Edition
            if (this.CreateSCORM2004FourthEditionPackage)
            {
                try
                {
                    PackageInfo packageInfo =
                        new PackageInfo
                        {
                            ScormFolderName = "scorm2004",
                            SchemaVersion = "2004 4th Edition",
                            CourseDescription = language.Description,
                            CourseTitle = language.Title
                        };

                    Package.CreatePackage(packageInfo, out scorm2004_4_packagePath);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
                }
            }

            //1.2
            if (this.CreateSCORM12Package)
            {
                try
                {
                    PackageInfo packageInfo =
                        new PackageInfo
                        {
                            ScormFolderName = "scorm1.2",
                            SchemaVersion = "1.2",
                            CourseDescription = language.Description,
                            CourseTitle = language.Title
                        };

                    Package.CreatePackage(packageInfo, out scorm1_2_packagePath);
                }
                catch (Exception ex)
                {
                    BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
                }
            }

            //Move SCORM 2004 First Edition Package.
            try
            {
                // File.Move throws if the destination still exists, for example when the earlier
                // delete failed. That error is shown, and the built file stays at the path
                // CreatePackage returned.
                if (File.Exists(scorm2004_1_packagePath))
                {
                    File.Move(scorm2004_1_packagePath, Globals.SCORM2004FirstEditionZipFilePath);
                }
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
            }

            //Move SCORM 2004 Second Edition Package.
            try
            {
                if (File.Exists(scorm2004_2_packagePath))
                {
                    File.Move(scorm2004_2_packagePath, Globals.SCORM2004SecondEditionZipFilePath);
                }
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
            }

            //Move SCORM 2004 Third Edition Package.
            try
            {
                if (File.Exists(scorm2004_3_packagePath))
                {
                    File.Move(scorm2004_3_packagePath, Globals.SCORM2004ThirdEditionZipFilePath);
                }
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
            }

            //Move SCORM 2004 Fourth Edition Package.
            try
            {
                if (File.Exists(scorm2004_4_packagePath))
                {
                    File.Move(scorm2004_4_packagePath, Globals.SCORM2004FourthEditionZipFilePath);
                }
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
            }

            //Move SCORM 1.2 Package.
            try
            {
                if (File.Exists(scorm1_2_packagePath))
                {
                    File.Move(scorm1_2_packagePath, Globals.SCORM12ZipFilePath);
                }
            }
            catch (Exception ex)
            {
                BeginInvoke(new MethodInvoker(() => MsgManager.Instance.Error(ex.Message, ex.ToString())));
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. It first reverses the lock set in the click
        /// handler, so the dialog is usable again even when an error is shown.
        /// </summary>
        private void backgroundWorkerPackage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Default;
            btnCreatePackage.Enabled = true;
            btnCancel.Enabled = true;
            this.CloseEnabled = true;

            // e.Error is set only by an exception that escaped DoWork, and then the dialog stays
            // open. Otherwise OK is returned even if individual steps reported errors.
            if (e.Error != null)
            {
                MsgManager.Instance.Error(e.Error.Message, e.Error.ToString());
                return;
            }
            else
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #endregion
    }
}
