namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Kinds of folder in a mail store.
    /// </summary>
    public enum FolderType
    {
        NOTE
    }
}
