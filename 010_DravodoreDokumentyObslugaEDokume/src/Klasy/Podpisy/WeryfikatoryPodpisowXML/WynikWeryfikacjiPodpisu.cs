/*
 * Collects per-signature verification results and condenses them into overall validity flags and a
 * Polish diagnostic text. A verifier elsewhere fills the Podpisy list with one detail record per
 * signature. The properties recompute everything from that list on each read and store nothing. An
 * empty list counts as failure for every flag and yields the text "Brak podpisów.", which ToString
 * also returns.
 */
using System;
using System.Collections.Generic;

namespace Dravodor.eDokumenty.ObslugaEDokumenty.Klasy.Podpisy.WeryfikatoryPodpisowXML
{
    /// <summary>
    /// Outcome for one signature. The text fields hold whatever was read and may be null or empty.
    /// A non-empty KomunikatBledu takes the place of the flag-based messages in the summary.
    /// </summary>
    class WynikWeryfikacjiPodpisuSzczegoly
    {
        public string OperatorName;
        public string OperatorLogin;
        public string OperatorID;
        public string SignatureDate;
        public string SignatureMethod;
        public string KeyID;

        public bool IsSignatureValid;
        public bool IsChecksumValid;
        public string KomunikatBledu;
    }

    class WynikWeryfikacjiPodpisu
    {
        /// <summary>
        /// List order sets the numbering in the summary: the first item becomes "Podpis 1".
        /// </summary>
        public List<WynikWeryfikacjiPodpisuSzczegoly> Podpisy = new List<WynikWeryfikacjiPodpisuSzczegoly>();

        public override string ToString() => this.KomunikatyBledow;

        /// <summary>
        /// True only when there is at least one signature and every IsSignatureValid is set. The
        /// loop returns false at the first invalid entry.
        /// </summary>
        public bool AreSignaturesValid
        {
            get
            {
                if (this.Podpisy.Count == 0)
                    return false;

                foreach (var item in this.Podpisy)
                {
                    if (!item.IsSignatureValid)
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Same rule as AreSignaturesValid, applied to IsChecksumValid. KInfoMD5 entries count here
        /// even though the summary ignores their signature flag.
        /// </summary>
        public bool AreChecksumsValid
        {
            get
            {
                if (this.Podpisy.Count == 0)
                    return false;

                foreach (var item in this.Podpisy)
                {
                    if (!item.IsChecksumValid)
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// False for an empty list because both parts are false.
        /// </summary>
        public bool IsAllOk => this.AreSignaturesValid && this.AreChecksumsValid;

        /// <summary>
        /// Builds a status line for every signature, including lines that report success.
        /// </summary>
        public string KomunikatyBledow
        {
            get
            {
                if (this.Podpisy.Count == 0)
                    return "Brak podpisów.";

                string komunikatyBledow = "";
                int licznikPodpisow = 0;

                foreach (var podpis in this.Podpisy)
                {
                    licznikPodpisow++;

                    string infoPodpis = "";

                    // KInfoMD5 entries report only the date and the checksum. Operator data and
                    // IsSignatureValid are not shown.
                    if (podpis.SignatureMethod == "KInfoMD5")
                    {
                        // ---------- KInfo : tylko data + dostępna informacja o podpisie ----------
                        string signatureDate = podpis.SignatureDate;
                        if (string.IsNullOrEmpty(signatureDate))
                            signatureDate = "[nie odczytano]";

                        infoPodpis += "Data: " + signatureDate + ". ";

                        if (string.IsNullOrEmpty(podpis.KomunikatBledu))
                        {
                            if (!podpis.IsChecksumValid)
                                infoPodpis += "Niezgodna suma kontrolna dokumentu. ";
                        }
                        else
                        {
                            // The error text is appended unchanged, with no separator added after
                            // it.
                            infoPodpis += podpis.KomunikatBledu;
                        }

                        // Added only when there is no error text and the checksum is valid.
                        if (string.IsNullOrEmpty(podpis.KomunikatBledu) && podpis.IsChecksumValid)
                            infoPodpis += "Suma kontrolna prawidłowa. ";
                    }
                    else
                    {
                        // ---------- PODPIS z operatorem ----------
                        string operatorInfo;
                        // The placeholder appears only when both name and login are empty. With
                        // only a login set, the result is " (login)" with an empty name before it.
                        if (string.IsNullOrEmpty(podpis.OperatorName) && string.IsNullOrEmpty(podpis.OperatorLogin))
                        {
                            operatorInfo = "[nie odczytano]";
                        }
                        else
                        {
                            operatorInfo = podpis.OperatorName;
                            if (!string.IsNullOrEmpty(podpis.OperatorLogin))
                                operatorInfo += " (" + podpis.OperatorLogin + ")";
                        }

                        // Plain assignment is enough because infoPodpis is still empty at this
                        // point.
                        infoPodpis = "Operator: " + operatorInfo + ". ";

                        string signatureDate = podpis.SignatureDate;
                        if (string.IsNullOrEmpty(signatureDate))
                            signatureDate = "[nie odczytano]";

                        infoPodpis += "Data: " + signatureDate + ". ";

                        if (string.IsNullOrEmpty(podpis.KomunikatBledu))
                        {
                            if (!podpis.IsSignatureValid)
                                infoPodpis += "Niezgodny podpis. ";

                            if (!podpis.IsChecksumValid)
                                infoPodpis += "Niezgodna suma kontrolna podpisu. ";
                        }
                        else
                        {
                            infoPodpis += podpis.KomunikatBledu;
                        }

                        // The success text requires no error text and both flags set.
                        if (string.IsNullOrEmpty(podpis.KomunikatBledu) &&
                            podpis.IsSignatureValid &&
                            podpis.IsChecksumValid)
                        {
                            infoPodpis += "Podpis zweryfikowany poprawnie.";
                        }
                    }

                    // Numbered prefixes are added only when there are several signatures. With two
                    // entries the result is "Podpis 1: …", a newline, then "Podpis 2: …". A single
                    // entry gives its text with no prefix.
                    if (this.Podpisy.Count > 1)
                    {
                        // The newline is skipped before the first entry, so the text never starts
                        // with a blank line.
                        if (!string.IsNullOrEmpty(komunikatyBledow))
                            komunikatyBledow += Environment.NewLine;

                        komunikatyBledow += "Podpis " + licznikPodpisow + ": ";
                    }

                    komunikatyBledow += infoPodpis;
                }

                return komunikatyBledow;
            }
        }

    }
}
