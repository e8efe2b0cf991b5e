/*
 * Reads rows from legacy DBF tables under vallalatPath and turns them into entity objects: TB
 * benefit master records, cost centres, persons with their employments, reminders and
 * qualifications. AtveszTBEllatas builds a TBELLATAS only for benefit codes that some tagalk row
 * references, then hands each one to TorzsEllenorzese. TorzsEllenorzese decides how the legacy
 * code maps to a master entry and appends that decision to the shared azonCsereLista, asking the
 * user through a comparison form when needed. AtveszSzemelyek walks the tagalk rows that are
 * ticked in SzemelyGridView, creates or compares the person, builds and checks one employment per
 * row, then calls AtveszSzamfejtesiAdatok. It saves the database and advances the main progress
 * bar after each processed row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Objects.DataClasses;
using System.Data.OleDb;
using System.Data;

using static Ber.Allando;
using ClassExtensions;

namespace Ber
{
    public partial class UgyfelekAtveteleDosbol2018Form : OsForm
    {
        /// <summary>
        /// Codes that no tagalk row references are never taken over. A referenced code is not added
        /// directly either: the record goes to TorzsEllenorzese, which decides how it maps to the
        /// master table.
        /// </summary>
        void AtveszTBEllatas()
        {
            // The list can hold the same code many times, for example when two people both use
            // code 12. Only Contains is called on it, so duplicates cause no extra records.
            List<string> tbellatasKodList = new List<string>();
            foreach (DataRow tagalk in Segedeszkoz.BeolvasDFBTable(vallalatPath, "select ELLKOD1,ELLKOD2,ELLKOD3,ELLKOD4,ELLKOD5,ELLKOD6 FROM tagalk").Rows)
            {
                // Each tagalk row has six fixed benefit slots. Column names are built as ELLKOD1
                // to ELLKOD6.
                for (int i = 1; i <= 6; i++)
                {
                    string ellatasKod = tagalk["ELLKOD" + i].ToString();
                    // A DBNull cell's ToString() gives an empty string, so null and blank slots
                    // are both skipped here.
                    if (ellatasKod != "")
                    {
                        tbellatasKodList.Add(ellatasKod);
                    }
                }
            }

            DataTable tbellatasak = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM TBELL");
            // An empty table is only reported and the method does not return. The loop below then
            // simply does nothing.
            if (tbellatasak.Rows.Count == 0)
            {
                Hibauzenet("Nem lehet megnyitni vagy üres az UJTB TB ellátás tábláját!");
            }
            foreach (DataRow tbellatas in tbellatasak.Rows)
            {
                if (tbellatasKodList.Contains(tbellatas["ELLKOD"].ToString()))
                {
                    TBELLATAS egyTBellatas = new TBELLATAS();
                    // If KonvertalInt returns null, the ?? turns it into 0, so ELLAZON is never
                    // left without a value.
                    egyTBellatas.ELLAZON = KonvertalInt(tbellatas["ELLKOD"].ToString(), "TB ellátás törzs kód", 0) ?? 0;
                    egyTBellatas.ELLNEV = Levag(tbellatas["ELLNEV"].ToString(), "ELLNEV", egyTBellatas);
                    // The flag is true only for the exact text "I". Lowercase "i", an empty cell
                    // or any other value gives false.
                    egyTBellatas.ELLNYJ = tbellatas["ELLNYJ"].ToString() == "I";

                    string szjaModja = tbellatas["ELLADO"].ToString();
                    // An empty mode is rejected even if the allowed list has an entry with an
                    // empty Azon. Any rejected value falls back to Nem0 after a message.
                    if (!new TBellSZJAKoteles().ToList().Any(l => l.Azon == szjaModja) || szjaModja == "")
                    {
                        Hibauzenet("Nem érvényes vagy üres a " + egyTBellatas.ELLAZON.ToString() + " kódú TB ellátás SZJA mód mezője, az alapértelmezett NEM lett beállítva!");
                        szjaModja = Allando.TBellSZJAKoteles.Nem0;
                    }
                    egyTBellatas.ELLADO = szjaModja;

                    egyTBellatas.BEVKOD = Levag(tbellatas["BEVKOD"].ToString(), "BEVKOD", egyTBellatas);

                    int tavokAzonosito = 0;
                    string tavAzonStr = tbellatas["ELLTAVOK"].ToString();
                    // ELLTAVOK is handled in three ways. Empty is kept as empty without a message.
                    // Text that does not parse, or an id missing from the TAVOK table, is reported
                    // and set to empty. A valid id is stored in its int form, so "007" is saved as
                    // "7".
                    if (tavAzonStr == "")
                    {
                        egyTBellatas.TAVOKAZON = "";
                    }
                    else if (!int.TryParse(tavAzonStr, out tavokAzonosito) ||
                             Adatbazis.DB.PellaLorBer.TAVOK.FirstOrDefault(t => t.TAVOKAZ == tavokAzonosito) == null)
                    {
                        Hibauzenet("Nem érvényes a " + egyTBellatas.ELLAZON.ToString() + " kódú TB ellátás távollét azonosító mezője, az alapértelmezett ÜRES lett beállítva!");
                        egyTBellatas.TAVOKAZON = "";
                    }
                    else
                    {
                        egyTBellatas.TAVOKAZON = tavokAzonosito.ToString();
                    }
                    egyTBellatas.EBJHSOR = Levag(tbellatas["EBJHSOR"].ToString(), "EBJHSOR", egyTBellatas);

                    string jellege = tbellatas["TAPPJELL"].ToString();
                    // Unlike the SZJA mode, an empty nature is accepted silently. Only a non-empty
                    // value that is not in TBellTappenzJellege is reported and cleared.
                    if (!new TBellTappenzJellege().ToList().Any(l => l.Azon == jellege) && jellege != "")
                    {
                        Hibauzenet("Nem érvényes a " + egyTBellatas.ELLAZON.ToString() + " kódú TB ellátás jelleg mezője, az alapértelmezett ÜRES lett beállítva!");
                        jellege = "";
                    }
                    egyTBellatas.TAPPJELL = jellege;

                    egyTBellatas.MODDATE = DateTime.Now;
                    egyTBellatas.MODNEV = Globalis.Felhasznalo.Nev;

                    // TorzsTipus.TBellatas tells TorzsEllenorzese and SorOsszehasonlito which code
                    // field to compare. The whole TBELLATAS set is passed as the candidates.
                    TorzsEllenorzese(TorzsTipus.TBellatas, egyTBellatas, Adatbazis.DB.PellaLorBer.TBELLATAS, "TB ellátás");
                }
            }
        }

        /// <summary>
        /// Each KTGHELY row is appended to vallalat.KTGHELY as it is, with no match against
        /// existing entries and no save. The ref caller keeps the company object and its new
        /// children.
        /// </summary>
        void AtveszKoltseghely(ref VALLAL vallalat)
        {
            DataTable tkoltsegHelyek = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM KTGHELY");
            foreach (DataRow ktghely in tkoltsegHelyek.Rows)
            {
                KTGHELY ujLeiro = new KTGHELY();
                ujLeiro.KTGNEV = Levag(ktghely["KTGNEV"].ToString(), "KTGNEV", ujLeiro);
                ujLeiro.Kod = Levag(ktghely["KTGHELY"].ToString(), "KTGHELY", ujLeiro);
                ujLeiro.MODDATE = DateTime.Now;
                ujLeiro.MODNEV = Globalis.Felhasznalo.Nev;
                vallalat.KTGHELY.Add(ujLeiro);
            }
        }

        #region Törzsek

        /// <summary>
        /// The checks run in a fixed order. A stored mapping in TorzsKodSzotar wins first. Next, if
        /// there is no candidate or no exact copy, the record is added or the user decides.
        /// Otherwise the first identical candidate is used. Each path appends at most one AzonCsere
        /// to azonCsereLista.
        /// </summary>
        void TorzsEllenorzese(TorzsTipus tipus, EntityObject viszgalando, IEnumerable<EntityObject> lehetosegek, string hibauzenetCimke)
        {
            // regiKod is the legacy code of the record being checked. SorOsszehasonlito.TorzsKod
            // reads it according to tipus.
            int regiKod = SorOsszehasonlito.TorzsKod(viszgalando, tipus);

            // hozzaad stays true only if no candidate has the same code. The loop has no break, so
            // it always scans every candidate.
            bool hozzaad = true;

            foreach (EntityObject lehetoseg in lehetosegek)
            {
                if (SorOsszehasonlito.TorzsKod(lehetoseg, tipus) == regiKod)
                {
                    hozzaad = false;
                }
            }

            // A mapping saved earlier for this type and old code is reused as it is. The method
            // then returns before any comparison or popup, so the user is not asked again.
            TorzsKodSzotar ismertCsere = Adatbazis.DB.PellaLorBer.TorzsKodSzotar.FirstOrDefault(t => t.TorzsTipus == (int)tipus && t.RegiAzon == regiKod);
            if (ismertCsere != null)
            {
                Visszatoltes.AzonCsere csere = new Visszatoltes.AzonCsere();
                csere.Tipus = tipus;
                csere.cserelendoAzonosito = ismertCsere.RegiAzon;
                csere.ujAzonosito = ismertCsere.UjAzon;
                azonCsereLista.Add(csere);
                return;
            }

            SorOsszehasonlito hasonlitasOsztaly = new SorOsszehasonlito(viszgalando, lehetosegek);
            // Hasonlit returns difference counts per compared candidate. A count of 0 means an
            // exact match.
            List<SorOsszehasonlito.HasonlitasEredmeny> hasonlitas = hasonlitasOsztaly.Hasonlit(false,tipus);
            // The Count() test is evaluated first. Because of short-circuiting, Min is never
            // called on an empty list, where it would throw InvalidOperationException.
            if (lehetosegek.Count() == 0 || hasonlitas.Min(e => e.kulonbsegekSzama) != 0)
            {
                Visszatoltes.AzonCsere csere = new Visszatoltes.AzonCsere();
                csere.Tipus = tipus;
                // If the old code is still free, the record is added at once and mapped from
                // regiKod to the new code without a message. If the code belongs to a different
                // entry, the user must choose.
                if (hozzaad)
                {
                    int ujKod = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);
                    csere.cserelendoAzonosito = regiKod;
                    csere.ujAzonosito = ujKod;
                }
                else
                {
                    SorOsszehasonlitForm hasonlitForm = new SorOsszehasonlitForm(viszgalando, lehetosegek, tipus, true);
                    // The owner form is disabled while the popup is open, and VarAmigKeszenlesz
                    // waits for it to close. The form is enabled again afterwards so it can be
                    // used.
                    this.Enabled = false;
                    PopupFormBeallitas(hasonlitForm, MegjelenitesiMod.Lentrol, false);
                    hasonlitForm.VarAmigKeszenlesz();
                    this.Enabled = true;

                    // The source code comes from the form's eredetiAzon, not from regiKod.
                    csere.cserelendoAzonosito = hasonlitForm.eredetiAzon;
                    switch (hasonlitForm.akcio)
                    {
                        // A new entry is added and the user is told its new code.
                        case SorOsszehasonlitForm.Akcio.UjAdatFelvetele:
                            {
                                int ujKod = Visszatoltes.HozzaadTorzsBejegyzes(viszgalando, tipus, azonCsereLista);
                                csere.ujAzonosito = ujKod;
                                Hibauzenet("Új " + hibauzenetCimke + " elem lett a törzshöz hozzáadva " + ujKod.ToString() + " kóddal!");
                                break;
                            }
                        // The record is mapped onto the existing entry the user picked in the
                        // form.
                        case SorOsszehasonlitForm.Akcio.Cserel:
                            {
                                csere.ujAzonosito = hasonlitForm.ujAzon;
                                break;
                            }
                        // A null target records that the user chose to leave the record unmapped.
                        case SorOsszehasonlitForm.Akcio.Hagyja:
                            {
                                csere.ujAzonosito = null;
                                break;
                            }
                        // Any other action leaves ujAzonosito unset, but the mapping is still
                        // appended below.
                        default:
                            {
                                break;
                            }
                    }
                }
                // Every case of the add-or-ask branch appends exactly one mapping.
                azonCsereLista.Add(csere);
            }
            else
            {
                // Here at least one candidate differs in no field. The first such candidate
                // becomes the target: a legacy entry with code 5 that is identical to an existing
                // code 8 is mapped 5 to 8, and nothing new is added.
                IEnumerable<SorOsszehasonlito.HasonlitasEredmeny> egyforma = hasonlitas.Where(e => e.kulonbsegekSzama == 0);
                if (egyforma.Count() > 0)
                {
                    SorOsszehasonlito.HasonlitasEredmeny ujAdat = egyforma.First();
                    Visszatoltes.AzonCsere csere = new Visszatoltes.AzonCsere();
                    csere.Tipus = tipus;
                    csere.cserelendoAzonosito = SorOsszehasonlito.TorzsKod(viszgalando, tipus);
                    csere.ujAzonosito = SorOsszehasonlito.TorzsKod(ujAdat.sor, tipus);
                    azonCsereLista.Add(csere);
                }
            }
        }


        #endregion

        #region Személyek és kapcsolt adatok

        /// <summary>A nem létező (null) jogviszony foglalkoztatási kategóriája.</summary>
        static class FoglalkozatasKategoriaJellege { public static readonly Szamfejtes.Tipus? Null = null; }

        /// <summary>
        /// Rows come ordered by FOGJEL, and a person with several tagalk rows is matched by tax id.
        /// So the first row creates the SZEMELY and later rows only add employments to it.
        /// </summary>
        void AtveszSzemelyek(ref VALLAL vallalat)
        {
            DataTable tszemelyek = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select SZEMSZAM,VEZNEV,UTONEV,GROF,EVEZNEV,EUTONEV,EGROF,LVEZNEV,LUTONEV,AVEZNEV,AUTONEV,SZULHELY,SZULIDO,NEME,IRSZAM,HELYSEG,UTCA,KOZTNEV,KOZTER,HAZSZAM,EPULET,LEPCSO,EMELET,AJTO,TAJ,NYUGTSZ,NYUGKOD13,NYUGIDOK,NYUGIDOV,NYUGSZUN,EGTEKHO,ALLAMPOLG,ISKVEGZ,BANKSZ95,EKHOHAT,EGYHALLG,EMLEKSZ,EMLEKD,EMLEKSZ2,EMLEKD2,HAZASVNEV,HAZASUNEV,HAZASAZON, VANTARTH,TIRSZAM,THELYSEG,TUTCA,TKOZTER,THAZSZAM,TEPULET,TLEPCSO,TEMELET,TAJTO ,FOGJEL,FOMENY,BELEPES,KILEPES,KILEPOK,UTMUNKNAP,FEOR,FEOR93,MUNKAKOR,HUZAMTOL,HUZAMIG,HUZAMOK,TELJ_RESZ,NAPKEZD,NAPVEG,ELTERO,KERETHO,KIFNAP,BERFORM,HAVIBER,ORABER,KTGNYIL,FIZETADOT,MASHOLTAG,TVADOSZAM,TVELNEV,MASHOL36,ONALLSZAZ,EVATBALAP,OSTNEMH,OSTMAGAS,OSTHAVI,RSZMKEDV,RSZMKEZD,EGYHAZI,REHABK,REHABKTOL,REHABKIG,KARRHID,KARRHKEZD,KARRHVEGE,VSZAKKEPZ,TAVDIJNAP,TAVDIJORA,IALAPSZAB,ALAPSZAB,SZABELEV,SZABGYER,SZABTAN,SZABEGY,NYENYALK,OSTERMIG,CSALGAZD,REGSZAM,MGADOSZ,MEGJ1,MEGJ2,KERETKEZD,SZAKMTEBE,KUTAK,KATAS,KUTAKD,VZONAD,GYEDSZC,GYEDSZCD,GYEDSZCZ,VZONA,TARTAKD,TARTAK,PALYA,PALYAD,NEMEKHO,PFKEZD,VANEUHOZZ,JARFOGYAT,FOGYATJK,FOGYATJV,VESZMKOR,VSZAKKEPZ,KEDV55,MINJARAL,EKHOHAT,KATAS,BERMOD13,MKEPCS,EGYSZFOGL,EFMASALL,PK97MOD,KOZCELU,KULFDOLG,KULFDTOL,KULFDIG,ISKSZOV,OSZTFOGL,JELJC,JELJCDAT,HETIMIDO,VJMUNKV,HALLGMSZ,KTGHELY,SZEMSZAM,BEDOLG,SZOCSZOV,SZOCSZOVD,NOLENDBER,SZABAREGY,DOKIJEL,DOKIJELD,GYEDMELLK,GYEDMELLV,GYESMELLK,GYESMELLV,EKHOT33C,SZOCHO457,KOZFOGL,KOZFOGLMK,FEOR9,MGSZC,EFGARBER,ELSOHAZK,ELSOHAZV,ELSOHAZFT,GYERKAT01,GYERKAT02,GYERKAT03,GYERKAT04,GYERKAT05,GYERKAT06,GYERKAT07,GYERKAT08,GYERKAT09,GYERKAT10,GYERKAT11,GYERKAT12,CSJKNEM01,CSJKNEM02,CSJKNEM03,CSJKNEM04,CSJKNEM05,CSJKNEM06,CSJKNEM07,CSJKNEM08,CSJKNEM09,CSJKNEM10,CSJKNEM11,CSJKNEM12,VARAND1K,VARAND1V,MAGZAT1,VARAND2K,VARAND2V,MAGZAT2,ELSOHVNEV,ELSOHUNEV,ELSOHADOA,ELSOHVDAT,GYERKJV01,GYERKJV02,GYERKJV03,GYERKJV04,GYERKJV05,GYERKJV06,GYERKJV07,GYERKJV08,GYERKJV09,GYERKJV10,GYERKJV11,GYERKJV12,OSTMAGNEV,NOCSALK, NYUGSZOV,KIVAMINJAR,HIVSPORT  FROM tagalk ORDER BY FOGJEL");
            
            // The maximum counts all rows, but the bar only advances for ticked rows, so it may
            // stop short. It is hidden at the end either way.
            Program.foForm.progressBar.Maximum = tszemelyek.Rows.Count;
            Program.foForm.progressBar.Value = 0;
            Program.foForm.progressBar.Visible = true;

            foreach (DataRow tszemely in tszemelyek.Rows)
            {
                // The grid row tag is SZEMSZAM, FOGJEL and BELEPES joined together. Rows with no
                // grid entry, or with KELL unticked, are skipped completely, including the save.
                DataGridViewRow selected = SzemelyGridView.FindRowTag(tszemely["SZEMSZAM"].ToString() + tszemely["FOGJEL"].ToString() + tszemely["BELEPES"].ToString());
                if (selected != null && (bool)selected.Cells["KELL"].FormattedValue)
                {
                    // The tax id is taken with Left(10). AtveszSzemely derives ADOAZON the same
                    // way, so the lookup below matches records built from earlier rows.
                    string adoszam = tszemely["SZEMSZAM"].ToString().Left(10);

                    JOGVISZONY jogviszony = null;
                    bool atvesszuk = true;

                    // The current name and tax id fields are refreshed for every row before any
                    // check below runs.
                    FeldolgozottSzemelyNev = tszemely["GROF"] + " "
                                            + tszemely["VEZNEV"] + " "
                                            + tszemely["UTONEV"];

                    FeldolgozottSzemelyAdoszam = tszemely["SZEMSZAM"].ToString();

                    // When the checkbox is ticked, no person or employment is touched. jogviszony
                    // stays null and atvesszuk true, so only AtveszSzamfejtesiAdatok runs, with a
                    // null employment.
                    if (!CsakSzamfejtAdatokChBox.Checked)
                    {
                        SZEMELY szemely = vallalat.SZEMELY.FirstOrDefault(sz => sz.ADOAZON == adoszam);
                        if (szemely == null)
                        {
                            // Null is passed as the existing person, so reminders go onto the new
                            // object. It is added to the company first, then dependants and
                            // qualifications are attached, and all of it is saved.
                            szemely = AtveszSzemely(tszemely,null);
                            vallalat.SZEMELY.Add(szemely);
                            AtveszEltartottak(ref szemely);
                            AtveszVegzettsegek(ref szemely, tszemely["SZEMSZAM"].ToString());
                            Adatbazis.DB.SaveDB();
                        }
                        else
                        {
                            // For an existing person, a separate SZEMELY is built only for
                            // comparison and its fields are not copied over. Emlekezteto inside
                            // AtveszSzemely still adds reminders to the existing person.
                            SZEMELY ujAdatok = AtveszSzemely(tszemely,szemely);
                            // The listed fields are left out of the comparison. A non-empty result
                            // is the name of the first differing field and is only reported.
                            string elsoTuleltDiff = ujAdatok.Compare(szemely, new List<string>() { 
                                "ISKVEGZ", "SZEMELYAZ" , "MODDATE", "MODNEV", "VAzon"
                            });
                            if (elsoTuleltDiff != "")
                            {
                                Hibauzenet("A személynek több jogviszonya van különböző alapadatokkal kitöltve. Ellenőrizze a személy adatait! (az első különböző mező: " + elsoTuleltDiff + ")");
                            }
                        }

                        // atvesszuk is set back to true for each employment before the rejection
                        // rules run.
                        jogviszony = AtveszJogviszony(tszemely, szemely); ;
                        atvesszuk = true;

                        // An exit date on or before HonapVege(12) shifted back one year rejects
                        // the employment. The person record stays saved.
                        if (jogviszony.KILEPES != null &&
                            jogviszony.KILEPES <= Segedeszkoz.HonapVege(12).AddYears(-1))
                        {
                            Hibauzenet("A kilépés dátuma a tavalyi számfejtési évre esik, a jogviszony nem kerül átvételre");
                            atvesszuk = false;
                        }
                        // In company types Egyeni2 and Ostermelo3, only one person may hold an
                        // Ostermelo_Vallakozo1 employment. The SZEMELYAZ filter ignores the
                        // current person's own employments.
                        if (vallalat.VTIPUS == Allando.VallalkozasTipusa.Egyeni2 ||
                            vallalat.VTIPUS == Allando.VallalkozasTipusa.Ostermelo3)
                        {
                            if (jogviszony.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                            {
                                if (vallalat.SZEMELY.SelectMany(sz => sz.JOGVISZONY).Where(j => j.FoglalkozasJellege == Allando.FoglalkoztatasJellege.Ostermelo_Vallakozo1)
                                    .Where(j => j.SZEMELYAZ != szemely.SZEMELYAZ).Count() > 0)
                                {
                                    Hibauzenet("Egyéni vállalkozásban csak egy személyhez tartozhat vállalkozói vagy mg. őstermelői jogviszony,ezt a jogviszony nem lehet a személyhez rendelni!");
                                    atvesszuk = false;
                                }
                            }
                        }
                        //Ha egy személynek egy vállalatban több megegyező jellegű nem EGYÉB jogviszonya van, nem lehet átfedés közöttük
                        if (jogviszony.FoglalkozasJellege != Allando.FoglalkoztatasJellege.Egyeb5)
                        foreach (JOGVISZONY msJogviszony in szemely.JOGVISZONY)
                        {
                            if (jogviszony == null || msJogviszony.JOGAZON != jogviszony.JOGAZON)
                            {
                                // Two employments clash only if TipusJellegbol gives the same
                                // category and either FOGMOD matches or the category is null. Only
                                // clashing pairs with overlapping periods reject the new one.
                                if (msJogviszony?.FoglalkozasJellege.TipusJellegbol() ==
                                jogviszony?.FoglalkozasJellege.TipusJellegbol())
                                {
                                    if (msJogviszony?.FOGMOD == jogviszony?.FOGMOD ||
                                        jogviszony?.FoglalkozasJellege.TipusJellegbol() == FoglalkozatasKategoriaJellege.Null)
                                    {
                                        // The loop does not stop at the first overlap, so several
                                        // overlaps give several messages for one row.
                                        if (Segedeszkoz.VanAtfedesazIdoszakokKozott(msJogviszony.BELEPES, msJogviszony.KILEPES, 
                                        jogviszony.BELEPES, jogviszony.KILEPES))
                                        {
                                            Hibauzenet("Ha egy személynek egy vállalatban több megegyező jellegű nem EGYÉB jogviszonya van, nem lehet átfedés közöttük,"
                                            +"ezt a jogviszonyt nem lehet a személyhez rendelni!");
                                            atvesszuk = false;
                                        }
                                    }
                                }
                            }
                        }

                        // A rejected employment is never attached. A person created for it was
                        // already saved, so that person remains.
                        if (atvesszuk)
                        {
                            szemely.JOGVISZONY.Add(jogviszony);
                        }
                    }

                    // Payroll data is skipped only for rejected employments. In payroll-only mode
                    // it always runs.
                    if (atvesszuk)
                    {
                        AtveszSzamfejtesiAdatok(tszemely, jogviszony, ref vallalat);
                    }

                    Adatbazis.DB.SaveDB();
                    Program.foForm.progressBar.Value++;
                    // DoEvents lets the progress bar repaint during the long loop.
                    Application.DoEvents();
                }
            }
            Program.foForm.progressBar.Visible = false;
        }

        /// <summary>
        /// Builds a fresh SZEMELY from one tagalk row. marMeglevoSzemely is used only as the target
        /// for reminders, and none of its fields are overwritten.
        /// </summary>
        SZEMELY AtveszSzemely(DataRow regiSzemely, SZEMELY marMeglevoSzemely)
        {
            SZEMELY ujSzemely = new SZEMELY();
            ujSzemely.VEZNEV = Levag(regiSzemely["VEZNEV"].ToString(), "VEZNEV", ujSzemely);
            ujSzemely.UTONEV = Levag(regiSzemely["UTONEV"].ToString(), "UTONEV", ujSzemely);
            ujSzemely.TITULUS = Levag(regiSzemely["GROF"].ToString(), "TITULUS", ujSzemely);
            ujSzemely.EVEZNEV = Levag(regiSzemely["EVEZNEV"].ToString(), "EVEZNEV", ujSzemely);
            ujSzemely.EUTONEV = Levag(regiSzemely["EUTONEV"].ToString(), "EUTONEV", ujSzemely);
            ujSzemely.ETITULUS = Levag(regiSzemely["EGROF"].ToString(), "ETITULUS", ujSzemely);
            ujSzemely.NEVVALTDATUM = null;
            ujSzemely.ADOAZON = regiSzemely["SZEMSZAM"].ToString().Left(10);
            ujSzemely.LVEZNEV = Levag(regiSzemely["LVEZNEV"].ToString(), "LVEZNEV", ujSzemely);
            // An empty LVEZNEV falls back to VEZNEV. The same applies to LUTONEV and UTONEV on the
            // next lines.
            if (ujSzemely.LVEZNEV.NullOrEmpty()) ujSzemely.LVEZNEV = ujSzemely.VEZNEV;
            ujSzemely.LUTONEV = Levag(regiSzemely["LUTONEV"].ToString(), "LUTONEV", ujSzemely);
            if (ujSzemely.LUTONEV.NullOrEmpty()) ujSzemely.LUTONEV = ujSzemely.UTONEV;
            ujSzemely.AVEZNEV = Levag(regiSzemely["AVEZNEV"].ToString(), "AVEZNEV", ujSzemely);
            ujSzemely.AUTONEV = Levag(regiSzemely["AUTONEV"].ToString(), "AUTONEV", ujSzemely);
            ujSzemely.SZULHELY = Levag(regiSzemely["SZULHELY"].ToString(), "SZULHELY", ujSzemely);
            ujSzemely.SZULIDO = KonvertalDatum(regiSzemely["SZULIDO"].ToString(), "Születési idő");
            // NEME is true only for the text "1". Every other code, including empty, gives false.
            ujSzemely.NEME = regiSzemely["NEME"].ToString() == "1";
            ujSzemely.IRSZAM = Levag(regiSzemely["IRSZAM"].ToString(), "IRSZAM", ujSzemely);
            ujSzemely.HELYSEG = Levag(regiSzemely["HELYSEG"].ToString(), "HELYSEG", ujSzemely);
            // UTCA is the only field here passed to Levag with the extra false argument.
            ujSzemely.UTCA = Levag(regiSzemely["UTCA"].ToString(), "UTCA", ujSzemely, false);
            ujSzemely.KOZTNEV = Levag(regiSzemely["KOZTNEV"].ToString(), "KOZTNEV", ujSzemely);
            ujSzemely.KOZTER = KonvertalUtca(regiSzemely["KOZTER"].ToString(), false);
            ujSzemely.HAZSZAM = Levag(regiSzemely["HAZSZAM"].ToString(), "HAZSZAM", ujSzemely);
            ujSzemely.EPULET = Levag(regiSzemely["EPULET"].ToString(), "EPULET", ujSzemely);
            ujSzemely.LEPCSO = Levag(regiSzemely["LEPCSO"].ToString(), "LEPCSO", ujSzemely);
            ujSzemely.EMELET = Levag(regiSzemely["EMELET"].ToString(), "EMELET", ujSzemely);
            ujSzemely.AJTO = Levag(regiSzemely["AJTO"].ToString(), "AJTO", ujSzemely);
            // The LEVVAN flag is set only when VANTARTH is "X". Only then are the L-prefixed
            // fields filled from the T-prefixed columns; otherwise they keep their defaults.
            ujSzemely.LEVVAN = regiSzemely["VANTARTH"].ToString() == "X";
            if (ujSzemely.LEVVAN == true)
            {
                ujSzemely.LIRSZAM = Levag(regiSzemely["TIRSZAM"].ToString(), "LIRSZAM", ujSzemely);
                ujSzemely.LHELYSEG = Levag(regiSzemely["THELYSEG"].ToString(), "LHELYSEG", ujSzemely);
                ujSzemely.LKOZTNEV = Levag(regiSzemely["TUTCA"].ToString(), "LKOZTNEV", ujSzemely);
                ujSzemely.LKOZTER = KonvertalUtca(regiSzemely["TKOZTER"].ToString(), false);
                ujSzemely.LHAZSZAM = Levag(regiSzemely["THAZSZAM"].ToString(), "LHAZSZAM", ujSzemely);
                ujSzemely.LEPULET = Levag(regiSzemely["TEPULET"].ToString(), "LEPULET", ujSzemely);
                ujSzemely.LLEPCSO = Levag(regiSzemely["TLEPCSO"].ToString(), "LLEPCSO", ujSzemely);
                ujSzemely.LEMELET = Levag(regiSzemely["TEMELET"].ToString(), "LEMELET", ujSzemely);
                ujSzemely.LAJTO = Levag(regiSzemely["TAJTO"].ToString(), "LAJTO", ujSzemely);
            }
            ujSzemely.TAJ = Levag(regiSzemely["TAJ"].ToString(), "TAJ", ujSzemely);
            ujSzemely.NYUGTSZ = Levag(regiSzemely["NYUGTSZ"].ToString(), "NYUGTSZ", ujSzemely);
            ujSzemely.NYUGDKOD = KonvertalNyugKod08(regiSzemely["NYUGKOD13"].ToString());
            ujSzemely.NyugdijasIdoszakKezdet = KonvertalDatum(regiSzemely["NYUGIDOK"].ToString(), "Nyugdíjas időszak kezdete");
            ujSzemely.NyugdijasIdoszakVeg = KonvertalDatum(regiSzemely["NYUGIDOV"].ToString(), "Nyugdíjas időszak vége");
            ujSzemely.NyugdijasIdoszakSzuneteltetes = regiSzemely["NYUGSZUN"].ToString() == "I";
            ujSzemely.NyugdijasIdoszakSzunetKezdet = null;
            ujSzemely.NyugdijasIdoszakSzunetVeg = null;
            ujSzemely.ALLAMPOLG = KonvertalAllampolgarsag(regiSzemely["ALLAMPOLG"].ToString());
            ujSzemely.ISKVEGZ = KonvertalIskolaiVegzettseg(regiSzemely["ISKVEGZ"].ToString());
            ujSzemely.TELEFON = "";
            ujSzemely.EMAIL = "";
            ujSzemely.BANKSZ = Levag(regiSzemely["BANKSZ95"].ToString(), "BANKSZ", ujSzemely);
            ujSzemely.Diak = regiSzemely["EGYHALLG"].ToString() == "I";
            ujSzemely.EKHOMaximum = KonvertalEKHOMaximum(regiSzemely["EKHOHAT"].ToString());
            ujSzemely.EGTTagallambanBiztositott = regiSzemely["EGTEKHO"].ToString() == "I";
            ujSzemely.HozottEKHO = null;
            ujSzemely.MODDATE = DateTime.Now;
            ujSzemely.MODNEV = Globalis.Felhasznalo.Nev;
            ujSzemely.HazasTAdoazonosito = regiSzemely["HAZASAZON"].ToString().Left(10);
            ujSzemely.HazasTVezeteknev = Levag(regiSzemely["HAZASVNEV"].ToString(), "HazasTVezeteknev", ujSzemely);
            ujSzemely.HazasTUtonev = Levag(regiSzemely["HAZASUNEV"].ToString(), "HazasTUtonev", ujSzemely);
            // If any of the three spouse fields is non-empty, the type is Hazastars1. Only when
            // all three are empty is it Nincs0.
            if (ujSzemely.HazasTAdoazonosito.NotNullOrEmpty() || ujSzemely.HazasTVezeteknev.NotNullOrEmpty() || ujSzemely.HazasTUtonev.NotNullOrEmpty())
            {
                ujSzemely.HazasTTipus = Allando.HazastarsTipus.Hazastars1;
            }
            else
            {
                ujSzemely.HazasTTipus = Allando.HazastarsTipus.Nincs0;
            }

            // The legacy row has two reminder slots, and each one that is filled becomes its own
            // EMLEKEZ entry.
            Emlekezteto(regiSzemely, marMeglevoSzemely, ujSzemely, "EMLEKSZ", "EMLEKD");
            Emlekezteto(regiSzemely, marMeglevoSzemely, ujSzemely, "EMLEKSZ2", "EMLEKD2");
            return ujSzemely;
        }

        /// <summary>
        /// A blank reminder text adds nothing. A filled one is added as active to the existing
        /// person if one is given, otherwise to the new person.
        /// </summary>
        void Emlekezteto(DataRow regiSzemely, SZEMELY marMeglevoSzemely, SZEMELY szemely, string emlekSZMezo, string emlekDMezo)
        {
            string emlekSor = regiSzemely[emlekSZMezo].ToString();
            if (emlekSor != "")
            {
                EMLEKEZ ujElem = new EMLEKEZ();
                ujElem.EMLEKSZ = emlekSor;
                ujElem.EMLEKD = KonvertalDatum(regiSzemely[emlekDMezo].ToString(), "emlékeztető szöveg");
                ujElem.AKTIV = true;
                if (marMeglevoSzemely == null)
                {
                    szemely.EMLEKEZ.Add(ujElem);
                }
                else
                {
                    marMeglevoSzemely.EMLEKEZ.Add(ujElem);
                }
            }
        }

        /// <summary>
        /// Reads the vegzett rows for one tax number and attaches them to the person. SaveDB runs
        /// after each row.
        /// </summary>
        void AtveszVegzettsegek(ref SZEMELY szemely, string szemszam)
        {
            // The query is built by string concatenation. Single quotes are removed so the value
            // cannot end the quoted literal early, and a null tax number becomes an empty string.
            string biztonsagosSzemszam = (szemszam ?? "").Replace("'", "");
            DataTable vegzettsegek = Segedeszkoz.BeolvasDFBTable(vallalatPath, "select * FROM vegzett WHERE szemszam = '" + biztonsagosSzemszam + "'");
            foreach (DataRow vegzettseg in vegzettsegek.Rows)
            {
                Vegzettseg uj = new Vegzettseg();
                uj.Megnevezes = Levag(vegzettseg["VEGZNEV"].ToString(), "Megnevezes", uj);
                uj.IntezmenyNev = Levag(vegzettseg["VEGZINT"].ToString(), "IntezmenyNev", uj);
                uj.OkiratSzam = Levag(vegzettseg["VEGZIRAT"].ToString(), "OkiratSzam", uj);
                uj.MODDATE = DateTime.Now;
                uj.MODNEV = Globalis.Felhasznalo.Nev;

                szemely.Vegzettseg.Add(uj);
                Adatbazis.DB.SaveDB();
            }
        }

        #endregion
    }
}
