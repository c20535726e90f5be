using System;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    ///  class entry from list of contact from the dist list distn
    /// </summary>
    [Serializable]
    public class DistListEntry
    {
        /// <summary>
        /// Public fields rather than properties; [Serializable] binary serialization includes every
        /// field, so renaming breaks stored data.
        /// </summary>
        public string Name;
        public string flags;
        public string Type;
        public string EmailID;
        public string EntryID;

        /// <summary>
        /// Parameterless constructor leaves every field null until the caller assigns it.
        /// </summary>
        public DistListEntry()
        {
        }
    }
}
