namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// Details of the reader in use.
    /// </summary>
    internal class ReaderDetails
    {
        internal ReaderType readerType;
    }
}
