/*
 * Internal enum of six error codes with explicit values one through six.
 */
namespace TORTEZA.PSTWriter
{
    internal enum PSTErrorCode
    {
        SessionNull = 1,
        DatabaseNull = 2,
        DocumentNull = 3,
        VersionNull = 4,
        PathNull = 5,
        ObjectNull = 6,
    }
}
