using eDokumentyCOM;



namespace obreRen.eDokumenty.ObiektyXML.CLISTA_ZALACZNIKOW
{
}
