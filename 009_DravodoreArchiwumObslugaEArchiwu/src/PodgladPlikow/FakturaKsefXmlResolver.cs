/*
 * Serves the schema and stylesheet files that invoice XML refers to from resources embedded in
 * this assembly, instead of opening them at their own location. Matching uses only the URI's
 * LocalPath, so scheme and host are ignored. Any URI whose path exactly equals one of these
 * strings, compared case-sensitively, gets the embedded copy. Other paths go to the standard
 * XmlUrlResolver behaviour, which opens the file or network resource itself.
 */
using System;
using System.Xml;
using Dravodor.eArchiwum.ObslugaEArchiwum.Res;
using Dravodor.eArchiwum.ObslugaEArchiwum.Units;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow
{
    class FakturaKsefXmlResolver : XmlUrlResolver {

        /// <summary>
        /// The embedded cases return the stream from UzytkiResource.ZwrocResourceJakoStream
        /// whatever role and ofObjectToReturn ask for; only the default branch passes those
        /// arguments on.
        /// </summary>
        public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn) {
            // For an http or https URI, LocalPath is the unescaped path alone, without host or
            // query, and that is what these cases match. For a file URI on Windows it becomes a
            // backslash drive path, so local files never hit an embedded case.
            switch (absoluteUri.LocalPath) {
                // Main invoice schemas, one per template version, followed by the type-definition
                // schemas they import. A new version needs a case for every schema and stylesheet
                // path it requests, plus an embedded resource under exactly the name given here.
                case "/wzor/2021/11/29/11089/schemat.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.2021_11_29_11089_schemat.xsd");

                case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/ElementarneTypyDanych_v9-0E.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.ElementarneTypyDanych_v9-0E.xsd");

                case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/KodyKrajow_v9-0E.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.KodyKrajow_v9-0E.xsd");

                case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeTypy/StrukturyDanych_v9-0E.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.StrukturyDanych_v9-0E.xsd");


                case "/wzor/2023/05/15/05151/schemat.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.2023_05_15_05151_schemat.xsd");


                case "/wzor/2023/06/29/12648/schemat.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.2023_06_29_12648_schemat.xsd");

                // The v10-0E definition files are a separate set from the v9-0E ones above, with
                // different paths, so both sets stay resolvable side by side.
                case "/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/StrukturyDanych_v10-0E.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.StrukturyDanych_v10-0E.xsd");

                case "/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/ElementarneTypyDanych_v10-0E.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.ElementarneTypyDanych_v10-0E.xsd");

                case "/xml/schematy/dziedzinowe/mf/2022/01/05/eD/DefinicjeTypy/KodyKrajow_v10-0E.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.KodyKrajow_v10-0E.xsd");

                case "/wzor/2025/06/25/13775/schemat.xsd":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSD.KsefFaktura.2025_06_25_13775_schemat.xsd");

                // Stylesheets resolve the same way as schemas; each shared visualisation template
                // file below has its own case because it is requested by its own path.
                case "/wzor/2021/11/29/11089/styl.xsl":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSL.KsefFaktura.2021_11_29_11089_styl.xsl");

                case "/wzor/2023/06/29/12648/styl.xsl":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSL.KsefFaktura.2023_06_29_12648_styl.xsl");

                case "/wzor/2025/06/25/13775/styl.xsl":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSL.KsefFaktura.2025_06_25_13775_styl.xsl");

                case "/xml/schematy/dziedzinowe/mf/2021/06/09/eD/DefinicjeSzablony/WspolneSzablonyWizualizacji_v11-0E.xsl":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSL.KsefFaktura.WspolneSzablonyWizualizacji_v11-0E.xsl");

                case "/xml/schematy/dziedzinowe/mf/2022/01/07/eD/DefinicjeSzablony/WspolneSzablonyWizualizacji_v12-0E.xsl":
                    return UzytkiResource.ZwrocResourceJakoStream("Dravodor.eArchiwum.ObslugaEArchiwum.PodgladPlikow.res.XSL.KsefFaktura.WspolneSzablonyWizualizacji_v12-0E.xsl");

                // Unmatched paths, including every local file path, fall through to the base
                // resolver.
                default:
                    return base.GetEntity(absoluteUri, role, ofObjectToReturn);
            }
        }
    }
}
