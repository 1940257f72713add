/*
 * Holds IdWysylki, deserialized from the reply to an SMS package send.
 */
namespace ZalvaLix.Klasy
{
  public class SendSMSPackageResponse
  {
    public string IdWysylki { get; set; }

    public SendSMSPackageResponse()
    {

    }

  }//end of class
}
