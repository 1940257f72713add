/*
 * Hands out one lazily created, process-wide HttpClient with a 30-second timeout. The constructor
 * is private, so GetClient is the only way to get an instance.
 */
using System;
using System.Net.Http;

namespace ZalvaLix.Klasy
{
    public sealed class ICEHttpClient:HttpClient
    {
        static HttpClient Instance;

        public static HttpClient GetClient()
        {
          if (Instance == null) {
            Instance = new ICEHttpClient(); 
            Instance.Timeout = TimeSpan.FromSeconds(30);
          }
          return Instance;
        }//GetClient

        ICEHttpClient()
        {
        }

    }//end of class
}
