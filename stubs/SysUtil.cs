// Stand-in for the maker's licence check, which can't be had here: it always answers that this
// is not the full version, so the program runs as the demo version.
namespace GalneVan.Tools
{
    /// <summary>
    /// Licence check stand-in.
    /// </summary>
    public static class SysUtil
    {
        /// <summary>
        /// Always false: nothing here licenses the full version.
        /// </summary>
        public static bool IsFullVersion()
        {
            return false;
        }
    }
}
