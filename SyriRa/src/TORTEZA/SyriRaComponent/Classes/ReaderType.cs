namespace TORTEZA.SyriRaComponent.Classes
{
    /// <summary>
    /// Kind of file the program reads, chosen from AppSettings.ReaderName.
    /// </summary>
    internal enum ReaderType
    {
        PSTReader,
        OSTReader,
        EDBReader
    }
}
