/*
 * Plain data holder for a status reply: a numeric Status plus the Blokada, BlokadaMsg, ErrorMsg
 * and AppName strings.
 */
namespace ZalvaLix.Klasy
{
  public class ICEStatusActResponse
  { 
    public int      Status   { get; set; }
    public string   Blokada  { get; set; }
    public string   BlokadaMsg { get; set; }
    public string   ErrorMsg { get; set; }
    public string   AppName { get; set; }

    public ICEStatusActResponse()
    {

    }

  }//end of class
}
