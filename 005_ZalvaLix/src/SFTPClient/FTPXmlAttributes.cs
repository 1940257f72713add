/*
 * Nested classes shape an FTP directory listing for XmlSerializer: FTPListDirectory wraps one
 * FTPFolder, whose path is written as an fldr attribute and whose Files list holds File entries
 * with Name and LastWriteTime attributes.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace SFTPClient
{
    public class FTPXmlAttributes
    {
        public class FTPListDirectory
        {
            public string fldr;
            public FTPXmlAttributes.FTPFolder FTPFolder;

        }

        public class FTPFolder
        {

            [XmlAttribute]
            public string fldr { get; set; }

            public List<File> Files;

            public FTPFolder() { }

            public FTPFolder(string _fldr) { fldr = _fldr; }

        }

        public class File 
        {
            [XmlAttribute]
            public string Name { get; set; }
                
            [XmlAttribute]
            public string LastWriteTime { get; set; }

            /// <summary>
            /// XmlSerializer needs this parameterless constructor to build instances.
            /// </summary>
            public File() { }

            public File(string _Name, string _LastWriteTime) { Name = _Name; LastWriteTime = _LastWriteTime; }
        }
    }
}
