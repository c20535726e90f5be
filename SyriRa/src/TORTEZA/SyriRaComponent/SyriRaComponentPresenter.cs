/*
 * Runs a four-step wizard inside the host component: Back and Next move m_iCurrentStep, and
 * LoadControl then shows the view for that step in pnlBody, creating each view on its first visit
 * and hiding the others. Next advances only after ValidateCurrentControl passes on whichever view
 * is visible, so view visibility also records the current step. The constructor registers the
 * presenter with the shared ViewManager, the same object every view is later built with. Besides
 * the wizard, it opens web pages with a browser fallback, handles exit, reads per-profile registry
 * values into a list, sets button states from any thread and reports one file's counts from the
 * progress grid.
 */
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SyriRaComponent.Classes.Common;
using TORTEZA.SyriRaComponent.View;
using Logger;
using Microsoft.Win32;
using SYSLocalLibrary;
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// Recovery tool component presenter which has main logic
    /// </summary>
    class SyriRaComponentPresenter
    {
        /// <summary>
        /// Host component whose pnlBody holds the step views and whose Back and Next buttons this
        /// class enables and disables.
        /// </summary>
        internal SyriRaComponent objRecoveryComponent;

        /// <summary>
        /// Created in the constructor; ReadLabelsFromResourceFile does nothing while it is null.
        /// </summary>
        internal ClassResourceManager objResourceFile;

        /// <summary>
        /// The four step views are null until their step is first shown, then kept and only hidden
        /// or shown; ValidateCurrentControl reads their Visible flags to decide which one to check.
        /// </summary>
        internal ucFileBrowseView objFileBrowser;

        internal ucFolderView objFolderView;

        internal ucExportOptionView objExportOption;

        internal ucExportProgressView objExportProgress;

        private ExceptionLogger m_ExceptionLogger = new ExceptionLogger("SyriRaComponentPresenter");

        /// <summary>
        /// Shared instance handed to every view constructor in LoadControl, with this presenter
        /// registered on it.
        /// </summary>
        internal ViewManager objViewManager;

        /// <summary>
        /// Program that opens a web page when the default handler cannot: Mono on Linux hands
        /// addresses to no handler, so there it is the desktop's opener.
        /// </summary>
        private static readonly string m_strBrowser = Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "IExplore";

        /// <summary>
        /// Step index: 0 file browse, 1 folder view, 2 export options, 3 export progress; it starts
        /// at 0, Back never takes it below 0, and Next raises it only after validation passes.
        /// </summary>
        private int m_iCurrentStep;

        /// <summary>
        /// Constructor of the Recovery tool componnet presenter
        /// </summary>
        public SyriRaComponentPresenter(SyriRaComponent p_objComponent)
        {
            objRecoveryComponent = p_objComponent;
            // The resource base name is the presenter's namespace plus ".SyriRaComponent", which
            // gives "TORTEZA.SyriRaComponent.SyriRaComponent", looked up in the host component's
            // assembly.
            objResourceFile = new ClassResourceManager(
                GetType().Namespace + ".SyriRaComponent",
                typeof(SyriRaComponent).Assembly);
            // Registration happens here, before LoadControl builds any view from objViewManager.
            this.objViewManager = ViewManager.GetInstance();
            this.objViewManager.SetUIPresenter(this);
        }

        /// <summary>
        /// Read all labels from resource file
        /// </summary>
        internal void ReadLabelsFromResourceFile()
        {
            if (objResourceFile == null)
                return;

            // Both button captions come from the resources in the current AppSettings.AppLanguage;
            // LoadControl calls this on every return to step 0.
            objRecoveryComponent.ButtonBack = objResourceFile.GetString(
                "MAINFORM_BUTTON_BACK", AppSettings.AppLanguage);
            objRecoveryComponent.ButtonNext = objResourceFile.GetString(
                "MAINFORM_BUTTON_NEXT", AppSettings.AppLanguage);
        }

        /// <summary>
        /// Load control into main form
        /// </summary>
        internal void LoadControl()
        {
            // The four step blocks are separate ifs, but none changes m_iCurrentStep, so at most
            // one runs; a step outside 0 to 3 changes nothing on screen.
            if (m_iCurrentStep == 0)
            {
                try
                {
                    // First visit creates the view, fills the panel with it and adds it; later
                    // visits just show it again.
                    if (objFileBrowser == null)
                    {
                        objFileBrowser = new ucFileBrowseView(objViewManager);
                        objFileBrowser.Dock = DockStyle.Fill;
                        objRecoveryComponent.pnlBody.Controls.Add(objFileBrowser);
                    }
                    else
                        objFileBrowser.Visible = true;

                    // The other views are hidden so that only this one is visible, which
                    // ValidateCurrentControl relies on.
                    if (objFolderView != null)
                        objFolderView.Visible = false;
                    if (objExportOption != null)
                        objExportOption.Visible = false;
                    if (objExportProgress != null)
                        objExportProgress.Visible = false;
                    
                    ReadLabelsFromResourceFile();
                    // Back is disabled here because step 0 has no earlier step.
                    objRecoveryComponent.btnBack.Enabled = false;
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                        "LoadControl", ex);
                }
            }
                
            if (m_iCurrentStep == 1)
            {
                if (objFileBrowser != null)
                    objFileBrowser.Visible = false;

                if (objExportOption != null)
                    objExportOption.Visible = false;
                if (objExportProgress != null)
                    objExportProgress.Visible = false;

                // Unlike the other steps, this block has no try/catch of its own, so an exception
                // here reaches the caller (btnNext_Click or btnBack_Click).
                if (objFolderView == null)
                {
                    objFolderView = new ucFolderView(objViewManager);
                    objFolderView.Dock = DockStyle.Fill;
                    objRecoveryComponent.pnlBody.Controls.Add(objFolderView);

                }
                else
                {
                    // On a revisit the existing view is shown and refreshed through
                    // UpdateCheckedFiles; a newly created view gets no such call here.
                    objFolderView.Visible = true;
                    objFolderView.UpdateCheckedFiles();
                }
            }

            if (m_iCurrentStep == 2)
            {
                try
                {
                    if (objFileBrowser != null)
                        objFileBrowser.Visible = false;
                    if (objFolderView != null)
                        objFolderView.Visible = false;

                    if (objExportProgress != null)
                        objExportProgress.Visible = false;

                    if (objExportOption == null)
                    {
                        objExportOption = new ucExportOptionView(objViewManager);
                        objExportOption.Dock = DockStyle.Fill;
                        objRecoveryComponent.pnlBody.Controls.Add(objExportOption);
                    }
                    else
                        objExportOption.Visible = true;
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                        "LoadControl", ex);
                }
            }

            if (m_iCurrentStep == 3)
            {
                try
                {
                    if (objFileBrowser != null)
                        objFileBrowser.Visible = false;
                    if (objFolderView != null)
                        objFolderView.Visible = false;
                    if (objExportOption != null)
                        objExportOption.Visible = false;

                    // DoTask is called here only when the view already exists, so each return to
                    // step 3 runs it again; on first creation this method does not call it.
                    if (objExportProgress == null)
                    {
                        objExportProgress = new ucExportProgressView(objViewManager);
                        objExportProgress.Dock = DockStyle.Fill;
                        objRecoveryComponent.pnlBody.Controls.Add(objExportProgress);
                    }
                    else
                    {
                        objExportProgress.Visible = true;
                        objExportProgress.DoTask();
                    }

                    // Next is disabled on the last step; btnBack_Click enables it again when the
                    // user leaves.
                    objRecoveryComponent.btnNext.Enabled = false;
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                        "LoadControl", ex);
                }
            }
        }

        /// <summary>
        /// Back button Click event
        /// </summary>
        internal void btnBack_Click()
        {
            // Back on step 0 keeps the step at 0 and just reloads step 0.
            if (m_iCurrentStep <= 0)
                m_iCurrentStep = 0;
            else
                m_iCurrentStep--;
            // Re-enables Next, which step 3 had turned off, before the earlier step is loaded.
            if (!objRecoveryComponent.btnNext.Enabled)
                objRecoveryComponent.btnNext.Enabled = true;

            LoadControl();
        }

        /// <summary>
        /// Next button Click event
        /// </summary>
        internal void btnNext_Click()
        {
            try
            {
                string sMessage = string.Empty;
                // A failed check with an empty message returns silently and leaves the step
                // unchanged; a non-empty message is shown as an error box.
                if (!ValidateCurrentControl(ref sMessage))
                {
                    if (string.IsNullOrEmpty(sMessage))
                        return;
                    MessageBox.Show(sMessage, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The step only advances after validation passes, and every later step has a
                // previous one to go Back to.
                m_iCurrentStep++;
                objRecoveryComponent.btnBack.Enabled = true;
                LoadControl();
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                    "btnNext_Click", ex);
            }
        }

        /// <summary>
        /// Methods to check all control's validations
        /// </summary>
        private bool ValidateCurrentControl(ref string p_MessagePrompt)
        {
            bool bSuccess = true;
            try
            {
                // Only the first visible view among browse, folder and export options is checked;
                // on step 3 none of them is visible, so the result stays true.
                if ((objFileBrowser != null) && (objFileBrowser.Visible))
                    bSuccess = objFileBrowser.CheckValidation(ref p_MessagePrompt);
                else if ((objFolderView != null) && (objFolderView.Visible))
                    bSuccess = objFolderView.CheckValidation(ref p_MessagePrompt);
                else if ((objExportOption != null) && (objExportOption.Visible))
                    bSuccess = objExportOption.CheckValidation(ref p_MessagePrompt);
            }
            catch (Exception ex)
            {
                // If a view's CheckValidation throws, bSuccess keeps its starting value true, so
                // Next still advances after the error is logged.
                m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                    "ValidateCurrentControl", ex);
            }
            return bSuccess;
        }

        /// <summary>
        /// Get default folder path
        /// </summary>
        internal ArrayList GetDefaultFolderPath()
        {

            // Collects one decoded string per matching account value; it comes back empty when
            // nothing is found or the profiles key cannot be read.
            ArrayList arrResult = new ArrayList();
            try
            {
                string sKeyPath;
                // The profiles key depends on the OS version: version 6.2 uses the first path,
                // every other version the second.
                if (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 2)
                    sKeyPath = "Software\\Microsoft\\Office\\15.0\\Outlook\\Profiles";
                else
                    sKeyPath = "Software\\Microsoft\\Windows NT\\CurrentVersion\\Windows Messaging Subsystem\\Profiles";

                // Opened read-only; if the key is absent the null result makes GetSubKeyNames
                // throw, the outer catch logs it and the empty list is returned.
                RegistryKey rKey = Registry.CurrentUser.OpenSubKey(sKeyPath, false);
                string sValueName = "001f6700";

                // The walk has three levels, profiles key, each profile, then each account under
                // it, each with its own catch so one unreadable entry is logged and skipped
                // without stopping the rest.
                using (rKey)
                    foreach (string sKeyName in rKey.GetSubKeyNames())
                    {
                        try
                        {
                            // Each profile is reopened by its full path from the current-user root
                            // rather than through rKey.
                            using (RegistryKey ProfileKey = Registry.CurrentUser.OpenSubKey(sKeyPath + "\\" + sKeyName))
                                foreach (string sSubKeyName in ProfileKey.GetSubKeyNames())
                                {
                                    try
                                    {
                                        using (RegistryKey AccountKey =
                                         ProfileKey.OpenSubKey(sSubKeyName))
                                            if (AccountKey != null)
                                            {
                                                string[] sValueNames = AccountKey.GetValueNames();
                                                if (sValueNames != null)
                                                {
                                                    // Only accounts that carry this exact value name
                                                    // contribute; the others are passed over without
                                                    // logging.
                                                    if (sValueNames.Contains(sValueName))
                                                    {
                                                        // The cast needs a binary value; any other kind
                                                        // throws, and the account-level catch logs it and
                                                        // moves on.
                                                        byte[] bytearr = (byte[])AccountKey.GetValue(sValueName);
                                                        if (bytearr != null)
                                                        {
                                                            try
                                                            {
                                                                // The bytes are read as UTF-16 little-endian and
                                                                // every NUL is removed, so 41 00 42 00 00 00 becomes
                                                                // "AB\0" and then "AB".
                                                                arrResult.Add(Encoding.Unicode.GetString(bytearr).Replace("\0", ""));
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                                                                    "GetDefaultFolderPath", ex);
                                                            }                                                
                                                        }
                                                    }
                                                }
                                            }                                
                                    }
                                    catch (Exception ex)
                                    {
                                        m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                                            "GetDefaultFolderPath", ex);
                                    }
                                }
                        }
                        catch (Exception ex)
                        {
                            m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                                "GetDefaultFolderPath", ex);
                        }
                    }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                    "GetDefaultFolderPath", ex);
            }
            return arrResult;
        }

        /// <summary>
        /// Picture box info click
        /// </summary>
        internal void pictureBoxInfo_Click()
        {
            try
            {
                // Opens the page with the default handler first, then falls back to starting
                // the browser program with it; only the second failure is logged.
                Process.Start(AppSettings.ProductWebsite);
            }
            catch (Exception)
            {
                // The fallback starts m_strBrowser with the address as its argument.
                try
                {
                    Process.Start(m_strBrowser, AppSettings.ProductWebsite);
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                        "pictureBoxInfo_Click", ex);
                }
            }
        }

        /// <summary>
        /// Picture box buy click
        /// </summary>
        internal void pictureBoxBuy_Click()
        {
            try
            {
                // Same two-try pattern as pictureBoxInfo_Click, with the purchase address.
                Process.Start(AppSettings.BuyWebsite);
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(m_strBrowser, AppSettings.BuyWebsite);
                }
                catch (Exception ex)
                {
                    m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                        "pictureBoxBuy_Click", ex);
                }
            }
        }

        /// <summary>
        /// Picture box exit click
        /// </summary>
        internal void pictureBoxExit_Click()
        {
            try
            {
                // The full version asks for confirmation before exiting; any other version shows
                // the DemoVersion dialog instead and does not exit here.
                if (GalneVan.Tools.SysUtil.IsFullVersion())
                {

                    DialogResult dialogResult = MessageBox.Show(Classes.Common.Message.MESSAGE_CONFIRM_TO_CLOSE_APPLICATION, AppSettings.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        Application.Exit();
                    }
                }
                else
                {
                    DemoVersion v1 = new DemoVersion();
                    // The dialog is modal, so this call returns only when it is closed.
                    v1.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                    "pictureBoxExit_Click", ex);
            }
        }

        /// <summary>
        /// Picture help click
        /// </summary>
        internal void pictureHelp_Click()
        {
            try
            {
                // Same fallback as the other links, but the error logged is the one from the first
                // Process.Start.
                Process.Start(AppSettings.HelpWebsite);
            }
            catch (Exception ex)
            {
                try
                {
                    Process.Start(m_strBrowser, AppSettings.HelpWebsite);
                }
                catch
                {
                    m_ExceptionLogger.LogError("SyriRaComponentPresenter",
                        "pictureHelp_Click", ex);
                }
            }
        }

        /// <summary>
        /// Set back button enable status
        /// </summary>
        internal void SetBackBtnEnableStatus(bool p_bStatus)
        {
            try
            {
                // When called off the UI thread, Invoke runs the component's setter on the UI
                // thread and waits for it; any exception is swallowed, so the call never fails to
                // the caller.
                if (objRecoveryComponent.InvokeRequired)
                    objRecoveryComponent.Invoke(new DelChangeBtnEnableStatus(
                        objRecoveryComponent.SetBackBtnEnableStatus), p_bStatus);
                else
                    objRecoveryComponent.SetBackBtnEnableStatus(p_bStatus);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Set next button enable status
        /// </summary>
        internal void SetNextBtnEnableStatus(bool p_bStatus)
        {
            try
            {
                if (objRecoveryComponent.InvokeRequired)
                    objRecoveryComponent.Invoke(new DelChangeBtnEnableStatus(
                        objRecoveryComponent.SetNextBtnEnableStatus), p_bStatus);
                else
                    objRecoveryComponent.SetNextBtnEnableStatus(p_bStatus);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Matches both component setters so that either can be passed to Invoke with the bool as
        /// its argument.
        /// </summary>
        private delegate void DelChangeBtnEnableStatus(bool p_bStatus);

        /// <summary>
        /// Get file count info
        /// </summary>
        internal string GetAllExportCount(string p_FileName)
        {
            string sResult = string.Empty;
            try
            {
                // Rows are scanned in grid order and the first whose FileName cell text equals
                // p_FileName wins; the break stops the search there.
                foreach (DataGridViewRow objGridRow in objExportProgress.sysDataGridViewProgress.Rows)
                {
                    if (objGridRow.Cells["FileName"].Value.ToString() == p_FileName)
                    {
                        // Nine cell texts joined by commas in fixed order, for example
                        // "12,1,10,1,0,0,0,0,Done" for ItemCount 12, Failed 1, Mails 10 and
                        // Contacts 1.
                        sResult = objGridRow.Cells["ItemCount"].Value.ToString() +
                            "," + objGridRow.Cells["Failed"].Value.ToString() + "," +
                            objGridRow.Cells["Mails"].Value.ToString() + "," +
                            objGridRow.Cells["Contacts"].Value.ToString() + "," +
                            objGridRow.Cells["Calenders"].Value.ToString() + "," +
                            objGridRow.Cells["Tasks"].Value.ToString() + "," +
                            objGridRow.Cells["Journals"].Value.ToString() + "," +
                            objGridRow.Cells["Notes"].Value.ToString() + "," +
                            objGridRow.Cells["Status"].Value.ToString();
                        break;
                    }
                }
            }
            catch (Exception)
            { }
            // sResult is set only after the whole join succeeds, so a missing progress view,
            // column or cell value yields an empty string, never a partial one.
            return sResult;
        }
    }
}
