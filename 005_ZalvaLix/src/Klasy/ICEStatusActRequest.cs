/*
 * Request body whose only field is the application name, AppName.
 */
namespace ZalvaLix.Klasy
{
  public class ICEStatusActRequest
  {
    public string AppName { get; set; }

    public ICEStatusActRequest()
    {

    }

  }//end of class
}
