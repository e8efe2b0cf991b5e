/*
 * Groups the paid-absence kinds into one enum whose explicit numbers are the stored codes, so
 * renumbering a member changes what saved absence records mean.
 */
namespace Ber
{
    public static class SzamfejtesTavollet
    {
        /// <summary>Fizetett távollétek kódjai (TAVOK.TAVOKAZ, a naptárban NapTipus).</summary>
        public enum Tavollet
        {
            BetegSzabadsag = 16,
            FizSzabadsag = 17,
            FizetettUnnep = 18,
            FizetettIgazoltTavollet = 19,
            FizetettApaMunkaKedv = 21,
            FizAllasido = 22,
            FizKereseptelenTavol = 23,
        }
    }
}
