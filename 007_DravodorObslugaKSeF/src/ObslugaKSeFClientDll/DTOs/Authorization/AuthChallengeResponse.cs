/*
 * Plain data holder pairing a challenge string with its offset-aware timestamp.
 */
namespace Dravodor.ObslugaKSeF.ObslugaKSeFClientDll.DTOs.Authorization
{
    using System;

    public class AuthChallengeResponse
    {
        public string Challenge { get; set; }

        public DateTimeOffset Timestamp { get; set; }
    }
}
