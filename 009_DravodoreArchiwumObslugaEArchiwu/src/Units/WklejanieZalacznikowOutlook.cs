using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    internal class WklejanieZalacznikowOutlook
    {
        ///<summary>
        ///Checks the clipboard contents for presence of the Outlook attachment
        ///specific data formats.
        ///</summary>
        ///<returns>
        ///True if the data needed to attach a file are present.
        ///</returns>
        internal static bool CzyWSchowkuJestZalacznikOutlook(IDataObject clipboardData)
        {
            // Both the Unicode descriptor and the contents format must be present for a paste that
            // came from mail attachments.
            if (!clipboardData.GetDataPresent("FileGroupDescriptorW"))     // using Unicode file names
            {
                return false;
            }
            if (!clipboardData.GetDataPresent("FileContents"))
            {
                return false;
            }

            // Fetching the contents only to test its type; the stream is disposed right away.
            using (var memoryStream = clipboardData.GetData("FileContents", true) as MemoryStream)
            {
                if (memoryStream == null)
                {
                    return false;
                }
            }

            return true;
        }

        internal static byte[] GetAttachmentFromClipboardAsByteArray(IDataObject clipboardData)
        {
            if (!clipboardData.GetDataPresent("FileContents", true))
                return null;
            using (var memoryStream = clipboardData.GetData("FileContents", true) as MemoryStream)
            {
                if (memoryStream == null)
                    return null;                

                // ToArray copies the whole buffer whatever the current position.
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// The caller owns and must dispose the returned stream.
        /// </summary>
        internal static System.IO.MemoryStream GetAttachmentFromClipboard(IDataObject clipboardData)
        {
            if (!clipboardData.GetDataPresent("FileContents"))
                return null;

            return clipboardData.GetData("FileContents", true) as MemoryStream;
        }

        internal static List<string> GetAttachedFileNamesFromClipboard(IDataObject clipboardData)
        {
            if (!clipboardData.GetDataPresent("FileGroupDescriptorW"))
                return new List<string>();

            using (var stream = clipboardData.GetData("FileGroupDescriptorW", true) as MemoryStream)
            {
                // The structure starts with a 4-byte count of the file descriptors that follow
                byte[] data = stream.ToArray();
                int count = BitConverter.ToInt32(data, 0);
                var names = new List<string>();

                // Each 592-byte descriptor holds 72 bytes of other file data followed by
                // a 520-byte Unicode file name, terminated by 0 characters
                for (int i = 0; i < count; i++)
                {
                    int offset = 4 + i * 592 + 72;
                    string name = Encoding.Unicode.GetString(data, offset, 520);
                    int end = name.IndexOf('\0');
                    if (end >= 0)
                        name = name.Substring(0, end);
                    if (name.Length > 0)
                        names.Add(name);
                }
                return names;
            }
        }

    }
}
