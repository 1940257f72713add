/*
 * One VAT footer line. Setting a non-null net amount rounds it to two places and computes the VAT
 * from the line's rate. The rate is found by name in the rate dictionary, which is reloaded from
 * the database on every such set, so StawkaVat must be set before KwotaNetto.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.KlasyDM;
using Dravodor.eArchiwum.ObslugaEArchiwum.DAL.ProceduryDM;


namespace Dravodor.eArchiwum.ObslugaEArchiwum.Units.AtrybutyDok.StopkaVat
{
    public class StopkaVat_Pozycja
    {
        // Pierwsza w klasie: zapis XML podaje stawkę przed KwotaNetto, której ustawienie przy wczytaniu ją czyta.
        public string StawkaVat { get; set; }

        private decimal? _KwotaNetto;
        public decimal? KwotaNetto 
        {
            get { return _KwotaNetto; }  
            set
            {
                if (value != null)
                {
                    // Rounds half away from zero: 10.005 becomes 10.01.
                    _KwotaNetto = Decimal.Round(value.Value, 2, MidpointRounding.AwayFromZero);

                    decimal stawkaVat;
                    try
                    {
                        using (var dbContext = eA.UtworzDBContext())
                            _stawkiVat = DM_AtrybutyDok.ZwrocSStawekVatLista(dbContext);

                        stawkaVat = _stawkiVat.Single(x => x.NAZWA_VAT == this.StawkaVat).STAWKA_VAT;
                    }
                    catch
                    {
                        // Any failure, whether no matching rate, a duplicate name or a database
                        // error, is replaced by this exception.
                        throw new Exception("Nie wybrano stawki VAT");
                    }

                    // Example: net 100.01 at rate 23 gives 100.01 × 23 × 0.01 = 23.0023, rounded
                    // to 23.00.
                    KwotaVat = Decimal.Round((_KwotaNetto.Value * stawkaVat ) * 0.01M, 2, MidpointRounding.AwayFromZero); ;
                }
                else
                    _KwotaNetto = value;

            }
        }
        private decimal? _KwotaVat;
        public decimal? KwotaVat 
        {
            get { return _KwotaVat; }
            set
            {
                // Set directly or through KwotaNetto, the value is always kept rounded to two
                // places.
                if (value != null)
                    _KwotaVat = Decimal.Round(value.Value, 2, MidpointRounding.AwayFromZero);
                else
                    _KwotaVat = value;

            }
        }
        private IList<S_STAWEK_VAT_LISTA> _stawkiVat;
    }
}
