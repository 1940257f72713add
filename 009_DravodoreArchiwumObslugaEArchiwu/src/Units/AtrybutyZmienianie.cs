/*
 * Writes attribute values from XML onto one document's stored attributes inside a single
 * transaction. The document's attribute rows are read before the transaction starts, then each XML
 * attribute is matched to a row by import name or name and updated or inserted. Any failure, an
 * unmatched name included, rolls back every write and rethrows.
 */
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.Dane;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas;
using Dravodor.eArchiwum.ObslugaEArchiwum.XMLSchemas.WzorXML;
using System;
using System.Linq;

namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units
{
    class AtrybutyZmienianie
    {
        private SqlCtx _SqlCtx;
        private int _IdDok;

        public AtrybutyZmienianie(SqlCtx sqlCtx, int idDok)
        {
            _SqlCtx = sqlCtx;
            _IdDok = idDok;
        }

        internal void ZmienAtrybuty(XMLSchemas.Atrybuty atrybuty)
        {
            // ToList reads the rows once, so every lookup in the loop uses this snapshot and rows
            // inserted during the loop are not seen.
            var atrybutyZBazy = Dal.ATRYBUTY_DOK_LISTA__ZCtx(_SqlCtx, _IdDok).ToList();

            _SqlCtx.BeginTran();
            try
            {
                foreach (var atrybutZXml in atrybuty.Atrybut)
                {
                    var atrybutZBazy = atrybutyZBazy.FirstOrDefault(x => atrybutZXml.nazwa == x.SAD_NAZWA_IMPORT || atrybutZXml.nazwa == x.SAD_NAZWA);
                    ZmienLubDodajAtrybut(atrybutZBazy, atrybutZXml);
                }

                _SqlCtx.Commit();
            }
            catch (Exception)
            {
                _SqlCtx.Rollback();
                throw;
            }
        }

        private void ZmienLubDodajAtrybut(ATRYBUTY_DOK_LISTA atrybut_z_bazy, AtrybutyAtrybut atrybut_z_xml)
        {
            if (atrybut_z_bazy == null)
            {
                throw new ApplicationException("Nie znaleziono atrybutu '" + (atrybut_z_xml.nazwa ?? "null") + "'");
            }

            // A row with ID_ATRYBUTY already has a stored value and is updated by that id;
            // otherwise a new value is inserted from the row's dictionary id and document id.
            if (atrybut_z_bazy.ID_ATRYBUTY != null)
            {
                Dal.ATRYBUTY_DOK_ZMIEN__ZCtx(_SqlCtx,
                                             atrybut_z_bazy.ID_ATRYBUTY == null ? default(decimal?) : (decimal)atrybut_z_bazy.ID_ATRYBUTY,
                                             atrybut_z_xml.wartosc);
            }
            else
            {
                Dal.ATRYBUTY_DOK_DODAJ__ZCtx(_SqlCtx,
                                             atrybut_z_bazy.SAD_ID_S_ATRYBUTOW_DOK == null ? default(decimal?) : (decimal)atrybut_z_bazy.SAD_ID_S_ATRYBUTOW_DOK,
                                             atrybut_z_bazy.ID_DOK == null ? default(decimal?) : (decimal)atrybut_z_bazy.ID_DOK,
                                             atrybut_z_xml.wartosc);
            }
        }
    }
}
