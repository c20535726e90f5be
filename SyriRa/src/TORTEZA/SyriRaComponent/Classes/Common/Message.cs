/*
 * Gathers the fixed English texts of the wizard's prompts and warnings as constants, so every step
 * shows the same wording for the same case.
 */
namespace TORTEZA.SyriRaComponent.Classes.Common
{
    /// <summary>
    /// Messages shown to the user.
    /// </summary>
    internal static class Message
    {
        /// <summary>
        /// These are literal texts, not looked up per language.
        /// </summary>
        internal const string MESSAGE_FILE_ALREADY_ADDED = "The file is already in the list.";
        internal const string MESSAGE_CONFIRM_TO_CLOSE_APPLICATION = "Do you want to close the application?";
        internal const string MESSAGE_SELECT_FILE = "Select at least one file to recover.";
        internal const string MESSAGE_SELECT_FOLDER = "Select at least one folder to export.";
        internal const string MESSAGE_SELECT_DESTINATION = "Select the destination folder.";
        internal const string MESSAGE_DESTINATION_NOT_FOUND = "The destination folder does not exist.";
    }
}
