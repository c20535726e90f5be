/*
 * Gives fixed values 0 to 7 to progress record entries, itemCount through notes.
 */
namespace TORTEZA.SyriRaComponent.Classes
{
    internal enum UpdateProgressRecordItem
    {
        itemCount = 0,
        failed = 1,
        mails = 2,
        contacts=3,
        calender=4,
        journals=5,
        tasks=6,
        notes=7
    }
}
