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

            // A null stream when the data is not a MemoryStream makes the StreamReader constructor
            // throw.
            using (var stream = clipboardData.GetData("FileGroupDescriptorW", true) as MemoryStream)
            {
                using (var streamReader = new StreamReader(stream, System.Text.Encoding.Unicode))
                {
                    // Skip the first 76 bytes of the structure, containing other file group data
                    stream.Position = 76;

                    // The rest of the data streams are Unicode strings containing file names, 
                    // separated by 0 bytes
                    return new List<string>(streamReader.ReadToEnd().Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }
        }

    }
}
