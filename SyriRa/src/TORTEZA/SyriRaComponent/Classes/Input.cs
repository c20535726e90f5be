using System.Collections.Generic;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// A file chosen for recovery; two inputs of the same file name are equal.
    /// </summary>
    internal class Input
    {
        internal string FileName;

        /// <summary>
        /// Streaming file that goes with an EDB file.
        /// </summary>
        internal string StmFileName;

        internal bool IsAdvanceScan;

        /// <summary>
        /// Folders ticked for export in the folder step.
        /// </summary>
        internal List<Folder> Folders = new List<Folder>();

        public override bool Equals(object obj)
        {
            Input objInput = obj as Input;
            return objInput != null && string.Equals(FileName, objInput.FileName);
        }

        public override int GetHashCode()
        {
            return FileName == null ? 0 : FileName.GetHashCode();
        }
    }
}
