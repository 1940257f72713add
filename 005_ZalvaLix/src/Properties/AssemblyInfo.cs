using System.Runtime.InteropServices;

// Typy biblioteki widoczne z COM (ZalvaLixDLL, ZalvaLixUstawienia i ich interfejsy); nazwa i wersja zestawu w projekcie.
[assembly: ComVisible(true)]
[assembly: Guid("5C0A2B0E-7B54-4F0B-9C41-2E6D5A1F3C77")]
