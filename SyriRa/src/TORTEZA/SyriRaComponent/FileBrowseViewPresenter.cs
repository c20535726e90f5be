/*
 * Presenter for the file-browse view. It fills the view's labels and the browse dialog filter with
 * localized resource strings chosen by reader type (PST, OST or EDB), adds the files the user
 * picks as rows in the view's grid, and keeps the selection list held by the shared ViewManager.
 * The reader type is stored in ViewManager.readerDetails, which ReadLabelsFromResourceFile creates
 * from AppSettings.ReaderName if it is missing. btnBrowse_Click and GetBrowseFilterOption read
 * that value, so it must be set before they run. Most methods catch exceptions and log them
 * instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SyriRaComponent.Classes.Common;
using TORTEZA.SyriRaComponent.View;
using Logger;
using SYSLocalLibrary;



namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// This is FileBrowser presenter class.
    /// </summary>
    class FileBrowseViewPresenter
    {
        /// <summary>
        /// ucFileBrowseView Reference
        /// </summary>
        private ucFileBrowseView objFileBrowseView;

        /// <summary>
        /// ResourceValues Reference
        /// </summary>
        private ClassResourceManager objResourceFile = null;

        /// <summary>
        /// Exception Logger
        /// </summary>
        private static ExceptionLogger m_ExceptionLogger = null;

        /// <summary>
        /// Selected file (PST) list.
        /// </summary>
        internal List<string> f_SelectedFiles = null;

        /// <summary>
        /// View Manager
        /// </summary>
        private ViewManager objViewManager = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FileBrowseViewPresenter()
        {
            // Only the list, resources and logger are set here. objFileBrowseView and
            // objViewManager stay null, and most methods below read objViewManager.
            f_SelectedFiles = new List<string>();
            // The resource base name is this type's namespace plus ".SyriRaComponent", looked up
            // in the assembly that holds SyriRaComponent. For example, namespace
            // TORTEZA.SyriRaComponent gives TORTEZA.SyriRaComponent.SyriRaComponent.
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            // m_ExceptionLogger is static, so every new presenter replaces the logger that all
            // instances share.
            m_ExceptionLogger = new ExceptionLogger("FileBrowseViewPresenter");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p_objFileBrowseView">File browse view reference.</param>
        /// <param name="objViewMgr">ViewManager object</param>
        public FileBrowseViewPresenter(ucFileBrowseView p_objFileBrowseView,ViewManager objViewMgr)
        {
            f_SelectedFiles = new List<string>();
            objFileBrowseView = p_objFileBrowseView;
            objResourceFile = new ClassResourceManager(this.GetType().Namespace + ".SyriRaComponent", typeof(SyriRaComponent).Assembly);
            m_ExceptionLogger = new ExceptionLogger("FileBrowseViewPresenter");
            // The ViewManager is shared state: this presenter reads and may create its
            // readerDetails, and it changes its m_SelectedFiles.
            objViewManager = objViewMgr;
        }

        /// <summary>
        /// Method to read all string from resource file.
        /// </summary>
        internal void ReadLabelsFromResourceFile()
        {
            // Without a resource manager no text can be read, so the view keeps whatever labels it
            // already shows.
            if (objResourceFile == null)
                return;

            // readerDetails is created only when it is missing. Later calls reuse the stored type,
            // so a later change to AppSettings.ReaderName is not picked up here.
            if (objViewManager.readerDetails == null)
            {
                objViewManager.readerDetails = new ReaderDetails();
                // This is the only place SetReaderType is called; it always returns one of the
                // three known types.
                objViewManager.readerDetails.readerType = SetReaderType();
            }

            // Only the three labels that name the file kind depend on the reader type. A type
            // outside these three leaves those labels unchanged.
            if (objViewManager.readerDetails.readerType == ReaderType.PSTReader)
            {
               objFileBrowseView.LabelListOfFile = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_LISTOFPST", AppSettings.AppLanguage);
               objFileBrowseView.LabelFilePath = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_PSTPATH", AppSettings.AppLanguage);
               objFileBrowseView.LabelRepairOtherPST = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_REPAIROTHERPST", AppSettings.AppLanguage);
            }
            else if(objViewManager.readerDetails.readerType == ReaderType.OSTReader)
            {
               // For OST and EDB the text still goes into LabelRepairOtherPST; that one property
               // serves every reader type.
               objFileBrowseView.LabelListOfFile = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_LISTOFOST", AppSettings.AppLanguage);
               objFileBrowseView.LabelFilePath = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_OSTPATH", AppSettings.AppLanguage);
               objFileBrowseView.LabelRepairOtherPST = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_REPAIROTHEROST", AppSettings.AppLanguage);
            }
            else if (objViewManager.readerDetails.readerType == ReaderType.EDBReader)
            {
               objFileBrowseView.LabelListOfFile = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_LISTOFEDB", AppSettings.AppLanguage);
               objFileBrowseView.LabelFilePath = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_EDBPATH", AppSettings.AppLanguage);
               objFileBrowseView.LabelRepairOtherPST = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_REPAIROTHEREDB", AppSettings.AppLanguage);
            }
            // These four strings are set whatever the reader type is.
            objFileBrowseView.LabelStepInfo = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_STEPSINFO", AppSettings.AppLanguage);
            objFileBrowseView.LabelSteps = objResourceFile.GetString("FILEBROWSEVIEW_LABEL_STEPS", AppSettings.AppLanguage);
            objFileBrowseView.ButtonBrowse = objResourceFile.GetString("FILEBROWSEVIEW_BUTTON_BROWSE", AppSettings.AppLanguage);
            objFileBrowseView.CheckBoxAdvanceScan = objResourceFile.GetString("FILEBROWSEVIEW_CHECKBX_ADVANCESCAN", AppSettings.AppLanguage);
            
        }

        /// <summary>
        /// Set the reader type
        /// </summary>
        private ReaderType SetReaderType()
        {
            // PSTReader is the fallback. An unrecognized name, or an exception while reading the
            // name, still returns PSTReader after logging.
            ReaderType readerType = ReaderType.PSTReader;

            try
            {
                // Names are compared exactly and case-sensitively. For example, "microsoft
                // outlook" falls through to the else branch, is logged, and yields PSTReader.
                if (AppSettings.ReaderName == "Microsoft Outlook")
                {
                    readerType = ReaderType.PSTReader;
                }
                else if (AppSettings.ReaderName == "Exchange Offline Storage")
                {
                    readerType = ReaderType.OSTReader;
                }
                else if (AppSettings.ReaderName == "Microsoft Exchange Server")
                {
                    readerType = ReaderType.EDBReader;
                }
                else
                {
                    m_ExceptionLogger.LogError("", "", "Invalid reader name");
                }
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "SetReaderType", err);
            }

            return readerType;
        }

        /// <summary>
        /// OptionView InitializeView.
        /// </summary>
        internal void InitializeView()
        {
        }

        /// <summary>
        /// Method to browse default location path.
        /// </summary>
        internal ArrayList GetDefaultFilePath()
        {
            ArrayList arrFilePath = null;

            try
            {
                // Any failure is logged and null is returned, so callers must handle a null
                // list.
                arrFilePath = objViewManager.GetDefaultFolderPath();
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "GetDefaultFilePath", err);
            }

            return arrFilePath;
        }

        /// <summary>
        /// BrowseButton Click Event
        /// </summary>
        internal void btnBrowse_Click()
        {
            try
            {
                // PST and OST share one path: a multi-select file dialog and one grid row per
                // accepted file. EDB uses its own dialog, which also collects an STM path.
                if (objViewManager.readerDetails.readerType == ReaderType.OSTReader || objViewManager.readerDetails.readerType == ReaderType.PSTReader)
                {
                    bool isFileAlreadyAdded = false;
                    OpenFileDialog objOpenFileDialog = new OpenFileDialog();
                    objOpenFileDialog.Multiselect = true;
                    // The filter text comes from resources for the current reader type;
                    // GetBrowseFilterOption returns an empty string if the type is unknown.
                    objOpenFileDialog.Filter = GetBrowseFilterOption();

                    if (DialogResult.OK == objOpenFileDialog.ShowDialog())
                    {
                        foreach (string StrFileName in objOpenFileDialog.FileNames)
                        {
                            // The extension check ignores case. Path.GetExtension keeps the dot,
                            // so "Mail.PST" gives ".pst", and ScanFileExt must include the dot to
                            // match. Files that don't match are skipped without a message.
                            if (AppSettings.ScanFileExt.ToLower() != Path.GetExtension(StrFileName).ToLower())
                            {
                                continue;
                            }

                            // The flag is reset for each file, so a duplicate does not mark the
                            // files after it.
                            isFileAlreadyAdded = false;

                            // A duplicate is an exact, case-sensitive match against the FileName
                            // column. A row whose cell can't be read as a string is passed over by
                            // the empty catch.
                            foreach (DataGridViewRow row in objFileBrowseView.dataGridViewBrowseFile.Rows)
                            {
                                try
                                {
                                    if (StrFileName.Equals((string)row.Cells["FileName"].Value))
                                    {
                                        isFileAlreadyAdded = true;
                                        break;
                                    }
                                }
                                catch (Exception err)
                                {
                                }
                            }
                            if (isFileAlreadyAdded)
                            {
                                // The error is shown for that one file, and the loop continues
                                // with the remaining selections.
                                MessageBox.Show(Classes.Common.Message.MESSAGE_FILE_ALREADY_ADDED, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // The row holds an unchecked box, the full path, and the size in
                                // whole kilobytes by integer division; for example, 1,500,000
                                // bytes / 1024 = 1464. If the file can't be sized, FileInfo.Length
                                // throws, the outer catch logs it, and the remaining selected
                                // files are not processed.
                                objFileBrowseView.dataGridViewBrowseFile.Rows.Add(false, StrFileName, new FileInfo(StrFileName).Length / 1024);

                            }
                        }
                    }
                    objOpenFileDialog.Dispose();
                }
                else if (objViewManager.readerDetails.readerType == ReaderType.EDBReader)
                {
                    // The using block disposes the EDB dialog on every exit, including the early
                    // returns below.
                    using (SelectEdbWithStmFile objSelectEdb = new SelectEdbWithStmFile())
                    {
                        if (DialogResult.OK == objSelectEdb.ShowDialog())
                        {
                            bool isEDBFileAlreadyAdded = false;
                            string edbPath = objSelectEdb.sysTxtEdbFile.Text;

                            //Check if the EDB path is coming out as empty, if so, return the call and don't add it to the file browse list
                            if (string.IsNullOrEmpty(edbPath))
                                return;

                            // The STM path is stored as entered and may be empty; it goes into the
                            // fourth column.
                            string stmPath = objSelectEdb.sysTxtStmFile.Text;
                            // The STM column is added only when the grid has exactly three
                            // columns. Once it exists, later EDB additions skip this step.
                            if (objFileBrowseView.dataGridViewBrowseFile.ColumnCount == 3)
                            {
                                objFileBrowseView.dataGridViewBrowseFile.Columns.Add("STMFileName", "STM File");
                            }

                            foreach (DataGridViewRow row in objFileBrowseView.dataGridViewBrowseFile.Rows)
                            {
                                try
                                {

                                    // Only the same path counts as a duplicate, as for PST and OST
                                    // files.
                                    if (edbPath.Equals((string)row.Cells["FileName"].Value))
                                    {
                                        // The loop stops at the first match, so at most one
                                        // duplicate message follows.
                                        isEDBFileAlreadyAdded = true;
                                        break;
                                    }

                         
                                }
                                catch (Exception err)
                                {
                                }
                            }
                            if (isEDBFileAlreadyAdded)
                            {
                                MessageBox.Show(Classes.Common.Message.MESSAGE_FILE_ALREADY_ADDED, AppSettings.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Returning here adds nothing. Each dialog confirmation adds at
                                // most one EDB row.
                                return;
                            }

                            // This uses the PST/OST row layout with the STM path appended. If the
                            // EDB file can't be sized, FileInfo.Length throws, the outer catch
                            // logs it, and no row is added.
                            objFileBrowseView.dataGridViewBrowseFile.Rows.Add(false, edbPath, new FileInfo(edbPath).Length / 1024, stmPath);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception ends the click after logging. Rows already added to the grid stay
                // there.
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "btnBrowse_Click", err);
            }
        }

        /// <summary>
        /// Returns the browse filter option.
        /// </summary>
        /// <returns>Returns the browse filter option.</returns>
        private string GetBrowseFilterOption()
        {
            // An empty string is returned when the reader type is unknown or reading the resource
            // fails; both cases are logged.
            string browseFilterOption = "";

            try
            {
                if (objViewManager.readerDetails.readerType == ReaderType.PSTReader)
                {
                    browseFilterOption = objResourceFile.GetString("FILE_BROWSEOPTION_PST", AppSettings.AppLanguage);
                }
                else if (objViewManager.readerDetails.readerType == ReaderType.OSTReader)
                {
                    browseFilterOption = objResourceFile.GetString("FILE_BROWSEOPTION_OST", AppSettings.AppLanguage);
                }
                else if (objViewManager.readerDetails.readerType == ReaderType.EDBReader)
                {
                    browseFilterOption = objResourceFile.GetString("FILE_BROWSEOPTION_EDB", AppSettings.AppLanguage);
                }
                else
                {
                    m_ExceptionLogger.LogError("", "", "Invalid reader name");
                }
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "GetBrowseFilterOption", err);
            }
            return browseFilterOption;
        }

        /// <summary>
        /// Show Message.
        /// </summary>
        /// <param name="p_Message">Message</param>
        internal void ShowMessage(string p_Message, MessageBoxButtons messageBoxButtons, MessageBoxIcon messageBoxIcon)
        {
            // The caption is always AppSettings.ProductTitle, and the button the user clicks is
            // not returned to the caller.
            MessageBox.Show(p_Message, AppSettings.ProductTitle, messageBoxButtons, messageBoxIcon);
        }
        /// <summary>
        /// Returns the current reader type.
        /// </summary>
        internal ReaderType GetReaderType()
        {
            // If objViewManager or readerDetails is null, the dereference throws, the error is
            // logged, and PSTReader is returned.
            ReaderType readType = ReaderType.PSTReader;
            try
            {
                readType = objViewManager.readerDetails.readerType;
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "GetReaderType", err);
            }
            return readType;
        }

        /// <summary>
        /// IfContainsThenRemove
        /// </summary>
        /// <param name="p_InputFileData"></param>
        internal void IfContainsThenRemove(Input p_InputFileData)
        {
            try
            {
                // Membership follows the equality that m_SelectedFiles applies to Input. Removing
                // an item that is not present does nothing.
                if (objViewManager.m_SelectedFiles.Contains(p_InputFileData))
                {
                    objViewManager.m_SelectedFiles.Remove(p_InputFileData);
                }
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "IfContainsThenRemove", err);
            }
        }

        /// <summary>
        /// IfNotContainsThenAdd
        /// </summary>
        /// <param name="p_InputFileData"></param>
        internal void IfNotContainsThenAdd(Input p_InputFileData)
        {
            try
            {
                // The check keeps each Input at most once in the shared selection; calling this
                // twice with the same Input adds it once.
                if (!objViewManager.m_SelectedFiles.Contains(p_InputFileData))
                {
                    objViewManager.m_SelectedFiles.Add(p_InputFileData);
                }
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "IfNotContainsThenRemove", err);
            }
        }

        /// <summary>
        /// IsContains
        /// </summary>
        /// <param name="InputFileData"></param>
        /// <returns>bool</returns>
        internal bool IsContains(Input InputFileData)
        {
            try
            {
                // If the check throws, the error is logged and the item is reported as not
                // contained.
                if (objViewManager.m_SelectedFiles.Contains(InputFileData))
                {
                    return true;
                }
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "IsContains", err);
            }
            return false;
        }

        /// <summary>
        /// Sets the scan type.
        /// </summary>
        /// <param name="p_IsAdvanceScan"></param>
        internal void SetScanType(bool p_IsAdvanceScan)
        {
            try
            {
                // The flag is applied to every selected Input. The inner catch logs a failing item
                // without stopping the rest, and the outer catch covers reaching the list itself.
                for (int i = 0; i < objViewManager.m_SelectedFiles.Count; i++)
                {
                    try
                    {
                        objViewManager.m_SelectedFiles[i].IsAdvanceScan = p_IsAdvanceScan;
                    }
                    catch (Exception err)
                    {
                        m_ExceptionLogger.LogError("FileBrowseViewPresenter", "SetScanType", err);
                    }
                }
            }
            catch (Exception err)
            {
                m_ExceptionLogger.LogError("FileBrowseViewPresenter", "SetScanType", err);
            }
        }
      
    }
}
