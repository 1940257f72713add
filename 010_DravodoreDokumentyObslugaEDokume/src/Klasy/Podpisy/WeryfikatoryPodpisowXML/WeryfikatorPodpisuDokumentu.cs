/*
 * Verifies signatures in an XML document whose content ends at the last </Document> and is
 * followed by signature elements. The document is decoded once to find tag positions, and those
 * positions are used as byte offsets into the raw bytes. If there is no <DigitalSignatures>
 * wrapper, the last <DigitalSignature> is read alone and checked as KInfoMD5. Otherwise every
 * child of the wrapper is checked as DSAv2 by recomputing the "^"-joined checksum that
 * PodpisywanieDanych also uses. Per-signature details are collected in a WynikWeryfikacjiPodpisu.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using Dravodor.Tools;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.WeryfikatoryPodpisowXML
{
    class WeryfikatorPodpisuDokumentu : IWeryfikatorPodpisuXML
    {

        /// <summary>
        /// Throws if the data does not start with "&lt;?xml " (any case) or has no
        /// &lt;DigitalSignature&gt;. Errors in the single-signature path propagate, while in the
        /// list path they are stored per entry.
        /// </summary>
        public Boolean WeryfikujPodpisXML(MemoryStream dokument, out WynikWeryfikacjiPodpisu wynik)
        {


            var daneNaJakichBazowany = dokument.ToArray();
            
            var s = daneNaJakichBazowany.ExtToStr(Encoding.ASCII);

            if (s.Substring(0,"<?xml ".Length).ToLowerInvariant() != "<?xml ".ToLowerInvariant())
                throw new Exception("Nieprawidłowy format pliku xml");

            
            MemoryStream strumienPrzedZnacznikiemPodpisu = new MemoryStream();
            MemoryStream strumienPoZnacznikachPodpisu = new MemoryStream();
            MemoryStream pelnyStrumien = new MemoryStream();
            int pozCzyszczenia, pozPocz, pozKonc, pozPoczPodpisow, pozKoncPodpisow;

            bool wynikMetody;

            XmlDocument xdoc;

            WynikWeryfikacjiPodpisuSzczegoly szczegolySpr;

            string checksumHash, checksumObliczony;


            try
            {
                dokument.Position = 0;

                dokument.WriteTo(pelnyStrumien);

                // windows-1250 is a single-byte code page, so each character index in wszystko
                // equals the byte offset in daneNaJakichBazowany.
                string wszystko = UzytkiStream.GetStringFromStream(pelnyStrumien, Encoding.GetEncoding("windows-1250"));

                // The last occurrence of each tag is used, so tags inside the content before the
                // signatures do not count.
                pozCzyszczenia = wszystko.LastIndexOf("</Document>");
                pozPocz = wszystko.LastIndexOf("<DigitalSignatures>");
                pozKonc = wszystko.LastIndexOf("</DigitalSignatures>");
                pozPoczPodpisow = wszystko.LastIndexOf("<DigitalSignature>");
                pozKoncPodpisow = wszystko.LastIndexOf("</DigitalSignature>");

                if (pozPoczPodpisow == -1)
                    throw new Exception("Nie znaleziono podpisu dokumentu");

                if ((pozPoczPodpisow == -1) || (pozKoncPodpisow == -1))
                    throw new Exception("Nieprawidłowy format pliku");

                // Turns start-of-closing-tag positions into exclusive end offsets. If
                // </DigitalSignature> starts at 500, the end becomes 519 because the tag is 19
                // characters long.
                pozCzyszczenia += "</Document>".Length;
                pozKonc += "</DigitalSignatures>".Length;
                pozKoncPodpisow += "</DigitalSignature>".Length;


                wynik = new WynikWeryfikacjiPodpisu();


                // Keeps the content bytes up to and including the last </Document>. KInfoMD5
                // hashes these bytes.
                strumienPrzedZnacznikiemPodpisu.Write(daneNaJakichBazowany, 0, pozCzyszczenia);

                // With no <DigitalSignatures> found (or one found at offset 0), the document is
                // treated as carrying a single signature.
                if (pozPocz <= 0)
				{

                    var szczegoly = new WynikWeryfikacjiPodpisuSzczegoly();
					wynik.Podpisy.Add(szczegoly);

                    // Copies exactly the last <DigitalSignature>...</DigitalSignature> element so
                    // that it loads as its own XML document.
                    strumienPoZnacznikachPodpisu.Write(daneNaJakichBazowany, pozPoczPodpisow, pozKoncPodpisow - pozPoczPodpisow);

                    strumienPoZnacznikachPodpisu.Position = 0;

                    XmlDocument xmlDokument = new XmlDocument();
                    xmlDokument.Load(strumienPoZnacznikachPodpisu);

					szczegoly.OperatorID = Uzytki.ZwrocWartoscNodeString(xmlDokument, "DigitalSignature/OperatorID");
					szczegoly.OperatorName = Uzytki.ZwrocWartoscNodeString(xmlDokument, "DigitalSignature/OperatorName");
                    szczegoly.SignatureDate = Uzytki.ZwrocWartoscNodeString(xmlDokument, "DigitalSignature/SignatureDate");
                    szczegoly.SignatureMethod = Uzytki.ZwrocWartoscNodeString(xmlDokument, "DigitalSignature/SignatureMethod");

                    String signatureVal = Uzytki.ZwrocWartoscNodeString(xmlDokument, "DigitalSignature/Signature");

                    if (szczegoly.SignatureMethod == "KInfoMD5") 
                    {
                        // Appends OperatorID, OperatorName, SignatureDate and SignatureMethod, in
                        // that order, to the content bytes and hashes the result. Any reordering
                        // changes the hash.
                        byte[] pomBtab;
                        pomBtab = szczegoly.OperatorID.ExtToByteArray();
                        strumienPrzedZnacznikiemPodpisu.Write(pomBtab, 0, pomBtab.Length);
                        pomBtab = szczegoly.OperatorName.ExtToByteArray();
                        strumienPrzedZnacznikiemPodpisu.Write(pomBtab, 0, pomBtab.Length);
                        pomBtab = szczegoly.SignatureDate.ExtToByteArray();
                        strumienPrzedZnacznikiemPodpisu.Write(pomBtab, 0, pomBtab.Length);
                        pomBtab = szczegoly.SignatureMethod.ExtToByteArray();
                        strumienPrzedZnacznikiemPodpisu.Write(pomBtab, 0, pomBtab.Length);


                        // A match sets both flags true, and a mismatch sets both false.
                        if (strumienPrzedZnacznikiemPodpisu.ToArray().ExtZwrocHashMD5().ToLowerInvariant() != signatureVal.ToLowerInvariant())
                        {
                            szczegoly.IsSignatureValid = false;
                            szczegoly.IsChecksumValid = false;
                            wynikMetody = false;
                        }
                        else
						{
                            szczegoly.IsSignatureValid = true;
                            szczegoly.IsChecksumValid = true;
                            wynikMetody = true;
                        }
                    }
                    
                    else if (szczegoly.SignatureMethod == "DSA")
                    {
                        // Thrown from the single-signature path, so this exception leaves the
                        // method instead of being stored on the entry.
                        throw new Exception("Nieobsługiwana już stara metoda podpisu: DSA");
                    }
                    else
                    {
                        throw new Exception("Wymagany typ podpisu: 'KInfoMD5' lub 'DSA', odczytany: '" + szczegoly.SignatureMethod + "'");
                    }

                }
                else
				{

                    // Copies the whole <DigitalSignatures> element. Its root's children are then
                    // checked one by one.
                    strumienPoZnacznikachPodpisu.Write(daneNaJakichBazowany, pozPocz, pozKonc - pozPocz);

                    strumienPoZnacznikachPodpisu.Position = 0;

                    xdoc = new XmlDocument();

                    try
                    {
                        xdoc.Load(strumienPoZnacznikachPodpisu);
                    }
                    catch
                    {
                        throw;
                    }

                    foreach(XmlNode xnodSig in xdoc.DocumentElement.ChildNodes)
					{
                        szczegolySpr = new WynikWeryfikacjiPodpisuSzczegoly();
                        wynik.Podpisy.Add(szczegolySpr);
                        szczegolySpr.IsChecksumValid = false;
                        szczegolySpr.IsSignatureValid = false;
                        try
						{

                            // A child with any other name, including whitespace or comment nodes,
                            // becomes an error entry instead of stopping the loop.
                            if (xnodSig.Name != "DigitalSignature")
                            {
                                throw new Exception("Nieprawidłowy format podpisu");
                            }

                            szczegolySpr.OperatorName = Uzytki.ZwrocWartoscNodeString(xnodSig, "OperatorName");
                            szczegolySpr.OperatorLogin = Uzytki.ZwrocWartoscNodeString(xnodSig, "OperatorLogin");
                            szczegolySpr.OperatorID = Uzytki.ZwrocWartoscNodeString(xnodSig, "OperatorID");
                            szczegolySpr.SignatureDate = Uzytki.ZwrocWartoscNodeString(xnodSig, "SignatureDate");
                            szczegolySpr.SignatureMethod = Uzytki.ZwrocWartoscNodeString(xnodSig, "SignatureMethod");
                            szczegolySpr.KeyID = Uzytki.ZwrocWartoscNodeString(xnodSig, "KeyID");

                            checksumHash = Uzytki.ZwrocWartoscNodeString(xnodSig, "Checksum");

                            String signatureVal = Uzytki.ZwrocWartoscNodeString(xnodSig, "Signature");

                            if (szczegolySpr.SignatureMethod != "DSAv2")
                            {
								throw new Exception("Nieobsługiwany typ sygnatury: " + szczegolySpr.SignatureMethod);
							}

                            szczegolySpr.IsSignatureValid = true;
                            // Same field order and separator as
                            // PodpisywanieDanych.WyliczSumeKontrolnaPodpisu, so blocks from either
                            // writer are checked alike.
                            checksumObliczony = (szczegolySpr.OperatorName + "^" +
                                szczegolySpr.OperatorLogin + "^" +
                                szczegolySpr.OperatorID + "^" +
                                szczegolySpr.SignatureDate + "^" +
                                signatureVal + "^" +
                                szczegolySpr.SignatureMethod + "^" +
                                szczegolySpr.KeyID
                        ).ExtZwrocHashMD5(Encoding.UTF8);

                            // Case-insensitive comparison, so the stored checksum may be in either
                            // case.
                            szczegolySpr.IsChecksumValid = (checksumObliczony.ToLowerInvariant() == checksumHash.ToLowerInvariant());
                        }
                        catch (Exception e)
						{
                            szczegolySpr.KomunikatBledu = e.Message;
                        }
                    }

                    wynikMetody = wynik.IsAllOk;

                }

            }
            finally
            {
                // The three working streams are closed even when parsing throws.
                strumienPrzedZnacznikiemPodpisu.Close();
                strumienPoZnacznikachPodpisu.Close();
                pelnyStrumien.Close();
            }

			return wynikMetody;

        }

    }
}
