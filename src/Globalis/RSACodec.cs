using System.Security.Cryptography;

namespace Ber
{
    /// <summary>
    /// A regisztrációs kódok titkosítója a forgalmazó (központ) felé. Neither the centre's public
    /// key nor its signing key ships with the program, so no code can be made or read here:
    /// KodolKozpontnak gives null (Tulajdonos reports that) and DekodolKozponttol always fails,
    /// which leaves the licence in Demo.
    /// </summary>
    class RSACodec
    {
        public byte[] KodolKozpontnak(byte[] adat)
        {
            return null;
        }

        public byte[] DekodolKozponttol(byte[] adat)
        {
            throw new CryptographicException("Nincs kulcs a regisztrációs kód dekódolásához.");
        }
    }
}
