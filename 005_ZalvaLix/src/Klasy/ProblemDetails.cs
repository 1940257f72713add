/*
 * Plain holder for the usual problem-details fields: type, title, HTTP status, detail and
 * instance. The five-argument constructor sets each field, and the parameterless one leaves them
 * at their defaults for deserializers.
 */
using System;

namespace ZalvaLix.Klasy
{
  public class ProblemDetails
  {
    public string Type { get; set; }
    public string Title { get; set; }
    public int    Status { get; set; }
    public string Detail { get; set; }
    public string Instance { get; set; }

    public ProblemDetails()
    {
    }

    public ProblemDetails(string type, string title, int status, string detail, string instance)
    {
      Type = type;
      Title = title;
      Status = status;
      Detail = detail;
      Instance = instance;
    }

  }
}
