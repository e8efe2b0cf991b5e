/*
 * Computes one month's payroll for the employment record in szDB and counts calendar days for it.
 * Szamol fills szDB field by field in a fixed order, and later steps read fields that earlier
 * steps wrote. For example, OsszevontAdoAlap feeds SZJAAlap, and the SzocHo bases feed
 * SzakkepzesiHozzajarulas. The day-count methods read the month's company calendar, turned into a
 * string by NaptarForm.NaptarStringbe, together with the per-day arrays NaptipusNaptar,
 * FizetettTavolletNaptar and NemFizetettTavolletNaptar, which NaptarFrissit refreshes before use.
 * Index i in these strings and arrays stands for day i+1 of the month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassExtensions;

namespace Ber
{
    public partial class SzamfejtesAlkalmazott : Szamfejtes
    {
        /// <summary>
        /// Returns false and computes nothing when ModositottakEAzAdatok reports changed data;
        /// otherwise fills szDB and returns true. Reordering steps can break results, because many
        /// calls read szDB fields set a few lines earlier.
        /// </summary>
        public override bool Szamol()
        {

            if (Szamfejtes.ModositottakEAzAdatok(this.szDB))
                return false;

            // Saves the database before any szDB field is overwritten by the computation.
            Adatbazis.DB.SaveDB();

            // An existing KIFNAP is kept; KifizetesNapja is only consulted when KIFNAP is null.
            this.szDB.KIFNAP = this.szDB.KIFNAP ?? this.KifizetesNapja();
            this.szDB.NemFizTavolletNapokSzama = this.NemFizetettTavolletNapokSzama();
            this.szDB.NemFizTavNapokAmiMunkanapCegesNaptarban = this.NemFizetettTavolletNapokSzamaAmiMunkanapCegesNaptarban();
            this.szDB.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = this.NemFizetettTavolletNapokSzamaAmiMunkanapSzemelyesNaptarban();
            this.szDB.FizTavolletNapokSzama = this.FizetettTavolletNapokSzama();

            // The return value is not used here, so this call acts only through side effects, and
            // it runs before the paid-absence hours are computed.
            this.FizetettTavolletOsszegekSzamitasa();

            decimal FizTavolletBere, BetegSzabEllatasDija, FizTavolletUnnepnapDolgozottOrak;
            // One call yields four values: the hours count as its return value and three amounts
            // through out parameters.
            this.szDB.FizTavolletOrakSzama = FizetettTavolletOrakSzama(out FizTavolletBere, out BetegSzabEllatasDija, out FizTavolletUnnepnapDolgozottOrak);
            this.szDB.FizTavolletBere = FizTavolletBere.Kerekit().Kerekit();
            this.szDB.BetegSzabEllatasDija = BetegSzabEllatasDija.Kerekit();
            this.szDB.FizUnnOra = FizTavolletUnnepnapDolgozottOrak;

            // Only a positive OraBer triggers the count; zero or negative stores 0.
            if (this.szDB.OraBer > 0)
                this.szDB.FelmentesiIdoreEsoUnnepnapokOraberesnek = this.FelmentesiIdoreEsoUnnepnapok();
            else
                this.szDB.FelmentesiIdoreEsoUnnepnapokOraberesnek = 0;

            this.szDB.OsszesLehetsegesSzabadsag = this.KivehetoSzabadsagJogviszonybol();
            this.szDB.LedolgozottNapokSzama = this.LedolgozottNapokSzama(true);
            this.szDB.LedolgozottOrakSzama = this.LedolgozottOrakSzama(true);

            decimal? ElteroBeosztasKulonbozet, ValosMunkarendSzerintiOrak;
            // LedolgozottIdoBere returns the base wage and two nullable extras, which is why those
            // two go through KerekitNull instead of Kerekit.
            this.szDB.AlapBer = this.LedolgozottIdoBere(out ValosMunkarendSzerintiOrak, out ElteroBeosztasKulonbozet).Kerekit();
            this.szDB.ElteroBeosztasKulonbozet = ElteroBeosztasKulonbozet.KerekitNull();
            this.szDB.ValosMunkarendSzerintiOrak = ValosMunkarendSzerintiOrak;

            this.szDB.TeljesitmenyBer = this.TeljesitmenyBere().Kerekit();

            // Bonuses with SzamitasoMod OrazberSzorzo4 keep their stored Osszeg; all others are
            // recomputed. BerpotlekokBere runs after this loop, so it sees the updated amounts.
            foreach (var berpotlek in szDB.SZBERPOT)
            {
                if (berpotlek.SzamitasoMod != Allando.BerpotlekSzamitasModja.OrazberSzorzo4)
                {
                    berpotlek.Osszeg = this.BerpotlekOsszegKiszamitas(berpotlek);
                }
            }

            this.szDB.BerpotlekokBere = this.BerpotlekokBere().Kerekit();
            this.szDB.OsszesBer = this.OsszesBer().Kerekit();

            decimal NRJDija, NRJDija2, NRJDija3, NRJDija4;

            // The four calls differ only in their flags. The second flag is set for NRJDija2 and
            // NRJDija4, the third only for NRJDija3, and the fourth only for NRJDija4. These
            // values are stored into szDB only after the benefit items are processed.
            NRJDija = this.NemRendszeresJovedelem(true, false, false, false);
            NRJDija2 = this.NemRendszeresJovedelem(true, true, false, false);
            NRJDija3 = this.NemRendszeresJovedelem(true, false, true, false);
            NRJDija4 = this.NemRendszeresJovedelem(true, true, false, true);

            // Clears the EKHO fields of every item first, so items skipped by the next loop end
            // with zeros instead of amounts left from an earlier run.
            foreach (SZEJUT ft in this.szDB.SZEJUT)
            {
                ft.EKHOsJovedelem = 0;
                ft.EKHOEGTOsszeg = 0;
                ft.EKHONyugdijasOssszeg = 0;
                ft.EKHOSZJAMaganszemelyOszeg = 0;
                ft.EKHONyugdijjarulekMaganszemelyOsszeg = 0;
                ft.EKHOTermEgbiztJarulekMaganszemelyOsszeg = 0;
                ft.EKHOMunkaadoOsszeg = 0;
            }

            string Megjegyzes;
            foreach (SZEJUT ft in this.szDB.SZEJUT)
            {
                // An item is recomputed only when LevonhatoEUR is null or not positive and
                // EUROradij is missing or not positive. For example, an item with LevonhatoEUR = 5
                // keeps its current OSSZEG and zeroed EKHO fields.
                if ((ft.LevonhatoEUR == null || ft.LevonhatoEUR <= 0) && ((ft.EGYEBJUT == null || ft.EGYEBJUT.EUROradij == null) || (ft.EGYEBJUT.EUROradij.HasValue && ft.EGYEBJUT.EUROradij <= 0)))
                {
                    ft.EKHOsJovedelem = 0;
                    // A null JogviszonyOsszeg is passed as 0.
                    ft.OSSZEG = this.EgyebuttatasOsszegKiszamitasa(ft.OsszegSzamitasiMod, ft.JogviszonyOsszeg.HasValue ? ft.JogviszonyOsszeg.Value : 0).Kerekit();
                    // Megjegyzes is reset for each item because it is passed by ref; its value is
                    // not read afterwards in this method.
                    Megjegyzes = "";
                    EgyebJuttatasKiszamitas(ft, ref Megjegyzes);
                    // Only Ekho5 items get their own EKHO split, using KeziAdoAlap when set and
                    // AdoAlap otherwise. The leading false separates this per-item call from the
                    // totals call made later with true.
                    if (ft.SzamitasiMod == Allando.EgyebjutSzamitasiMod.Ekho5)
                    {
                        decimal EKHOsJovedelem, EKHOEGTOsszeg, EKHONyugdijasOssszeg, EKHOSZJAMaganszemelyOszeg;
                        decimal EKHONyugdijjarulekMaganszemelyOsszeg, EKHOTermEgbiztJarulekMaganszemelyOsszeg, EKHOMunkaadoOsszeg;
                        this.EKHOSzamfejtes(false, ft.KeziAdoAlap.HasValue ? ft.KeziAdoAlap.Value : ft.AdoAlap, out EKHOsJovedelem, out EKHOEGTOsszeg, out EKHONyugdijasOssszeg, out EKHOSZJAMaganszemelyOszeg, out EKHONyugdijjarulekMaganszemelyOsszeg, out EKHOTermEgbiztJarulekMaganszemelyOsszeg, out EKHOMunkaadoOsszeg);

                        ft.EKHOsJovedelem = EKHOsJovedelem.Kerekit();
                        ft.EKHOEGTOsszeg = EKHOEGTOsszeg.Kerekit();
                        ft.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg.Kerekit();
                        ft.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg.Kerekit();
                        ft.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg.Kerekit();
                        ft.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg.Kerekit();
                        ft.EKHOMunkaadoOsszeg = EKHOMunkaadoOsszeg.Kerekit();
                    }
                }
            }
            // Saves the updated item amounts before the aggregate benefit sums are taken from
            // them.
            Adatbazis.DB.SaveDB();


            decimal EgyebJuttatasokDija, EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, EgyebJuttatasokDijaNemAdoAlap, EgyebJuttatasokDijaKifizetendobenMegj;
            this.EgyebJuttatasokDija(out EgyebJuttatasokDija, out EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, out EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, out EgyebJuttatasokDijaNemAdoAlap, out EgyebJuttatasokDijaKifizetendobenMegj);

            this.szDB.NemRendszeresJovedelemDija = NRJDija.Kerekit();
            this.szDB.NemRendszeresJovedelemDijaNyugdijJarKoteles = NRJDija2.Kerekit();
            this.szDB.NemRendszeresJovedelemDijaEgBiztJarKoteles = NRJDija3.Kerekit();
            this.szDB.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = NRJDija4.Kerekit();

            this.szDB.EgyebJuttatasokDijaAdoAlap = EgyebJuttatasokDija.Kerekit();
            this.szDB.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles.Kerekit();
            this.szDB.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres.Kerekit();
            this.szDB.EgyebJuttatasokDijaNemAdoAlap = EgyebJuttatasokDijaNemAdoAlap.Kerekit();
            this.szDB.EgyebJuttatasokDijaKifizetendobenMegj = EgyebJuttatasokDijaKifizetendobenMegj.Kerekit();

            decimal LevonasokDijaAdoAlap, LevonasokDijaNemAdoAlap;
            
            // First deduction pass, called with true and the gross total only. Only the AdoAlap
            // part is stored from it; the NemAdoAlap part is stored after the second pass further
            // down.
            this.LevonasokSzamitasa(true, this.OsszesBruttoBer());
            this.LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);
            
            this.szDB.LevonasokDijaAdoAlap = LevonasokDijaAdoAlap.Kerekit();

            decimal EKHOsJovedelem1, EKHOEGTOsszeg1, EKHONyugdijasOssszeg1, EKHOSZJAMaganszemelyOszeg1;
            decimal EKHONyugdijjarulekMaganszemelyOsszeg1, EKHOTermEgbiztJarulekMaganszemelyOsszeg1, EKHOMunkaadoOsszeg1;
            // Totals EKHO over OsszesEKHOsJovedelem, with true as the first argument, after all
            // item amounts are final.
            this.EKHOSzamfejtes(true, this.OsszesEKHOsJovedelem(), out EKHOsJovedelem1, out EKHOEGTOsszeg1, out EKHONyugdijasOssszeg1, out EKHOSZJAMaganszemelyOszeg1, out EKHONyugdijjarulekMaganszemelyOsszeg1, out EKHOTermEgbiztJarulekMaganszemelyOsszeg1, out EKHOMunkaadoOsszeg1);

            this.szDB.EKHOsJovedelem = EKHOsJovedelem1.Kerekit();
            this.szDB.EKHOEGTOsszeg = EKHOEGTOsszeg1.Kerekit();
            this.szDB.EKHONyugdijasOssszeg = EKHONyugdijasOssszeg1.Kerekit();
            this.szDB.EKHOSZJAMaganszemelyOszeg = EKHOSZJAMaganszemelyOszeg1.Kerekit();
            this.szDB.EKHONyugdijjarulekMaganszemelyOsszeg = EKHONyugdijjarulekMaganszemelyOsszeg1.Kerekit();
            this.szDB.EKHOTermEgbiztJarulekMaganszemelyOsszeg = EKHOTermEgbiztJarulekMaganszemelyOsszeg1.Kerekit();
            this.szDB.EKHOMunkaadoOsszeg = EKHOMunkaadoOsszeg1.Kerekit();

            decimal? KulfoldonDolgozikAdomentesOsszeg, KulfoldonDolgozikAdokotelesOsszeg;
            // OsztondijasKevezmeny takes the full OsszevontAdoalap(), and
            // KulfoldiMunkaSZJAKevezmeny then takes only what remains after that exemption.
            this.szDB.OsztondijasAdomentesOsszeg = this.OsztondijasKevezmeny(this.OsszevontAdoalap()).Kerekit();
            KulfoldiMunkaSZJAKevezmeny(this.OsszevontAdoalap() - this.szDB.OsztondijasAdomentesOsszeg, out KulfoldonDolgozikAdokotelesOsszeg, out KulfoldonDolgozikAdomentesOsszeg);
            this.szDB.KulfoldonDolgozikAdomentesOsszeg = KulfoldonDolgozikAdomentesOsszeg.KerekitNull();
            this.szDB.KulfoldonDolgozikAdokotelesOsszeg = KulfoldonDolgozikAdokotelesOsszeg.KerekitNull();

            decimal OsszevontAdoAlap;

            // Both exemptions come off the base, and a null foreign amount counts as 0. Example:
            // 300000 - 100000 - 250000 = -50000, which the next check raises to 0.
            OsszevontAdoAlap = this.OsszevontAdoalap() - this.szDB.OsztondijasAdomentesOsszeg - this.szDB.KulfoldonDolgozikAdomentesOsszeg.GetValueOrDefault();

            if (OsszevontAdoAlap < 0)
                OsszevontAdoAlap = 0;

            this.szDB.OsszevontAdoAlap = OsszevontAdoAlap.Kerekit();

            this.szDB.TermEgeszsegBiztJarulekAlap = TermEgeszsegBiztJarulekAlap().Kerekit();
            this.szDB.TermEgeszsegBiztJarulekOsszeg = this.TermEgeszsegBiztositasiJarulek(this.szDB.TermEgeszsegBiztJarulekAlap).Kerekit();

            this.szDB.PenzbeliEgeszsegBiztJarulekAlap = this.PenzEgeszsegBiztJarulekAlap().Kerekit();
            this.szDB.PenzbeliEgeszsegBiztJarulekOsszeg = PenzbeliEgeszsegBiztositasiJarulek(this.szDB.PenzbeliEgeszsegBiztJarulekAlap).Kerekit();

            this.szDB.NyugdijJarulekAlap = NyugdijjarulekAlap().Kerekit();
            this.szDB.NyugdijjJarulekOsszeg = Szamfejtes.Nyugdijjarulek(this.szDB.NyugdijJarulekAlap).Kerekit();

            decimal HazasKedvIgenybeNemVettErteke, EltartottKedvIgenybeNemVettErteke;
            this.szDB.HazasKedvezmenyErteke = this.ElsoHazasokKedvezmenye(out HazasKedvIgenybeNemVettErteke).Kerekit();
            this.szDB.HazasKedvIgenybeNemVettErteke = HazasKedvIgenybeNemVettErteke.Kerekit();
            this.szDB.EltartottKedvezmenyErteke = this.EltartottKedv(out EltartottKedvIgenybeNemVettErteke).Kerekit();
            this.szDB.EltartottKedvIgenybeNemVettErteke = EltartottKedvIgenybeNemVettErteke.Kerekit();

            // Skipped when SzakmunkasTanuloAdomentesOsszegSZJAKezi is true, so a manually entered
            // amount stays. The base passed in excludes EgyebJuttatasokDijaAdoAlap.
            if (this.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi == null || this.szDB.SzakmunkasTanuloAdomentesOsszegSZJAKezi == false)
                this.szDB.SzakmunkasTanuloAdomentesOsszegSZJA = this.SzakmunkasTanuloAdomentesOsszeg(OsszevontAdoAlap-this.szDB.EgyebJuttatasokDijaAdoAlap).Kerekit();

            this.szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA = this.HallgatoiMunkSzerzAdomentesOsszegSZJA(OsszevontAdoAlap).Kerekit();

            // Subtracts both allowances and both exemptions from the stored base. Example: 400000
            // - 0 - 50000 - 0 - 0 = 350000.
            this.szDB.SZJAAlap = this.szDB.OsszevontAdoAlap - this.szDB.HazasKedvezmenyErteke - this.szDB.EltartottKedvezmenyErteke - this.szDB.SzakmunkasTanuloAdomentesOsszegSZJA - this.szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA;

            // Only a true flag zeroes the base; null or false leaves it.
            if (this.szDB.FejlesztoFoglalkoztatas == true)
                this.szDB.SZJAAlap = 0;

            this.szDB.SZJAMerteke = this.SZJA(this.szDB.SZJAAlap).Kerekit();
            // Uses SZJAAlap after the FejlesztoFoglalkoztatas override but before the NemN reset
            // below, so these two fields are not cleared by that reset.
            this.szDB.SzochjMunkaltatoSzakmunkasTanuloAlap = this.SzochjMunkaltatoSzakmunkasTanuloAlap(this.szDB.SZJAAlap).Kerekit();
            this.szDB.SzochjMunkaltatoSzakmunkasTanuloOsszeg = this.SzochjMunkaltatoSzakmunkasTanulo(this.szDB.SzochjMunkaltatoSzakmunkasTanuloAlap).Kerekit();
            this.szDB.SzemelyiKedvMerteke = this.SzemleyiKedvezmeny().Kerekit();
            // The personal allowance is subtracted from the tax and the result is floored at zero.
            // Example: 50000 - 70000 gives -20000, which becomes 0.
            this.szDB.SZJAMerteke -= this.szDB.SzemelyiKedvMerteke;

            if (this.szDB.SZJAMerteke < 0)
                this.szDB.SZJAMerteke = 0;

            // NemN clears the SZJA base, the tax and every allowance field after they were
            // computed. The contribution fields computed earlier are left as they are.
            if (this.szDB.SZJAElolegLevonasModja == Allando.SZJAFizetesModja.NemN)
            {
                this.szDB.SZJAAlap = 0;
                this.szDB.SZJAMerteke = 0;
                this.szDB.OsszevontAdoAlap = 0;
                this.szDB.HazasKedvezmenyErteke = 0;
                this.szDB.HazasKedvIgenybeNemVettErteke = 0;
                this.szDB.EltartottKedvezmenyErteke = 0;
                this.szDB.EltartottKedvIgenybeNemVettErteke = 0;
                this.szDB.SzakmunkasTanuloAdomentesOsszegSZJA = 0;
                this.szDB.HallgatoiMunkSzerzAdomentesOsszegSZJA = 0;
                this.szDB.SzemelyiKedvMerteke = 0;
            }

            // Stored in a local because it is added to the payable amount further down.
            decimal TBEllatasokJarulekaiTipusonkent = this.TBEllatasokJarulekaiTipusonkent();

            this.szDB.MunkaeroPiaciJarulekAlap = this.MunkaeropiaciJarulekAlap().Kerekit();
            this.szDB.MunkaeroPiaciJarulekOsszeg = this.MunkaeroPiaciJarulek(this.szDB.MunkaeroPiaciJarulekAlap).Kerekit();

            // SzochjMaganszemelyOsszeg is zeroed before SzocialisHozzajarulasAdo runs.
            this.szDB.SzochjMaganszemelyOsszeg = 0;
            decimal SzocHoAdoAlap, SzociHoAdoBruttoAlap, KedvBer;
            this.szDB.SzocHoOsszeg = this.SzocialisHozzajarulasAdo(out SzocHoAdoAlap, out SzociHoAdoBruttoAlap, out KedvBer).Kerekit();
            this.szDB.SzocHoAdoAlap = SzocHoAdoAlap.Kerekit();
            this.szDB.SzocHoAdoBruttoAlap = SzociHoAdoBruttoAlap.Kerekit();
            this.szDB.SzocHoKedvezmeny = KedvBer.Kerekit();
            
            
            this.szDB.TBJA56BiztFoglJarulekAlap = this.TBJ56ABiztFogljarulekAlap().KerekitNull();
            this.szDB.TBJA56BiztFoglJarulekOsszeg = this.TBJ56ABiztKotJogvJarulek(this.szDB.TBJA56BiztFoglJarulekAlap).KerekitNull();

            decimal? SzakkepzesiJarulekAlap, SzakkepzesiEVASJarulekAlap, SzakkepzesiKedvOsszesOsszeg;
            // Receives the SzocHo base and gross base stored just above, so those assignments must
            // come first.
            this.szDB.SzakkepzesiJarulekOsszeg = this.SzakkepzesiHozzajarulas(out SzakkepzesiJarulekAlap, out SzakkepzesiEVASJarulekAlap, out SzakkepzesiKedvOsszesOsszeg, this.szDB.SzocHoAdoAlap, this.szDB.SzocHoAdoBruttoAlap).KerekitNull();
            this.szDB.SzakkepzesiJarulekAlap = SzakkepzesiJarulekAlap.KerekitNull();
            this.szDB.SzakkepzesiEVAsJarulekAlap = SzakkepzesiEVASJarulekAlap.KerekitNull();
            this.szDB.SzakkepzesiKedvOsszesOsszeg = SzakkepzesiKedvOsszesOsszeg.KerekitNull();
            // Payable before deductions = OsszesBruttoBer + TBEllatasokJarulekaiTipusonkent -
            // MaganszemelytTerheloJarulekok. This value is kept in KifizetendoLevonasElott and
            // passed to the second deduction pass.
            this.szDB.KifizetedoOsszeg = this.OsszesBruttoBer() + TBEllatasokJarulekaiTipusonkent - this.MaganszemelytTerheloJarulekok();
            KifizetendoLevonasElott = this.szDB.KifizetedoOsszeg;
            // Second deduction pass, called with false, the gross total, the gross total net of
            // contributions, and the payable amount before deductions.
            this.LevonasokSzamitasa(false, OsszesBruttoBer(), this.OsszesBruttoBer() - this.MaganszemelytTerheloJarulekok(), KifizetendoLevonasElott);
            // The out AdoAlap value from this pass updates only the local variable;
            // szDB.LevonasokDijaAdoAlap keeps the first-pass amount.
            this.LevonasokDija(out LevonasokDijaAdoAlap, out LevonasokDijaNemAdoAlap);
            this.szDB.LevonasokDijaNemAdoAlap = LevonasokDijaNemAdoAlap.Kerekit();
            // Final payable subtracts the second-pass NemAdoAlap deductions and the first-pass
            // AdoAlap deductions.
            this.szDB.KifizetedoOsszeg = (this.szDB.KifizetedoOsszeg - this.szDB.LevonasokDijaNemAdoAlap - this.szDB.LevonasokDijaAdoAlap).KerekitNull();

            decimal SZJAMBK, SzochjMBK, KIVAMBK, SZJAMNBK, SzochjMNBK, KIVAMNBK;
            this.NemPenzbeliJutJarulek(out SZJAMBK, out SzochjMBK, out KIVAMBK, out SZJAMNBK, out SzochjMNBK, out KIVAMNBK);

            this.szDB.SZJAMunkaltatoBerenKivuli = SZJAMBK.Kerekit();
            this.szDB.SzochjMunkaltatoBerenKivuliOsszeg = SzochjMBK.Kerekit();
            this.szDB.KIVAMunkaltatoBerenKivuliOsszeg = KIVAMBK.Kerekit();
            this.szDB.SZJAMunkaltatoNemBerenKivuli = SZJAMNBK.Kerekit();
            this.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg = SzochjMNBK.Kerekit();
            this.szDB.KIVAMunkaltatoNEMBerenKivuliOsszeg = KIVAMNBK.Kerekit();

            decimal? SzochjMunkaltatoBerenKivuliOsszegElp;
            // Adds the difference to the already stored NEM amount, and keeps the out value in its
            // own field.
            this.szDB.SzochjMunkaltatoNEMBerenKivuliOsszeg += this.BerenkKivuliSzochjKulonbozet(out SzochjMunkaltatoBerenKivuliOsszegElp);
            this.szDB.HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = SzochjMunkaltatoBerenKivuliOsszegElp;

            decimal NugdijJarulekAlapFelszDij, NugdijJarulekOsszegFelszDij;
            this.FelszolgalasiDijJarulek(out NugdijJarulekAlapFelszDij, out NugdijJarulekOsszegFelszDij); ;
            this.szDB.NugdijJarulekAlapFelszDij = NugdijJarulekAlapFelszDij.Kerekit();
            this.szDB.NugdijJarulekOsszegFelszDij = NugdijJarulekOsszegFelszDij.Kerekit();

            decimal? KIVAMBKSzemely, KIVAMNBKSzemely;
            // The KIVA base adds NugdijJarulekAlapFelszDij, so FelszolgalasiDijJarulek must run
            // before this call. KIVAAlap comes from the first out value.
            this.szDB.KIVAAdoOsszeg = this.KIVASzemelyes(out KIVAMBKSzemely, out KIVAMNBKSzemely, this.szDB.NyugdijJarulekAlap + this.szDB.NugdijJarulekAlapFelszDij, this.szDB.TermEgeszsegBiztJarulekAlap).KerekitNull();
            this.szDB.KIVAAlap = KIVAMBKSzemely.KerekitNull();

            this.TeljesReszValtasElsoIdoszakArany();

            // SZABTENYL is recomputed from the record's own leave, entry and exit fields on every
            // run.
            this.szDB.JOGVISZONY.SZABTENYL = Segedeszkoz.IdoaranyosSzabadsag(
                    this.szDB.JOGVISZONY,
                    this.szDB.JOGVISZONY.ALAPSZAB,
                    this.szDB.JOGVISZONY.SZABGYER,
                    this.szDB.JOGVISZONY.SzabadsagEgyebAranyositando,
                    this.szDB.JOGVISZONY.SZABELEV,
                    this.szDB.JOGVISZONY.SZABEGY,
                    this.szDB.JOGVISZONY.BELEPES,
                    this.szDB.JOGVISZONY.KILEPES
                    );

            // Runs last, once KifizetedoOsszeg is final.
            this.LevonasSzetosztas();

            return true;
        }


        /// <summary>
        /// Refreshes both absence calendars and counts M and U days. Where NaptipusNaptar holds
        /// "0", the character at the same index of the company calendar is used instead. Throws
        /// when the company has no NAPTAR for honap.
        /// </summary>
        public void MunkaEsUnnepnapokSzemelyesNaptarbol()
        {
            this.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet);
            this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);

            NAPTAR n = this.szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(x => x.HONAP == this.honap);
            if (n == null)
                throw new Exception("Nincs céges naptár!");
            // The string is indexed up to NaptipusNaptar.MaxNapok - 1, so it must be at least that
            // long.
            string s = NaptarForm.NaptarStringbe(n);

            int Napokszama = 0;
            int Unnepnapokszama = 0;
            int munkanapokszama = 0;
            for (int i = 0; i < NaptipusNaptar.MaxNapok; i++)
            {
                // A personal entry other than "0" takes precedence over the company day.
                string napstat = NaptipusNaptar.Napok[i] == "0" ? s[i].ToString() : NaptipusNaptar.Napok[i];

                if (napstat == "M" || napstat == "U")
                {
                    Napokszama++;

                    if (napstat == "U")
                        Unnepnapokszama++;

                    // munkanapokszama counts only days taken from the company calendar, while
                    // Napokszama counts all of them.
                    if (NaptipusNaptar.Napok[i] == "0")
                        munkanapokszama++;
                }
            }

            this.szDB.MunkaEsUnnepnapokSzamaSzemelyes = Napokszama;
            this.szDB.NaptariUnnepnapokSzamaSzemelyes = Unnepnapokszama;
            
            TDijTipus TDijTipus = MilyenTDijTipusu();

            // For these three TDijTipus values holidays count as work days; otherwise they are
            // removed. Example: 21 M/U days with 2 U gives 19, and the company-sourced count also
            // drops by 2.
            if (TDijTipus == TDijTipus.Oraber_EgyediNaptar4 || TDijTipus == TDijTipus.Oraber_NEMEgyediNaptar2 || TDijTipus == TDijTipus.Oraber_NMunkKeret6)
            {
                this.szDB.MunkanapokSzamaSzemelyes = Napokszama;
            }
            else
            {
                this.szDB.MunkanapokSzamaSzemelyes = Napokszama - Unnepnapokszama;
                munkanapokszama -= Unnepnapokszama;
            }

            // For these apprentices: MunkanapokSzamaSzemelyes + SzakmKiesoMunkanapSzama -
            // company-sourced days. Example: 20 days, 0 holidays, 15 of them company-sourced and 3
            // kieso days gives 20 + 3 - 15 = 8.
            if (this.szDB.FOGJEL == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3 && this.szDB.SzakmTanJarulekFizMod != Allando.SzakmunkasTanJarulekFiz.NemBiztositott3 && this.szDB.SzakmKiesoMunkanapSzama !=null)
            {
                this.szDB.MunkanapokSzamaSzemelyes += (decimal)(this.szDB.SzakmKiesoMunkanapSzama ?? 0);
                this.szDB.MunkanapokSzamaSzemelyes = this.szDB.MunkanapokSzamaSzemelyes - munkanapokszama;
            }
        }

        /// <summary>
        /// Same counting as above, but only over the company calendar. Throws when the month has no
        /// NAPTAR.
        /// </summary>
        public void MunkaEsUnnepnapokCegesNaptarbol()
        {
            NAPTAR n = this.szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(x => x.HONAP == this.honap);
            if (n == null)
                throw new Exception("Nincs céges naptár!");
            string s = NaptarForm.NaptarStringbe(n);

            int MunkaEsUnn = 0;
            int UnnapokSzama = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i].ToString() != "M" && s[i].ToString() != "U")
                    continue;

                MunkaEsUnn++;

                if (s[i].ToString() == "U")
                    UnnapokSzama++;
            }
            this.szDB.MunkaEsUnnepnapokSzamaCeges = MunkaEsUnn;
            this.szDB.NaptariUnnepnapokSzamaCeges = UnnapokSzama;

            TDijTipus TDijTipus = MilyenTDijTipusu();

            // Hourly types, and Kozfoglalkoztatott4 with KozfoglMunkszunDijazas true, keep
            // holidays in the count. Example: 22 M/U days with 1 U stores 22 here, and 21 for the
            // other types.
            if (TDijTipus == TDijTipus.Oraber_EgyediNaptar4 || TDijTipus == TDijTipus.Oraber_NEMEgyediNaptar2 || TDijTipus == TDijTipus.Oraber_NMunkKeret6 || (this.szDB.KozfoglMunkszunDijazas == true && this.szDB.FOGJEL==Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4))
            {
                this.szDB.MunkanapokSzamaCeges = MunkaEsUnn;
                return;
            }

            this.szDB.MunkanapokSzamaCeges = MunkaEsUnn - UnnapokSzama;

        }

        /// <summary>
        /// Static variant that reads Adatbazis.DB.vallalat instead of the employment's company. It
        /// returns 0 instead of throwing when the company or the month's calendar is missing, and
        /// it never subtracts holidays.
        /// </summary>
        public static decimal MunkaEsUnnepnapokCegesNaptarbol(int Honap)
        {
            if (Adatbazis.DB.vallalat == null)
                return 0;

            NAPTAR n = Adatbazis.DB.vallalat.NAPTAR.FirstOrDefault(x => x.HONAP == Honap);
            if (n == null)
                return 0;
            string s = NaptarForm.NaptarStringbe(n);

            int MunkaEsUnn = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i].ToString() != "M" && s[i].ToString() != "U")
                    continue;

                MunkaEsUnn++;
            }
            return MunkaEsUnn;
        }


        /// <summary>
        /// Counts every non-empty entry of the refreshed unpaid-absence array, whatever the day
        /// type.
        /// </summary>
        protected int NemFizetettTavolletNapokSzama()
        {
            int Napokszama = 0;
            this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);

            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
            {

                if (NemFizetettTavolletNaptar.Napok[i] != "")
                    Napokszama++;
            }

            return Napokszama;
        }

    
        /// <summary>
        /// Narrows the range to the payroll period first. Days are taken as indices into one
        /// month's array, so both dates must fall in that month. Example: 3rd to 10th checks
        /// indices 2 to 9; a start after the end checks nothing and returns 0.
        /// </summary>
        protected int NemFizetettTavolletNapokSzama(DateTime tol, DateTime ig)
        {

            tol = Segedeszkoz.Kesobbi(this.SzamfejtesKezdet, tol);
            ig = Segedeszkoz.Korabbi(this.SzamfejtesVeg, ig);

            int Napokszama = 0;
            this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);

            for (int i = tol.Day - 1; i <= ig.Day - 1; i++)
            {

                if (NemFizetettTavolletNaptar.Napok[i] != "")
                    Napokszama++;
            }

            return Napokszama;

        }

        /// <summary>
        /// Counts only unpaid-absence days whose personal day type is literally M or U. Entries
        /// holding "0" are not resolved against the company calendar here.
        /// </summary>
        protected int NemFizetettTavolletNapokSzamaAmiMunkanapEsUnnSzemelyesNaptarban()
        {
            int Napokszama = 0;
            this.NaptarFrissit(SzamfejtesNaptar.NemFizetettTavollet);

            for (int i = 0; i < NemFizetettTavolletNaptar.MaxNapok; i++)
            {

                if (NemFizetettTavolletNaptar.Napok[i] != "")
                {
                    if (NaptipusNaptar.Napok[i] == "M" || NaptipusNaptar.Napok[i] == "U")
                        Napokszama++;
                }
            }

            return Napokszama;
        }

        /// <summary>
        /// Counts days marked FELM in the paid-absence array that are also U in the personal
        /// calendar.
        /// </summary>
        protected int FelmentesiIdoreEsoUnnepnapok()
        {
            int Napokszama = 0;
            this.NaptarFrissit(SzamfejtesNaptar.FizetettTavollet);

            for (int i = 0; i < FizetettTavolletNaptar.MaxNapok; i++)
            {

                if (FizetettTavolletNaptar.Napok[i] == "FELM" && NaptipusNaptar.Napok[i] == "U")
                    Napokszama++;
            }

            return Napokszama;
        }

        /// <summary>
        /// Counts company M/U days outside the SzamfejtesKezdet to SzamfejtesVeg day range.
        /// Example: in a 31-day month with a period from the 10th to the 31st, only days 1 to 9 are
        /// checked. Throws when the month has no calendar.
        /// </summary>
        public decimal KiesoNapokSzamaAmiMunkanapUnnepnapCegesNaptarban()
        {
            NAPTAR n = this.szDB.JOGVISZONY.SZEMELY.VALLAL.NAPTAR.FirstOrDefault(x => x.HONAP == this.honap);
            if (n == null)
                throw new Exception("Nincs céges naptár!");
            string s = NaptarForm.NaptarStringbe(n);

            int Napokszama = 0;

            for (int i = 0; i < Segedeszkoz.HonapVege(this.honap).Day; i++)
            {
                if (i + 1 < this.SzamfejtesKezdet.Day || i + 1 > this.SzamfejtesVeg.Day)
                {
                    if (s[i].ToString() == "M" || s[i].ToString() == "U")
                        Napokszama++;
                }

            }

            return Napokszama;
        }
    }
}
