using System;

namespace Dravodor.Tools
{
    public class SystemTools
    {
        /// <summary>
        /// Folder, z którego uruchomiono aplikację
        /// </summary>
        public string AplikacjaSciezka => AppDomain.CurrentDomain.BaseDirectory;
    }
}
