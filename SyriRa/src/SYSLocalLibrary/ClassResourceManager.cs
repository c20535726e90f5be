using System.Globalization;
using System.Reflection;
using System.Resources;

namespace SYSLocalLibrary
{
    /// <summary>
    /// Reads the strings of one resource base name of an assembly.
    /// </summary>
    public class ClassResourceManager
    {
        private ResourceManager m_objResourceManager;

        public ClassResourceManager(string p_strBaseName, Assembly p_objAssembly)
        {
            m_objResourceManager = new ResourceManager(p_strBaseName, p_objAssembly);
        }

        /// <summary>
        /// Gives the string of a key for the culture that the language names, such as "en".
        /// </summary>
        public string GetString(string p_strKey, string p_strLanguage)
        {
            return m_objResourceManager.GetString(p_strKey, new CultureInfo(p_strLanguage ?? string.Empty));
        }
    }
}
