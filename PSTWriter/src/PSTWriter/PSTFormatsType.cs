/*
 * Enumerates three named formats, each pinned to an explicit, non-sequential integer value.
 */
namespace PSTWriter
{
    public enum PSTFormatsType
    {
        olMSG = 3,
        olTNEF = 1025,
        olRFC822 = 1024
    }
}
