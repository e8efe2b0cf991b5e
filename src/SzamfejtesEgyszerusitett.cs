/*
 * Calculates a monthly payroll record for simplified (flat-levy) employment, on top of the general
 * employee payroll base class. Szamol drives the whole run against the shared szDB record: it
 * derives absence, day and hour counts, then wages, supplements and other benefits, then the flat
 * levy, deductions and employer contributions, writing each result back to szDB. Several overrides
 * here read values that Szamol has already stored on szDB, so the order of its steps matters. Days
 * and hours come from the calendar span of the payroll period unless manual values were entered.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using ClassExtensions;

namespace Ber
{
    public class SzamfejtesEgyszerusitett : SzamfejtesAlkalmazott
    {
        private static readonly log4net.ILog log =
            log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Segedmodszerek

        /// <summary>
        /// Forwards the payroll record and month to the base class, always passing false as the
        /// third argument.
        /// </summary>
        public SzamfejtesEgyszerusitett(SZAMFEJT Szamfejtes, short Honap)
            : base(Szamfejtes, Honap, false)
        { }

        /// <summary>
        /// Sets up a new payroll record from its employment relation. The cost centre is copied
        /// unless the company setting KELLKTG is Nincs1. Each JOGLEVON deduction of the relation
        /// gets a new SZLEVON, which is added to szDB before MasolLevonasJog2Szamf fills it. Saves
        /// the database at the end.
        /// </summary>
        protected override void UjSzamfejtesAdatokMasolasa()
        {
            if (Adatbazis.DB.vallalat.KELLKTG != Allando.KoltseghelyTipusa.Nincs1)
            {
                szDB.KoltsegHely = szDB.JOGVISZONY.KTGHELY;
            }

            foreach (JOGLEVON jlev in szDB.JOGVISZONY.JOGLEVON)
            {
                SZLEVON szLev = new SZLEVON();
                szDB.SZLEVON.Add(szLev);
                Szamfejtes.MasolLevonasJog2Szamf(jlev, ref szLev, true);
            }

            Adatbazis.DB.SaveDB();
        }

        //Ledolgozott időbér, órabér esetén, belföldiekre, egyszerűsített adózásnál, ha nincs kézzel megadva ledolgozott napok száma és óraszám
        protected override decimal LedolgozottIdoBere(out decimal? valosMunkarendSzerintiOrak, out decimal? leNEMdolgozottIdore, decimal orak = 0, bool mindigSzamol = false)
        {
            // Both out values are always null in this override, so the base class's
            // different-schedule difference and actual-schedule hours stay empty.
            leNEMdolgozottIdore = null;
            valosMunkarendSzerintiOrak = null;

            if (szDB.OraBer != 0)//órabéres számfejtés
            {
                // Reads the hours already stored on szDB, not the override below, so Szamol must
                // set LedolgozottOrakSzama first. Example: 80 hours at an OraBer of 1500 gives
                // 120000.
                return (szDB.KeziLedolgozottOrakSzama ?? szDB.LedolgozottOrakSzama) * szDB.OraBer;
            }

            return szDB.HaviBer;// vagyis alapból teljes hónapra jár a fix fizetés.
        }

        //nettóból kiszámítja a közteher szorzóval a közterheket
        private decimal EgyszerusitettKozteher(decimal NettoBer)
        {
            // Returns a flat amount per worked day that depends only on FOGMOD; the net wage
            // passed in does not affect the result.
            decimal egyszerusitettKozteher = 0;

            if (szDB.MasikTagallambanBiztositott == true)//olyankor elengedhető az egyszerűsített asó
                return egyszerusitettKozteher;

            if (szDB.FOGMOD == Allando.FoglalkoztatasModja.MezogazdIdeny7 ||
                szDB.FOGMOD == Allando.FoglalkoztatasModja.TurisztIdeny8)
                egyszerusitettKozteher = 500;
            else
                if (szDB.FOGMOD == Allando.FoglalkoztatasModja.Alkalmi6)
                    egyszerusitettKozteher = 1000;
                else
                    if (szDB.FOGMOD == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                        egyszerusitettKozteher = 3000;

            // Example: Alkalmi6 at 1000 per day with 3 worked days gives 3000. Any FOGMOD outside
            // the four listed leaves the rate at 0, so the result is 0. Manual days take
            // precedence over the stored count.
            return egyszerusitettKozteher * (szDB.KeziLedolgozottNapokSzama ?? szDB.LedolgozottNapokSzama);
        }

        //Ledolgozott napok száma egyszerűsített adózásnál nincs egyenlő a számfejtési idővel, ha valaki túlórázott
        //még azzal a feltétellel sem, hogy ha napokban történt a szabadsággolás.
        protected override decimal LedolgozottNapokSzama(bool mindigSzamol = false)
        {
            // A manual day count wins unless mindigSzamol is set; a fractional manual value is
            // truncated by the int cast.
            if (!mindigSzamol && szDB.KeziLedolgozottNapokSzama != null)
            {
                return (int)(szDB.KeziLedolgozottNapokSzama ?? 0);
            }

            int ledolgozottNapokSzama = 0;

            ledolgozottNapokSzama =
                (int)(SzamfejtesVeg - SzamfejtesKezdet).TotalDays + 1;//azért hogy a vég napja is beleszámítson

            // If the end date is before the start date the count would be negative, so it is
            // clamped to 0.
            if (ledolgozottNapokSzama < 0)
                ledolgozottNapokSzama = 0;

            return ledolgozottNapokSzama;
        }

        protected override decimal LedolgozottOrakSzama(bool mindigSzamol = false)
        {
            // As with days, manual hours win unless mindigSzamol is set, and the int cast drops
            // the fraction.
            if (!mindigSzamol && szDB.KeziLedolgozottOrakSzama != null)
            {
                return (int)(szDB.KeziLedolgozottOrakSzama ?? 0);
            }

            // A fifth of the weekly hours counts as one day. Passing false lets a manual day count
            // feed in. Example: 40 weekly hours over 10 days gives 8 × 10 = 80 hours.
            return (szDB.HETIMIDO / 5) * LedolgozottNapokSzama(false);
        }

        /// <summary>
        /// Egyszerűsített számfejtésnél a ledolgozott órákat egyenesen a hét hosszából, és ledolgozott napokból számolom ki
        /// </summary>
        /// <param name="HETIMIDO">A heti munkaidő</param>
        /// <param name="SzamfejtesKezdet">A számfejtés kezdő dátuma</param>
        /// <param name="SzamfejtesVeg">A számfejtés vége dátum</param>
        /// <returns>A számolt ledolgozott órák száma</returns>
        public static decimal LedolgozottOrakSzamaEgyszeru(decimal HETIMIDO, DateTime SzamfejtesKezdet, DateTime SzamfejtesVeg)
        {
            // Unlike LedolgozottNapokSzama, this keeps the decimal day span and does not clamp a
            // negative span.
            decimal napokSzama = (decimal)((SzamfejtesVeg - SzamfejtesKezdet).TotalDays) + 1;
            return (HETIMIDO / 5) * napokSzama;
        }

        // Alapból a számfejtési hónap utolsó napja.
        protected override DateTime KifizetesNapja()
        {
            // Defaults to the current payroll date. It switches to the exit date only when the
            // exit falls in the month number being calculated.
            DateTime kifnap = Globalis.AktualisSzamfejtesiDatum;

            if (szDB.JOGVISZONY.KILEPES != null)
            {
                if (szDB.JOGVISZONY.KILEPES.Value.Month == honap)
                {
                    kifnap = (DateTime)szDB.JOGVISZONY.KILEPES;
                }
            }

            return kifnap;
        }

        #endregion

        public override bool Szamol()
        {
            // If ModositottakEAzAdatok reports true, nothing is calculated and false is returned.
            if (Szamfejtes.ModositottakEAzAdatok(szDB))
            {
                return false;
            }

            Adatbazis.DB.SaveDB();

            #region Alap adatok

            // A payment date already stored on the record is kept; only a missing one is filled
            // in.
            szDB.KIFNAP = szDB.KIFNAP ?? KifizetesNapja();

            szDB.NemFizTavolletNapokSzama = NemFizetettTavolletNapokSzama();
            szDB.NemFizTavNapokAmiMunkanapCegesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban();
            szDB.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban();
            szDB.FizTavolletNapokSzama = FizetettTavolletNapokSzama();

            FizetettTavolletOsszegekSzamitasa();

            decimal tavletBer, betegSzabEllat, fizunnora;
            szDB.FizTavolletOrakSzama = FizetettTavolletOrakSzama(out tavletBer, out betegSzabEllat, out fizunnora);
            szDB.FizTavolletBere = tavletBer.Kerekit();
            szDB.BetegSzabEllatasDija = betegSzabEllat.Kerekit();
            szDB.FizUnnOra = fizunnora;

            // Days and hours are stored before the wage, because LedolgozottIdoBere and
            // EgyszerusitettKozteher read these stored values.
            szDB.LedolgozottNapokSzama = LedolgozottNapokSzama(true);
            szDB.LedolgozottOrakSzama = LedolgozottOrakSzama(true);

            decimal? eltBerk;
            decimal? valosMunkarendSzOrak;

            szDB.AlapBer = LedolgozottIdoBere(out valosMunkarendSzOrak, out eltBerk, 0, true).Kerekit();

            szDB.ElteroBeosztasKulonbozet = eltBerk.KerekitNull();
            szDB.ValosMunkarendSzerintiOrak = valosMunkarendSzOrak;

            szDB.TeljesitmenyBer = TeljesitmenyBere().Kerekit();
            foreach (SZBERPOT BERPOT in szDB.SZBERPOT)
            {
                // Supplements calculated with the OrazberSzorzo4 method keep their existing
                // amount; all others are recalculated before they are totalled.
                if (BERPOT.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                    BERPOT.Osszeg = BerpotlekOsszegKiszamitas(BERPOT);
            }

            szDB.BerpotlekokBere = BerpotlekokBere().Kerekit();
            szDB.OsszesBer = OsszesBer().Kerekit();
            decimal NemRendszeresJog = NemRendszeresJovedelem(true);
            decimal NyugdijasNemRendsz = NemRendszeresJovedelem(true, true);
            decimal LevonhatoOsszegCsakEgeszs = NemRendszeresJovedelem(true, false, true);
            decimal NyugdijasJutalomLevonhato = NemRendszeresJovedelem(true, true, false, true);

            foreach (SZEJUT szej in szDB.SZEJUT)
            {
                // Every other benefit's EKHO amounts are reset to zero, so values from an earlier
                // run cannot carry over.
                szej.EKHOsJovedelem = 0;
                szej.EKHOEGTOsszeg = 0;
                szej.EKHONyugdijasOssszeg = 0;
                szej.EKHOSZJAMaganszemelyOszeg = 0;
                szej.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                szej.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                szej.EKHOMunkaadoOsszeg = 0;
            }

            string uzenet;//ne figyeljuk, itt számítottak ki határozatot igénylő juttatások miatt a kötelező pénzbeli jövedelmek, ami itt nem kell, mivel az EgyszerusitettSzamfejtes-t nem alapból csinálja.
            foreach (SZEJUT szam in szDB.SZEJUT)
            {
                // Only benefits with no positive LevonhatoEUR and no linked EGYEBJUT with a
                // positive EUROradij are recalculated; the rest keep their amounts.
                if (!(szam.LevonhatoEUR > 0) && !(szam.EGYEBJUT != null && szam.EGYEBJUT.EUROradij > 0))
                {
                    szam.EKHOsJovedelem = 0;
                    szam.OSSZEG = EgyebuttatasOsszegKiszamitasa(szam.OsszegSzamitasiMod, szam.JogviszonyOsszeg ?? 0);
                    uzenet = "";
                    EgyebJuttatasKiszamitas(szam, ref uzenet);
                }
            }

            // Saves the recalculated benefit amounts before EgyebJuttatasokDija totals them.
            Adatbazis.DB.SaveDB();

            ////jövedelmek dolga

            decimal Adoalap, EgyeniJarulekKoteles1, EgyeniJarulekKoteles2, Mentes, OutMentesnem;

            EgyebJuttatasokDija(out Adoalap, out EgyeniJarulekKoteles1, out EgyeniJarulekKoteles2, out Mentes, out OutMentesnem);

            szDB.NemRendszeresJovedelemDija = NemRendszeresJog.Kerekit();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = NyugdijasNemRendsz.Kerekit();
            szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = LevonhatoOsszegCsakEgeszs.Kerekit();
            szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = NyugdijasJutalomLevonhato.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlap = Adoalap.Kerekit();
            szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyeniJarulekKoteles1.Kerekit();
            szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyeniJarulekKoteles2.Kerekit();
            szDB.EgyebJuttatasokDijaNemAdoAlap = Mentes.Kerekit();
            szDB.EgyebJuttatasokDijaKifizetendobenMegj = OutMentesnem.Kerekit();

            decimal osszevonadoalap = OsszevontAdoalap();
            // A negative combined tax base is stored as zero.
            osszevonadoalap = osszevonadoalap.HaNegativLegyenNulla();
            szDB.OsszevontAdoAlap = osszevonadoalap.Kerekit();

            // KifizetedoOsszeg first holds the gross total. It is also kept as
            // KifizetendoLevonasElott for the deduction step, and at 240 it is overwritten with
            // the amount left after deductions.
            szDB.KifizetedoOsszeg = OsszesBruttoBer();
            KifizetendoLevonasElott = szDB.KifizetedoOsszeg;

            // The amount passed in does not change the levy, which comes from the stored day
            // count.
            szDB.EgyszerusitettKozteher = EgyszerusitettKozteher(szDB.KifizetedoOsszeg ?? 0).Kerekit();

            // Deductions are calculated on the gross total and on the gross minus the employee's
            // contributions.
            LevonasokSzamitasa(false, OsszesBruttoBer(), OsszesBruttoBer() - MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott, false);

            decimal levdij, LDNAA;
            LevonasokDija(out levdij, out LDNAA);
            szDB.LevonasokDijaNemAdoAlap = LDNAA.Kerekit();

            szDB.KifizetedoOsszeg = ((szDB.KifizetedoOsszeg - szDB.LevonasokDijaNemAdoAlap) - szDB.LevonasokDijaAdoAlap).KerekitNull();

            //cost share
            decimal SzJANemPenzb, SzochJaNemPenzb, SzJANemPenzbNemBerenkKivuli, SzochJaNemPenzbNemBerenkKivuli;
            decimal KIVAnemPenzb, KIVAnemPenzbNemBerenkKivuli;
            NemPenzbeliJutJarulek(out SzJANemPenzb, out SzochJaNemPenzb, out KIVAnemPenzb, out SzJANemPenzbNemBerenkKivuli, out SzochJaNemPenzbNemBerenkKivuli, out KIVAnemPenzbNemBerenkKivuli);

            szDB.SZJAMunkaltatoBerenKivuli = SzJANemPenzb.Kerekit();
            szDB.SzochjMunkaltatoBerenKivuliOsszeg = SzochJaNemPenzb.Kerekit();
            szDB.KIVAMunkaltatoBerenKivuliOsszeg = KIVAnemPenzb.Kerekit();

            szDB.SZJAMunkaltatoNemBerenKivuli = SzJANemPenzbNemBerenkKivuli.Kerekit();
            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = SzochJaNemPenzbNemBerenkKivuli.Kerekit();
            szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = KIVAnemPenzbNemBerenkKivuli.Kerekit();

            szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg += BerenkKivuliSzochjKulonbozet(out decimal? SZOCHJMaganszemélyNélOsszefolgo);//a 1000Ft-os határoz alatti visszahúzása miatt
            szDB.HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = SZOCHJMaganszemélyNélOsszefolgo;

            // Recalculates the prorated leave entitlement of the employment relation from its
            // entry and exit dates and its leave components.
            szDB.JOGVISZONY.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(szDB.JOGVISZONY, szDB.JOGVISZONY.ALAPSZAB, szDB.JOGVISZONY.SZABGYER, szDB.JOGVISZONY.SzabadsagEgyebAranyositando, szDB.JOGVISZONY.SZABELEV, szDB.JOGVISZONY.SZABEGY, szDB.JOGVISZONY.BELEPES, szDB.JOGVISZONY.KILEPES);

            // Runs last, after all deduction amounts and the final payable amount are set.
            LevonasSzetosztas();

            return true;

            #endregion
        }

        /// <summary>
        /// Maps an employment mode to its simplified-employment code. Any mode outside the four
        /// listed returns an empty string.
        /// </summary>
        public static string FoglModbolEgyszFoglJellegKod(string jelleg)
        {
            if (jelleg == Allando.FoglalkoztatasModja.MezogazdIdeny7)
                return Allando.EgyszFoglKodja.MezogazdIdeny3;

            if (jelleg == Allando.FoglalkoztatasModja.TurisztIdeny8)
                return Allando.EgyszFoglKodja.TurisztIdeny5;

            if (jelleg == Allando.FoglalkoztatasModja.Alkalmi6)
                return Allando.EgyszFoglKodja.Alkalmi6;

            if (jelleg == Allando.FoglalkoztatasModja.FilmipariStatiszta9)
                return Allando.EgyszFoglKodja.FilmipariStatiszta7;

            return "";
        }
    }
}
