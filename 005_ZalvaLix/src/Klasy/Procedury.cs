using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using System.IO;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace ZalvaLix.Klasy
{
  internal class Procedury
  {
    /// <summary>
    /// Funkcja zwraca opis wyjątków Aggregate Exception
    /// </summary>
    /// <param name="ae">Aggregate Exception</param>
    /// <returns>Opis błędów</returns>
    public static string ParsujAggregateException(AggregateException ae)
    {
      StringBuilder sb = new StringBuilder();
      // Flatten unwraps nested AggregateExceptions. Each message along an inner-exception chain is
      // appended with no separator.
      foreach (Exception innerException in ae.Flatten().InnerExceptions)
      {
        Exception e = innerException;
        do
        {
          if (!string.IsNullOrEmpty(e.Message))
          {
            sb.Append(e.Message);
          }
          e = e.InnerException;
        }
        while (e != null);
      }
      return sb.ToString();
    }//ParsujAggregateException

    /// <summary>
    /// Funkcja weryfikuje poprawność dokumentu XML, powinna być wywoływana w projektach implementujacych usługę Interop.Engines
    /// </summary>
    /// <param name="xml_path">Ścieżka do pliku sprawdzanego (XML)</param>
    /// <param name="xsd_path">Ścieżka do pliku schematu XSD</param>
    /// <param name="message">Odpowiedź funkcji, komunikat o błędzie</param>
    /// <returns>Status walidacji: 0 - prawidłowy dokument XML, 1- funkcja zgłosiła wyjątek</returns>
    public static int XMLValidation(string xml_path, string xsd_path, out string message)
    {
      message = "";
      try
      {
        // Only the empty string is checked here. A null path falls through to File.Exists, which
        // returns false, and reports "missing file".
        if (xml_path == string.Empty) throw new Exception("Brak scieżki pliku XML");
        if (!File.Exists(xml_path)) throw new Exception("Brak pliku XML w podanej lokalizacji: " + xml_path);
        if (xsd_path == string.Empty) throw new Exception("Brak ścieżki pliku schematu XSD");
        if (!File.Exists(xsd_path)) throw new Exception("Brak pliku XSD w podanej lokalizacji: " + xsd_path);

        //podpinanie schematu i sposobu walidacji
        XmlSchemaSet xset = new XmlSchemaSet();
        xset.Add(null, xsd_path);
        XmlReaderSettings xmlrs = new XmlReaderSettings();
        xmlrs.Schemas = xset;
        xmlrs.ValidationType = ValidationType.Schema;
        xmlrs.ValidationFlags |= XmlSchemaValidationFlags.ProcessInlineSchema;
        xmlrs.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
        // With warnings reported, a warning also reaches the handler and so also fails validation.
        xmlrs.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
        //assign the validation event handling function, called for each error encountered
        xmlrs.ValidationEventHandler += new ValidationEventHandler(ValidationEventHandler);
        //read the xml file (it will readed fully during the validation and then will be closed by close()
        XmlReader rd = XmlReader.Create(xml_path, xmlrs);
        // Reading to the end is what drives validation of the whole document.
        try { while (rd.Read()) { } }//read xml document
        finally { rd.Close(); }
          
        return 0;//walidacja zakończona pomyslnie
      }
      catch (Exception ex)
      {
        message=ex.Message;
        return 1;
      }
    }//XMLValidation

    /// <summary>
    /// Funkcją Walidacji dokumentu XML
    /// </summary>
    /// <param name="Sender"></param>
    /// <param name="e"></param>
    private static void ValidationEventHandler(object Sender, ValidationEventArgs e)
    {
      throw new Exception(e.Message + "\n\nLinia: " + e.Exception.LineNumber.ToString() +", pozycja: " + e.Exception.LinePosition.ToString());
    }

    /// <summary>
    /// Inicjuje obiekt na podstawie wczytanego XMLa
    /// </summary>
    /// <param name="paramXML">Tresc XMLa</param>
    /// <param name="typ">Typ klasy na podstawie której ma być zbudowany obiekt</param>
    /// <returns>Obiekt utworzony na podstawie właściwego typu klasy</returns>
    public static object XMLDoObiektu(string paramXML, Type typ)
    {
      try
      {
        // An empty default namespace, so XML elements must carry no namespace.
        XmlSerializer mySerializer = new XmlSerializer(typ, "");
        using (StringReader rdr = new StringReader(paramXML))
        {
          return (mySerializer.Deserialize(rdr));
        }
      }
      catch
      {
        throw;
      }

    }
    /// <summary>
    /// Same as XMLDoObiektu, fixed to ZalvaLixParametry.
    /// </summary>
    public static ZalvaLixParametry RozwinParametryWykonaj(string paramXML)
    {
      try
      {
        XmlSerializer mySerializer = new XmlSerializer(typeof(ZalvaLixParametry), "");
        using (StringReader rdr = new StringReader(paramXML))
        {
          return (ZalvaLixParametry)(mySerializer.Deserialize(rdr));
        }
      }
      catch
      {
        throw;
      }
    }//RozwinParametryWykonaj

    public static string UserAgent()
    {
      return Assembly.GetExecutingAssembly().GetName().Name.ToString()+" "+Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

    /// <summary>
    /// Output is Base64 of IV (16 bytes) followed by the ciphertext. For example, 10 UTF-8 bytes
    /// pad to one 16-byte block, giving 32 bytes, which is 44 Base64 characters.
    /// </summary>
    public static string EncryptAES(string text, string key)
    {
      using (var aes = new RijndaelManaged())
      {
        aes.KeySize = 256;
        aes.BlockSize = 128;
        aes.Mode = CipherMode.CBC;
        aes.Padding = PaddingMode.PKCS7;
        aes.Key = Convert.FromBase64String(key);
        // A fresh IV per call, stored in front of the ciphertext so DecryptAES can read it back.
        aes.GenerateIV();

        using (var encryptor = aes.CreateEncryptor())
        {
          byte[] plainBytes = Encoding.UTF8.GetBytes(text);
          byte[] encryptedBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);

          byte[] result = new byte[aes.IV.Length + encryptedBytes.Length];
          Array.Copy(aes.IV, 0, result, 0, aes.IV.Length);
          Array.Copy(encryptedBytes, 0, result, aes.IV.Length, encryptedBytes.Length);

          return Convert.ToBase64String(result);
        }
      }
    }


    /// <summary>
    /// Expects the layout written by EncryptAES with the same key. Input under 16 bytes gives a
    /// negative array length and throws.
    /// </summary>
    public static string DecryptAES(string ciphertext, string key)
    {
      byte[] cipherBytes = Convert.FromBase64String(ciphertext);

      using (var aes = new RijndaelManaged())
      {
        aes.KeySize = 256;
        aes.BlockSize = 128;
        aes.Mode = CipherMode.CBC;
        aes.Padding = PaddingMode.PKCS7;
        aes.Key = Convert.FromBase64String(key);

        byte[] iv = new byte[16]; // 16 bajtów dla AES
        byte[] encryptedBytes = new byte[cipherBytes.Length - iv.Length];
        Array.Copy(cipherBytes, 0, iv, 0, iv.Length);
        Array.Copy(cipherBytes, iv.Length, encryptedBytes, 0, encryptedBytes.Length);

        aes.IV = iv;

        using (var decryptor = aes.CreateDecryptor())
        {
          byte[] decryptedBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
          return Encoding.UTF8.GetString(decryptedBytes);
        }
      }
    }


    public static class JsonHelper
    {
      public static string PrettyPrintJson(string rawJson)
      {
        // Null or whitespace is returned unchanged instead of being parsed.
        if (string.IsNullOrWhiteSpace(rawJson))
          return rawJson;

        // Accepts any JSON value. Invalid JSON throws JsonReaderException.
        var parsed = JsonConvert.DeserializeObject(rawJson); // dowolny JSON

        return JsonConvert.SerializeObject(parsed, Newtonsoft.Json.Formatting.Indented);
      }

      public static string MinifyJson(string rawJson)
      {
        if (string.IsNullOrWhiteSpace(rawJson))
          return rawJson;

        var parsed = JsonConvert.DeserializeObject(rawJson);

        return JsonConvert.SerializeObject(parsed, Newtonsoft.Json.Formatting.None);
      }
    }

  }//end of class

  }
