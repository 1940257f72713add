/*
 * Request body that carries IdPromoWyk, the promotion run whose coupons are to be cancelled.
 */
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZalvaLix.AplikacjaMobilna
{
    public class AnulujKuponyRequest
    {
      public string IdPromoWyk { get; set; }

      public AnulujKuponyRequest()
      {

      }

    }//end of class
}
