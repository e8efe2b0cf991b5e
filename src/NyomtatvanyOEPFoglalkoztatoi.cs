/*
 * Fills the employer's certificate form for one legal relationship. Letrehoz creates one
 * dictionary and one form, sets the header, then runs the four page methods in order on the same
 * dictionary. Only afterwards does NyomtatvanybaFeltolt validate every entry and move the filled
 * ones into the form, so a later page can still overwrite a value set earlier. The page methods
 * read the person, company, legal relationship, payroll records and certificate type from
 * inherited members, and each returns the running error count. Letrehoz then saves the database
 * and returns the number of errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassExtensions;

namespace Ber
{
    class NyomtatvanyOEPFoglalkoztatoi : NyomtatvanyOEPAlap
    {

        public NyomtatvanyOEPFoglalkoztatoi(JOGVISZONY jogviszony, string tipus)
            : base(jogviszony, tipus)
        {
        }

        public override int Letrehoz()
        {
            NyomtatvanyElemDictionary ny = new NyomtatvanyElemDictionary("OEP_foglalkoztatoi_ig",this);
            nyomtatvany nyo = new nyomtatvany();
            // The form joins the list before it is filled; LemezreMent later serializes the list.
            nyomtatvanyLista.Add(nyo);
            FejlecKitoltes(nyo);

            LetrehozFoLap01(ny);
            LetrehozFoLap02(ny);
            LetrehozFoLap03(ny);
            LetrehozPotlap(ny);

            // Runs after all pages so that validation sees the final values.
            NyomtatvanybaFeltolt(ref nyo, ref ny);
            Adatbazis.DB.SaveDB(true, true, false);
            return hibaLista.Count();
        }

        /// <summary>
        /// The header identifies the form and its layout. The taxpayer name is the person's current
        /// full name.
        /// </summary>
        private void FejlecKitoltes(nyomtatvany ny)
        {
            ny.nyomtatvanyinformacio = new nyomtatvanyinformacio();
            ny.nyomtatvanyinformacio.nyomtatvanyazonosito = "ONYFEBPENZ_MAK_fogl_ig";
            ny.nyomtatvanyinformacio.nyomtatvanyverzio = "3.2";
            ny.nyomtatvanyinformacio.adozo = new adozo();
            ny.nyomtatvanyinformacio.adozo.nev = Segedeszkoz.TeljesNev(szemely ,Segedeszkoz.NevTipus.Mostani);
        }

        /// <summary>
        /// Első foglalkoztatói keresőigazolás lap feltöltése
        /// </summary>
        public int LetrehozFoLap01(NyomtatvanyElemDictionary ny)
        {
            // First page: certificate type, kind of legal relationship, personal and company data,
            // insurance period and weekly hours.
            ny["ellatas_tipus"].Value = OEPIgazolasTipus;

            // The relationship text is chosen from the employment character. Ostermelo_Vallakozo1
            // counts as a partnership member only if the person's own enterprise type is Tarsas1;
            // otherwise it falls through to the generic text.
            if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Alkalmazott2)
            {
                ny["jogviszony_tipusa"].Value = "Határozatlan idejű munkaviszonyban áll";
            }
            else if(Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Kozfoglalkoztatott4)
            {
                ny["jogviszony_tipusa"].Value = "Közszolgálati jogviszonyban áll";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                && Jogviszony.SZEMELY.VALLAL.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                ny["jogviszony_tipusa"].Value = "Társas vállalkozás tagja";
            }
            else if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.SzakmunkasTanulo3)
            {
                ny["jogviszony_tipusa"].Value = "Tanulószerződés alapján szakképző iskolai tanulmányokat folytató tanuló";
            }
            else if(Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Bedolgozo7)
            {
                ny["jogviszony_tipusa"].Value = "Bedolgozó";
            }
            else
            {
                ny["jogviszony_tipusa"].Value = "Munkavégzésre irányuló egyéb jogviszonyban áll";
            }

            ny["elektron_be"].Value = "X";
            ny["teljes_nev"].Value = Segedeszkoz.TeljesNev(szemely , Segedeszkoz.NevTipus.Mostani);
            ny["taj"].Value = szemely.TAJ;
            // A missing birth date is formatted from DateTime.MinValue rather than left empty.
            ny["szul_ido"].Value = datumforma(szemely.SZULIDO ?? DateTime.MinValue);
            ny["adoazonosito"].Value = szemely.ADOAZON;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["helyseg"].Value = szemely.HELYSEG;
            ny["irszam"].Value = szemely.IRSZAM;
            ny["utca"].Value = szemely.KOZTNEV;
            ny["kozterulet_jelleg"].Value = szemely.KOZTER;
            ny["hazszam"].Value = szemely.HAZSZAM;
            ny["epulet"].Value = szemely.EPULET;
            ny["lepcso"].Value = szemely.LEPCSO;
            ny["emelet"].Value = szemely.EMELET;
            ny["ajto"].Value = szemely.AJTO;

            // Bank transfer applies only when the payment mode is Atutalas2 and an account number
            // is present. Otherwise the home address is copied into the postal payment address
            // fields.
            if (Jogviszony.BERFIZMOD == Allando.BerfizetesModja.Atutalas2 && szemely.BANKSZ != "")
            {
                ny["utalassal_keri"].Value = "X";
                // Padding with 24 zeros keeps the 8- and 16-character cuts in range for short
                // numbers. A 16-digit account 1111111122222222 gives 11111111 and
                // 2222222200000000.
                string bszsz = szemely.BANKSZ + "000000000000000000000000";
                ny["bankszamlaszam_elso_r"].Value = bszsz.Left(8);
                ny["bankszamlaszam_masodik_harm_r"].Value = bszsz.Substring (8,16);
            }
            else
            {
                ny["utalassal_keri"].Value = "";
                ny["helyseg_foly"].Value = szemely.HELYSEG;
                ny["irszam_foly"].Value = szemely.IRSZAM;
                ny["utca_foly"].Value = szemely.KOZTNEV;
                ny["kozterulet_jelleg_foly"].Value = szemely.KOZTER;
                ny["hazszam_foly"].Value = szemely.HAZSZAM;
                ny["epulet_foly"].Value = szemely.EPULET;
                ny["lepcso_foly"].Value = szemely.LEPCSO;
                ny["emelet_foly"].Value = szemely.EMELET;
                ny["ajto_foly"].Value = szemely.AJTO;
            }
            ny["vallalat_nev"].Value = vallalat.VNEV;
            ny["adoszam"].Value = vallalat.ADOSZAM;
            ny["szekhely_helyeseg"].Value = vallalat.HELYSEG;
            ny["szekhely_iranyitoszam"].Value = vallalat.IRSZAM;
            ny["szekhely_utca"].Value = vallalat.UTCA;
            ny["szekhely_kozter_jelleg"].Value = vallalat.KOZTER;
            ny["szekhely_hazszam"].Value = vallalat.HAZSZAM;
            ny["szekhely_epulet"].Value = vallalat.EPULET;
            ny["szekhely_lepcsohaz"].Value = vallalat.LEPCSO;
            ny["szekhely_emelet"].Value = vallalat.EMELET;
            ny["szekhely_ajto"].Value = vallalat.AJTO;

            ny["bizt_jogv_kezdet"].Value = datumforma(Jogviszony.BELEPES ?? DateTime.MinValue);
            // With no exit date the end field stays unset and is left out of the form.
            if (Jogviszony.KILEPES != null)
                ny["bizt_jogv_vege"].Value = datumforma(Jogviszony.KILEPES);

            #region HeltAdatok
            // Heti munkaidő elvileg. de elég ha a mindenkori aktuális munkaidő
            // szerepel a szoftverben. Ez az elvárt kitöltés
            if (Jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                || Adatbazis.DB.vallalat.VTIPUS != Allando.VallalkozasTipusa.Tarsas1)
            {
                // Skipped only when the employment character is Ostermelo_Vallakozo1 and the
                // company's enterprise type is Tarsas1; here the company is checked, unlike the
                // relationship text above. Takes the hours of the working-time interval with the
                // latest end, joined for the current payroll date.
                ny["heti_munkaora"].ValueD = Segedeszkoz.OsszefuzMunkaido(Jogviszony, Globalis.AktualisSzamfejtesiDatum, Globalis.AktualisSzamfejtesiDatum, false).OrderBy(m => m.Veg).Last().Ertek;
            }
            #endregion

            if (Jogviszony.GYEDMelletiMunkavegzes)
            {
                ny["gyed_mellett_kezdet"].Value = datumforma(Jogviszony.GYEDMelletiMunkavegzesDatumTol);
            }

            return hibaLista.Count;
        }

        public int LetrehozFoLap02(NyomtatvanyElemDictionary ny)
        {
            // Second page: name, TAJ number and total sick-leave days.
            ny["teljes_nev_2"].Value = Segedeszkoz.TeljesNev(szemely , Segedeszkoz.NevTipus.Mostani);
            ny["taj_2"].Value = szemely.TAJ;
            // Absences with the Betegseg16 code across all payroll records in szamfejtesek.
            var q = (from s in szamfejtesek
                     from t in s.SZTAVOL
                     where t.TAVOK.TAVOKAZ == Allando.TavollletiKod.Betegseg16
                     select t);
            // The nullable sum gives 0 when there is no such absence, and ValueD_Ures then leaves
            // the field empty instead of printing 0.
            ny["tp_bszmnap"].ValueD_Ures = (q.Sum(b => (decimal?)b.NapokSzama) ?? 0).Kerekit();

            // Marked only for a BTP certificate with the Nyugdijas3 employment mode.
            if (OEPIgazolasTipus == Allando.OEPIgazolasTipus.BTP
                && Jogviszony.FOGMOD == Allando.FoglalkoztatasModja.Nyugdijas3)
            {
                ny["baleset_kieg"].Value = "X";
            }

            return hibaLista.Count;
        }

        public int LetrehozFoLap03(NyomtatvanyElemDictionary ny)
        {
            // Third page: tax allowances, up to four dependants, and the place and date of issue.
            ny["teljes_nev_3"].Value = Segedeszkoz.TeljesNev(szemely , Segedeszkoz.NevTipus.Mostani);
            ny["taj_3"].Value = szemely.TAJ;
            ny["elsohazasok_kedvezmeny"].Value = Jogviszony.JarHazasKedvezmeny ? "X" : "";
            // Compared with true, so a null value counts as not entitled.
            ny["szemelyi_kedvezmeny"].Value = (Jogviszony.JarSzemelyiKedv == true) ? "X" : "";
            ny["csaladi_kedvezemny"].Value = Jogviszony.KedvezEltartottakSzama > 0 ? "X" : "";
            ny["eltartottak_szama"].ValueD = Jogviszony.EltartottakSzama;
            ny["kedv_eltartottak_szama"].ValueD = Jogviszony.KedvezEltartottakSzama;
            decimal x;
            // The maximum family allowance comes back through the out parameter.
            Szamfejtes.CsaladiKedvezmenyMaximuma(out x, Jogviszony);
            ny["csaladi_kedv_osszege"].ValueD = x;

            int sz = 1;
            // Only dependants recorded for the current month are used, with field suffixes 1 to 4.
            // The fifth and later ones are skipped without an error.
            foreach (JOGEltartott el in Jogviszony.JOGEltartott.Where(el=>el.Honap== Globalis.AktualisHonapInt))
            {
                if (sz > 4)
                    break;

                ny["eltartott" + sz].Value = (el.Tipus == Allando.EltartottTipus.Kedvezmenyezett1) ? "X" : "";
                ny["eltartott_nev" + sz].Value = Segedeszkoz.TeljesNevEltarott(el.ELTARTOTT , Segedeszkoz.NevTipus.Mostani);
                ny["eltartott_adoazon" + sz].Value = el.ELTARTOTT.ADOAZON;
                sz++;
            }
            ny["kelthely"].Value = vallalat.HELYSEG;
            // The issue date is the current payroll date.
            ny["keltido"].Value = datumforma(Globalis.AktualisSzamfejtesiDatum);
            ny["ugyintezo_neve"].Value = vallalat.UGYINT;
            ny["ugyintezo_telefonszama"].Value = vallalat.TELEFON;
            return hibaLista.Count;
        }

        /// <summary>
        /// A potlap feltolteset kulon idoszakok lefuttatasa csak, ha tp,gyap,gyed,btp,cseda esetében
        /// </summary>
        public int LetrehozPotlap(NyomtatvanyElemDictionary ny)
        {
            // Passed unchanged to the absence-pay calculation below.
            int hetFelyezesDb = 1;

            // The supplementary page is filled only for Tappenz, Gyap, GYED, BTP and CSED
            // certificates; for others it returns at once.
            if (OEPIgazolasTipus != Allando.OEPIgazolasTipus.Tappenz
                && OEPIgazolasTipus != Allando.OEPIgazolasTipus.Gyap
                && OEPIgazolasTipus != Allando.OEPIgazolasTipus.GYED
                && OEPIgazolasTipus != Allando.OEPIgazolasTipus.BTP
                && OEPIgazolasTipus != Allando.OEPIgazolasTipus.CSED)
            {
                return hibaLista.Count;
            }

            ny["csnev_potlap"].Value = Segedeszkoz.TeljesNev(szemely , Segedeszkoz.NevTipus.Mostani);
            ny["taj_potlap"].Value = szemely.TAJ;

            // Sick-leave absences are ordered by payroll month and then start day, so rows follow
            // time within the year.
            List<SZTAVOL> tavollt = (from s in szamfejtesek
                                     from t in s.SZTAVOL
                                     where t.TAVOK.TAVOKAZ == Allando.TavollletiKod.Betegseg16
                                     orderby t.SZAMFEJT.IDOSZAK, t.TOL
                                     select t).ToList();

            // At most 10 rows are filled. Each date is built from the payroll year, the record's
            // month and the absence's day, using day 1 when the day is missing. For example, month
            // 3 with TOL 5 and IG 9 gives days 5 and 9 of the third month.
            for (int i = 0; i < tavollt.Count() && i < 10; i++)
            {
                ny["pot1_bkezd" + (i + 1)].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, tavollt[i].SZAMFEJT.IDOSZAK, tavollt[i].TOL ?? 1));
                ny["pot1_bvege" + (i + 1)].Value = datumforma(new DateTime(Globalis.SzamfejtesiEvInt, tavollt[i].SZAMFEJT.IDOSZAK, tavollt[i].IG ?? 1));
            }

            int hetIgazolasDb = 0;
            // Periods without income are taken in start order. 40 rows fit; the 41st adds an error
            // and stops the loop. The OEP-specific reason code is used unless it is empty, in
            // which case the plain one is used.
            foreach (OEPIgazolas.JovNemEllatott e in JovElNemlatottAdatok.OrderBy(e => e.DatumTolDatum))
            {
                hetIgazolasDb++;
                if (hetIgazolasDb == 41)
                {
                    HibaLista.Add("Betelt a jövedelemmel el nem látott időszakok számára fenntartott hely!");
                    break;
                }
                ny["pot1_hkezd" + hetIgazolasDb].Value = datumforma(e.DatumTolDatum);
                ny["pot1_hvege" + hetIgazolasDb].Value = datumforma(e.DatumIgDatum);
                ny["pot1_hok" + hetIgazolasDb].Value = e.JogcimOEP == "" ? e.Jogcim : e.JogcimOEP;
            }

            // The contractual income is a fixed amount for Ostermelo_Vallakozo1 in a Tarsas1
            // company, a calculation for employee types and 0 otherwise. ValueD writes 0 as a
            // number, not as empty.
            decimal s1 = 0;
            if (Jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1
                && Adatbazis.DB.vallalat.VTIPUS == Allando.VallalkozasTipusa.Tarsas1)
            {
                s1 = 223500.0m;
            }
            else if (Szamfejtes.TipusJellegbol(Jogviszony.FoglalkozasJellege) == Szamfejtes.Tipus.Alkalmazott)
            {
                decimal tavollttiOra = 0;
                decimal napokSzama = 0;
                // The calculation runs on a transient payroll record inside a transaction. The
                // transaction is rolled back and the data context reset on both success and
                // failure, so its database work is not committed.
                using (var tran = Adatbazis.DB.PellaLorBer.Connection.BeginTransaction(Adatbazis.DB.TransactionIsolationLevel))
                {
                    try
                    {
                        SZAMFEJT szf = new SZAMFEJT() { JOGAZON = Jogviszony.JOGAZON, GyorsVAzon = Globalis.AktualisVAzon, JOGVISZONY = Jogviszony };
                        SzamfejtesAlkalmazott sa = new SzamfejtesAlkalmazott(szf, (short)Globalis.AktualisHonapInt, false);
                        tavollttiOra = sa.TavolletiDij(null, hetFelyezesDb, 17); /// Egyéb időszak
                        // Company working days times daily working hours. Multiplied by the
                        // absence-pay value, this gives the amount.
                        napokSzama = szf.MunkanapokSzamaCeges * sa.NapiMunkaido();
                        tran.Rollback();
                        Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    }
                    catch (Exception ex)
                    {
                        // A failure is recorded as an error and not rethrown, and s1 is then
                        // computed from whatever values were already set.
                        log.Error("Szerződéses jövedelem számítása sikertelen", ex);
                        HibaLista.Add("A szerződéses jövedelem számítása sikertelen: " + ex.Message);
                        tran.Rollback();
                        Adatbazis.DB.AdatbazisContextReset(ref Adatbazis.DB.PellaLorBer, true);
                    }
                }
                s1 = tavollttiOra * napokSzama;
            }
            ny["szerzodeses_jovedelem"].ValueD = s1;

            #region KATA nyilatkozat feltoltese a potlapra
            // The KATA declaration is filled only for KATA4 with the higher-tax choice.
            // Previous-year months whose regular contribution base equals the constant are marked,
            // then current-year payroll months whose KATA amount equals the other constant, each
            // through month-suffixed fields.
            if (Jogviszony.EVSZJAMOD == Allando.EgyeniSZJAFizetesModja.KATA4 && Jogviszony.KATAMagasabbAdoValasztasa)
            {
                ny["kata_ev1"].Value = (Globalis.SzamfejtesiEvInt - 1).ToString();
                foreach (var el in Jogviszony.EGBiztJarulekElozoEv)
                {
                    if (el.RendszeresJarulekAlap == 136250)
                    {
                        ny["kata_emelt" + el.Ho].Value = "X";
                    }
                }
                ny["kata_ev2"].Value = Globalis.SzamfejtesiEvInt.ToString();
                foreach (SZAMFEJT sz in szamfejtesek)
                {
                    if (sz.KATAOsszeg == 75000)
                    {
                        ny["kata_emeltm" + sz.IDOSZAK].Value = "X";
                    }
                }
            }
            #endregion
            // The count includes errors from earlier pages, since all pages share the list.
            return hibaLista.Count;
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
