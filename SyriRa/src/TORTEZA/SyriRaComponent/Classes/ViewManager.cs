using System.Collections;
using System.Collections.Generic;
using PSTWriter;

namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// One shared instance holding what the wizard's steps hand on to each other.
    /// </summary>
    internal class ViewManager
    {
        private static ViewManager m_objInstance;

        internal ReaderDetails readerDetails;

        /// <summary>
        /// Files ticked in the file step.
        /// </summary>
        internal List<Input> m_SelectedFiles = new List<Input>();

        /// <summary>
        /// Format and destination chosen in the export option step.
        /// </summary>
        internal PSTFormatsType m_ExportFormat = PSTFormatsType.olMSG;

        internal string m_DestinationPath;

        internal SyriRaComponentPresenter m_objUIPresenter;

        /// <summary>
        /// Gives the shared instance, creating it at the first call.
        /// </summary>
        internal static ViewManager GetInstance()
        {
            if (m_objInstance == null)
                m_objInstance = new ViewManager();
            return m_objInstance;
        }

        internal void SetUIPresenter(SyriRaComponentPresenter p_objPresenter)
        {
            m_objUIPresenter = p_objPresenter;
        }

        /// <summary>
        /// Gives the data file paths of the Outlook profiles.
        /// </summary>
        internal ArrayList GetDefaultFolderPath()
        {
            return m_objUIPresenter.GetDefaultFolderPath();
        }
    }
}
