using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Identifier of a folder inside its mail store, kept as the store's own text.
    /// </summary>
    [Serializable()]
    public class FolderID
    {
        public string m_strID;

        public FolderID(string p_strID)
        {
            this.m_strID = p_strID;
        }

        /// <summary>
        /// Gives the identifier text, the form a child folder's m_parentFolderID holds.
        /// </summary>
        public override string ToString()
        {
            return this.m_strID;
        }
    }
}
