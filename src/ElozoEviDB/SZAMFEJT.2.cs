/*
 * Defines an Entity Framework entity, derived from EntityObject, that holds one record of many
 * scalar values keyed by the integer SZAMFAZON. The static CreateSZAMFEJT factory builds an
 * instance in one call by passing each of its arguments through the matching public setter. The
 * nullable properties ONELLSZAMF, NAPTAR, KIFNAP, ELTEROMUNK, KERETHO and FOGJEL have no factory
 * argument, so they must be set afterwards if needed. Each setter shown wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, so an attached change tracker and any
 * PropertyChanging or PropertyChanged listeners see the assignment. EdmScalarProperty ties each
 * property to the conceptual model, stating whether it is the key and whether it may be null, and
 * DataMember lets a DataContractSerializer include it.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;


namespace Ber.ElozoEviDB
{
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// Creates a new entity from a value for every non-nullable column, assigns them in the
        /// order listed, and returns it without attaching it to any context and without checking
        /// any value. ONELLSZAMF, NAPTAR, KIFNAP, ELTEROMUNK, KERETHO and FOGJEL have no parameter
        /// here and keep their initial values until the caller assigns them. Most parameters are
        /// decimal or bool, so two arguments swapped at a call site still compile and are stored
        /// silently in the wrong properties; keep call sites strictly in the declared order.
        /// </summary>
        public static SZAMFEJT CreateSZAMFEJT(int sZAMFAZON, int jOGAZON, bool aKTUALIS, bool oNELL, bool hOKOZI, short iDOSZAK, decimal hETIMIDO, string berezesiForma, string nevVezeteknev, string nevUtonev, string adoazonosito, DateTime belepes, string kifizetesNapjaString, decimal haviBer, decimal oraBer, decimal betegszabadsagSzorzo, decimal betegszabadsagKorrekcioPenz, int betegszabadsagKorrekcioNap, decimal teljesitmenySzazalek, decimal teljesitmenyBer, decimal nemFizTavolletNapokSzama, decimal fizTavolletNapokSzama, decimal fizTavolletBere, decimal betegSzabEllatasDija, decimal ledolgozottNapokSzama, decimal ledolgozottOrakSzama, decimal berpotlekokBere, decimal osszesBer, decimal egyebJuttatasokDijaAdoAlap, decimal egyebJuttatasokDijaNemAdoAlap, decimal nemRendszeresJovedelemDija, decimal levonasokDijaAdoAlap, decimal levonasokDijaNemAdoAlap, decimal fizTavolletOrakSzama, decimal osszevontAdoAlap, int eltartottakSzama, decimal kedvezEltartottakSzama, string eltartottKedvMegosztasMod, decimal eltartottKedvIgenybeNemVettErteke, bool jarSzemelyiKedv, decimal eltartottKedvezmenyErteke, decimal sZJAMerteke, decimal szemelyiKedvMerteke, bool eltartottKedvOEPErvenyesiti, int elozolegKivettBetegszabadsagNapok, int elozolegKivetBetegszabadsagKorrNapok, decimal osszesLehetsegesSzabadsag, decimal elozolegKivettSzabadsagNapok, decimal elozolegTulvettSzabadsagNapok, decimal elozolegMegvaltottSzabadsagNapok, int felmentesiIdoTargyhoNapok, int felmentesiIdoOsszesNapok, decimal elozolegIgenybeNemVettEltartottKedv, int munkaEsUnnepnapokSzamaSzemelyes, int naptariUnnepnapokSzamaSzemelyes, decimal keziTavolletiDijOrara, decimal keziTavolletiDijNapra, decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, decimal nyugdijJarulekAlap, decimal nyugdijjJarulekOsszeg, decimal termEgeszsegBiztJarulekAlap, decimal termEgeszsegBiztJarulekOsszeg, decimal penzbeliEgeszsegBiztJarulekAlap, decimal penzbeliEgeszsegBiztJarulekOsszeg, decimal munkaeroPiaciJarulekAlap, decimal munkaeroPiaciJarulekOsszeg, decimal nemRendszeresJovedelemDijaEgBiztJarKoteles, decimal nemRendszeresJovedelemDijaNyugdijJarKoteles, decimal nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, decimal teljesitemenyBeresOra, decimal szocHoAdoAlap, decimal szocHoAdoBruttoAlap, decimal szocHoOsszeg, decimal eHOMunkavallaloOsszeg, bool alatt25Felett55Kedv, bool tartosAllaskeresoKedv, bool gyedetKovetoKedv, bool szabadValZonaKedv, bool kutatokUtaniKedv, bool rehabilitaciosKartyaKedv, DateTime szuletesiIdo, bool reszmunkaidosKedv, string alkMinNyugdijKod, string alkMinAzonosito, DateTime szamfejtesKezdet, DateTime szamfejtesVeg, decimal egyebJuttatasokDijaKifizetendobenMegj, decimal sZJAMunkaltatoBerenKivuli, decimal eHO14MunkaltatoBerenKivuli, decimal sZJAMunkaltatoNemBerenKivuli, decimal nugdijJarulekAlapFelszDij, decimal nugdijJarulekOsszegFelszDij, bool nyugdijasIdoszakSzuneteltetes, bool eGTTag, decimal eKHOEGTOsszeg, decimal eKHONyugdijasOssszeg, decimal eKHOSZJAMaganszemelyOszeg, decimal eKHONyugdijjarulekMaganszemelyOsszeg, decimal eKHOTermEgbiztJarulekMaganszemelyOsszeg, decimal eKHOMunkaadoOsszeg, decimal eKHOsJovedelem, bool iskolaszovetkezetiTag, bool osztonDijas, bool egyhaziSzemely, bool kulfoldonDolgozik, decimal osztondijasAdomentesOsszeg, decimal sZJALenemvonhatoOsszeg, decimal felhasznalioSzerzodesDijarany, decimal egyebOsztalekElolegAdoja, decimal mashonnanHozott14SzEHOOsszeg, decimal onalloTevKoltseghanyad, decimal nemOsszevonandoAdoalap, decimal nemOsszevonandoSZJA_, decimal nemOsszevonandoOsztalekElolegOsszeg, decimal nemOsszevonandoOsztalekElolegSZJA, bool kATA, decimal altalanyAdoHalmozottArbevetel, decimal altalanyAdoKoltseghanyad, decimal eVANegyedevesBevetel, bool megvaltozottMunkakepesseg, decimal vallalkozoLevontEgyeniJarulekok, decimal vallalkozoiSZJAEloleg, decimal vallalkozoiSZJAArbevetel, decimal vallalkozoiSZJAKoltseg, decimal vallalkozoiSZJAAthozottVeszteseg, decimal vallalkozoiSZJAErtekcsokkenes, decimal evaElolegOsszeg, decimal kATAOsszeg, int vallalatAdofizetesModja, string minimumJarulekAlap, string vallalatTipus, bool mashol36orasJogviszony, bool masVallalkozasbanTag, bool diak, decimal vallaltMagasabbEVATBAlap, decimal nemOsszevonandoOsztalekOsszeg, decimal nemOsszevonandoOsztalekSZJA, bool eKHOSzerintAdozik, decimal szakmunkasTanuloAdomentesOsszegSZJA, decimal ostermeloHaviJarulekAlap, decimal egyszerusitettKozteher, decimal szocHoKedvezmeny, decimal elozoekbolFelhasnzaltEltartottKedv, decimal elozoekbolFelNEMhasnzaltEltartottKedv, bool alatt25PalyakezdoKedv, bool allasKeresesiKedv, bool kozfoglalkoztatasiKedv, bool szakkepzesiHozzajarulasKoteles, bool alapitvany, decimal sZJAAlap, decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, string sZJAElolegLevonasModja, decimal hozottEKHO, decimal teljesReszMunkValtasJarulekAranyElsoIdoszak, bool hallgatoiMunkaszerzodes, decimal hallgatoiMunkSzerzAdomentesOsszegSZJA, string koltsegelszNyilatkozatKod, decimal munkanapokSzamaSzemelyes, decimal munkaEsUnnepnapokSzamaCeges, decimal naptariUnnepnapokSzamaCeges, decimal munkanapokSzamaCeges, bool szocSzovetkezetTagja, decimal alapBer, bool beosztasNelkOrakKezelese, decimal atalanyAdoTargyhaviAdoalap, bool munkaviszonyNemFizetMPiaciJar, decimal nemFizTavNapokAmiMunkanapCegesNaptarban, bool kATAMagasabbAdoValasztasa, bool doktorjeloltUtaniKedv, bool csaladiKedvJarulekokbol, bool eKHOsKozteherTeljesites, decimal csaladiKedvNyugdijjarAlap, decimal csaladiKedvNyugdijjarOsszeg, decimal csaladiKedvPenzbenijarAlap, decimal csaladiKedvPenzbenijarOsszeg, decimal csaladiKedvTermbenijarAlap, decimal csaladiKedvTermbenijarOsszeg, bool gyedetKoveto3GYKedv, decimal tBEllatas_TGYESSZJAEloleg, decimal tBEllatas_TappenzSZJAEloleg, decimal tBEllatas_BTappenzSZJAEloleg, decimal tBEllatas_GYEDSZJAEloleg, decimal tBEllatas_GYEDNyugdijjarulekOsszeg, decimal csaladiKedvSZJAIgenybeNemVett, decimal nemFizTavNapokAmiMunkanapSzemelyesNaptarban, bool jarHazasKedvezmeny, decimal hazasKedvMaxOsszeg, bool fEOR9VEletkoerAlapjanTiltas, decimal hazasKedvezmenyErteke, decimal elozoekbolFelhasnzaltHazasKedv, decimal elozoekbolFelNEMhasnzaltHazasKedv, decimal hazasKedvIgenybeNemVettErteke, decimal elozolegIgenybeNemVettHazasKedv, string minimumJarulekAlapTagSzocho, string gyorsVAzon, decimal eHOSZ1MunkaltatoNemBerenKivuli, decimal eHOSZ1SzakmunkasTanuloAlap, decimal eHOSZ1SzakmunkasTanuloOsszeg, decimal eHOSZ1MunkaltatoOsszevonando, decimal eHOSZ1HallgatoiSzerzOsszeg, decimal eHOSZ1HallgatoiSzerzAlap, decimal eHOSZ1MunkaltatoOsszevonandoAlap)
        {
            // The instance is created outside any ObjectContext, and every assignment below goes
            // through a public setter rather than a backing field. The same SetValidValue handling
            // therefore applies here as to any later edit.
            SZAMFEJT sZAMFEJT = new SZAMFEJT();
            // SZAMFAZON is the only setter shown with an inequality guard. If the argument equals
            // the value the new instance already holds, the guard skips the write and both
            // notifications. Any other value, for example 42, passes the guard and is stored.
            sZAMFEJT.SZAMFAZON = sZAMFAZON;
            sZAMFEJT.JOGAZON = jOGAZON;
            sZAMFEJT.AKTUALIS = aKTUALIS;
            sZAMFEJT.ONELL = oNELL;
            sZAMFEJT.HOKOZI = hOKOZI;
            sZAMFEJT.IDOSZAK = iDOSZAK;
            sZAMFEJT.HETIMIDO = hETIMIDO;
            // String arguments go straight to their setters. Whether a null is accepted depends on
            // the nullable flag each setter passes to SetValidValue, as the NAPTAR and FOGJEL
            // setters show with true.
            sZAMFEJT.BerezesiForma = berezesiForma;
            sZAMFEJT.NevVezeteknev = nevVezeteknev;
            sZAMFEJT.NevUtonev = nevUtonev;
            sZAMFEJT.Adoazonosito = adoazonosito;
            sZAMFEJT.Belepes = belepes;
            sZAMFEJT.KifizetesNapjaString = kifizetesNapjaString;
            sZAMFEJT.HaviBer = haviBer;
            sZAMFEJT.OraBer = oraBer;
            sZAMFEJT.BetegszabadsagSzorzo = betegszabadsagSzorzo;
            sZAMFEJT.BetegszabadsagKorrekcioPenz = betegszabadsagKorrekcioPenz;
            sZAMFEJT.BetegszabadsagKorrekcioNap = betegszabadsagKorrekcioNap;
            sZAMFEJT.TeljesitmenySzazalek = teljesitmenySzazalek;
            sZAMFEJT.TeljesitmenyBer = teljesitmenyBer;
            sZAMFEJT.NemFizTavolletNapokSzama = nemFizTavolletNapokSzama;
            sZAMFEJT.FizTavolletNapokSzama = fizTavolletNapokSzama;
            sZAMFEJT.FizTavolletBere = fizTavolletBere;
            sZAMFEJT.BetegSzabEllatasDija = betegSzabEllatasDija;
            sZAMFEJT.LedolgozottNapokSzama = ledolgozottNapokSzama;
            sZAMFEJT.LedolgozottOrakSzama = ledolgozottOrakSzama;
            sZAMFEJT.BerpotlekokBere = berpotlekokBere;
            sZAMFEJT.OsszesBer = osszesBer;
            sZAMFEJT.EgyebJuttatasokDijaAdoAlap = egyebJuttatasokDijaAdoAlap;
            sZAMFEJT.EgyebJuttatasokDijaNemAdoAlap = egyebJuttatasokDijaNemAdoAlap;
            sZAMFEJT.NemRendszeresJovedelemDija = nemRendszeresJovedelemDija;
            sZAMFEJT.LevonasokDijaAdoAlap = levonasokDijaAdoAlap;
            sZAMFEJT.LevonasokDijaNemAdoAlap = levonasokDijaNemAdoAlap;
            sZAMFEJT.FizTavolletOrakSzama = fizTavolletOrakSzama;
            sZAMFEJT.OsszevontAdoAlap = osszevontAdoAlap;
            sZAMFEJT.EltartottakSzama = eltartottakSzama;
            sZAMFEJT.KedvezEltartottakSzama = kedvezEltartottakSzama;
            sZAMFEJT.EltartottKedvMegosztasMod = eltartottKedvMegosztasMod;
            sZAMFEJT.EltartottKedvIgenybeNemVettErteke = eltartottKedvIgenybeNemVettErteke;
            sZAMFEJT.JarSzemelyiKedv = jarSzemelyiKedv;
            sZAMFEJT.EltartottKedvezmenyErteke = eltartottKedvezmenyErteke;
            sZAMFEJT.SZJAMerteke = sZJAMerteke;
            sZAMFEJT.SzemelyiKedvMerteke = szemelyiKedvMerteke;
            sZAMFEJT.EltartottKedvOEPErvenyesiti = eltartottKedvOEPErvenyesiti;
            sZAMFEJT.ElozolegKivettBetegszabadsagNapok = elozolegKivettBetegszabadsagNapok;
            sZAMFEJT.ElozolegKivetBetegszabadsagKorrNapok = elozolegKivetBetegszabadsagKorrNapok;
            sZAMFEJT.OsszesLehetsegesSzabadsag = osszesLehetsegesSzabadsag;
            sZAMFEJT.ElozolegKivettSzabadsagNapok = elozolegKivettSzabadsagNapok;
            sZAMFEJT.ElozolegTulvettSzabadsagNapok = elozolegTulvettSzabadsagNapok;
            sZAMFEJT.ElozolegMegvaltottSzabadsagNapok = elozolegMegvaltottSzabadsagNapok;
            sZAMFEJT.FelmentesiIdoTargyhoNapok = felmentesiIdoTargyhoNapok;
            sZAMFEJT.FelmentesiIdoOsszesNapok = felmentesiIdoOsszesNapok;
            sZAMFEJT.ElozolegIgenybeNemVettEltartottKedv = elozolegIgenybeNemVettEltartottKedv;
            sZAMFEJT.MunkaEsUnnepnapokSzamaSzemelyes = munkaEsUnnepnapokSzamaSzemelyes;
            sZAMFEJT.NaptariUnnepnapokSzamaSzemelyes = naptariUnnepnapokSzamaSzemelyes;
            sZAMFEJT.KeziTavolletiDijOrara = keziTavolletiDijOrara;
            sZAMFEJT.KeziTavolletiDijNapra = keziTavolletiDijNapra;
            sZAMFEJT.EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            sZAMFEJT.NyugdijJarulekAlap = nyugdijJarulekAlap;
            sZAMFEJT.NyugdijjJarulekOsszeg = nyugdijjJarulekOsszeg;
            sZAMFEJT.TermEgeszsegBiztJarulekAlap = termEgeszsegBiztJarulekAlap;
            sZAMFEJT.TermEgeszsegBiztJarulekOsszeg = termEgeszsegBiztJarulekOsszeg;
            sZAMFEJT.PenzbeliEgeszsegBiztJarulekAlap = penzbeliEgeszsegBiztJarulekAlap;
            sZAMFEJT.PenzbeliEgeszsegBiztJarulekOsszeg = penzbeliEgeszsegBiztJarulekOsszeg;
            sZAMFEJT.MunkaeroPiaciJarulekAlap = munkaeroPiaciJarulekAlap;
            sZAMFEJT.MunkaeroPiaciJarulekOsszeg = munkaeroPiaciJarulekOsszeg;
            sZAMFEJT.NemRendszeresJovedelemDijaEgBiztJarKoteles = nemRendszeresJovedelemDijaEgBiztJarKoteles;
            sZAMFEJT.NemRendszeresJovedelemDijaNyugdijJarKoteles = nemRendszeresJovedelemDijaNyugdijJarKoteles;
            sZAMFEJT.NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            sZAMFEJT.TeljesitemenyBeresOra = teljesitemenyBeresOra;
            sZAMFEJT.SzocHoAdoAlap = szocHoAdoAlap;
            sZAMFEJT.SzocHoAdoBruttoAlap = szocHoAdoBruttoAlap;
            sZAMFEJT.SzocHoOsszeg = szocHoOsszeg;
            sZAMFEJT.EHOMunkavallaloOsszeg = eHOMunkavallaloOsszeg;
            sZAMFEJT.Alatt25Felett55Kedv = alatt25Felett55Kedv;
            sZAMFEJT.TartosAllaskeresoKedv = tartosAllaskeresoKedv;
            sZAMFEJT.GyedetKovetoKedv = gyedetKovetoKedv;
            sZAMFEJT.SzabadValZonaKedv = szabadValZonaKedv;
            sZAMFEJT.KutatokUtaniKedv = kutatokUtaniKedv;
            sZAMFEJT.RehabilitaciosKartyaKedv = rehabilitaciosKartyaKedv;
            sZAMFEJT.SzuletesiIdo = szuletesiIdo;
            sZAMFEJT.ReszmunkaidosKedv = reszmunkaidosKedv;
            sZAMFEJT.AlkMinNyugdijKod = alkMinNyugdijKod;
            sZAMFEJT.AlkMinAzonosito = alkMinAzonosito;
            // No value is derived, converted or cross-checked here. Each argument, including these
            // DateTime values, is stored exactly as passed, with no check of how one relates to
            // another.
            sZAMFEJT.SzamfejtesKezdet = szamfejtesKezdet;
            sZAMFEJT.SzamfejtesVeg = szamfejtesVeg;
            sZAMFEJT.EgyebJuttatasokDijaKifizetendobenMegj = egyebJuttatasokDijaKifizetendobenMegj;
            sZAMFEJT.SZJAMunkaltatoBerenKivuli = sZJAMunkaltatoBerenKivuli;
            sZAMFEJT.EHO14MunkaltatoBerenKivuli = eHO14MunkaltatoBerenKivuli;
            sZAMFEJT.SZJAMunkaltatoNemBerenKivuli = sZJAMunkaltatoNemBerenKivuli;
            sZAMFEJT.NugdijJarulekAlapFelszDij = nugdijJarulekAlapFelszDij;
            sZAMFEJT.NugdijJarulekOsszegFelszDij = nugdijJarulekOsszegFelszDij;
            sZAMFEJT.NyugdijasIdoszakSzuneteltetes = nyugdijasIdoszakSzuneteltetes;
            sZAMFEJT.EGTTag = eGTTag;
            sZAMFEJT.EKHOEGTOsszeg = eKHOEGTOsszeg;
            sZAMFEJT.EKHONyugdijasOssszeg = eKHONyugdijasOssszeg;
            sZAMFEJT.EKHOSZJAMaganszemelyOszeg = eKHOSZJAMaganszemelyOszeg;
            sZAMFEJT.EKHONyugdijjarulekMaganszemelyOsszeg = eKHONyugdijjarulekMaganszemelyOsszeg;
            sZAMFEJT.EKHOTermEgbiztJarulekMaganszemelyOsszeg = eKHOTermEgbiztJarulekMaganszemelyOsszeg;
            sZAMFEJT.EKHOMunkaadoOsszeg = eKHOMunkaadoOsszeg;
            sZAMFEJT.EKHOsJovedelem = eKHOsJovedelem;
            sZAMFEJT.IskolaszovetkezetiTag = iskolaszovetkezetiTag;
            sZAMFEJT.OsztonDijas = osztonDijas;
            sZAMFEJT.EgyhaziSzemely = egyhaziSzemely;
            sZAMFEJT.KulfoldonDolgozik = kulfoldonDolgozik;
            sZAMFEJT.OsztondijasAdomentesOsszeg = osztondijasAdomentesOsszeg;
            sZAMFEJT.SZJALenemvonhatoOsszeg = sZJALenemvonhatoOsszeg;
            sZAMFEJT.FelhasznalioSzerzodesDijarany = felhasznalioSzerzodesDijarany;
            sZAMFEJT.EgyebOsztalekElolegAdoja = egyebOsztalekElolegAdoja;
            sZAMFEJT.MashonnanHozott14SzEHOOsszeg = mashonnanHozott14SzEHOOsszeg;
            sZAMFEJT.OnalloTevKoltseghanyad = onalloTevKoltseghanyad;
            sZAMFEJT.NemOsszevonandoAdoalap = nemOsszevonandoAdoalap;
            sZAMFEJT.NemOsszevonandoSZJA_ = nemOsszevonandoSZJA_;
            sZAMFEJT.NemOsszevonandoOsztalekElolegOsszeg = nemOsszevonandoOsztalekElolegOsszeg;
            sZAMFEJT.NemOsszevonandoOsztalekElolegSZJA = nemOsszevonandoOsztalekElolegSZJA;
            sZAMFEJT.KATA = kATA;
            sZAMFEJT.AltalanyAdoHalmozottArbevetel = altalanyAdoHalmozottArbevetel;
            sZAMFEJT.AltalanyAdoKoltseghanyad = altalanyAdoKoltseghanyad;
            sZAMFEJT.EVANegyedevesBevetel = eVANegyedevesBevetel;
            sZAMFEJT.MegvaltozottMunkakepesseg = megvaltozottMunkakepesseg;
            sZAMFEJT.VallalkozoLevontEgyeniJarulekok = vallalkozoLevontEgyeniJarulekok;
            sZAMFEJT.VallalkozoiSZJAEloleg = vallalkozoiSZJAEloleg;
            sZAMFEJT.VallalkozoiSZJAArbevetel = vallalkozoiSZJAArbevetel;
            sZAMFEJT.VallalkozoiSZJAKoltseg = vallalkozoiSZJAKoltseg;
            sZAMFEJT.VallalkozoiSZJAAthozottVeszteseg = vallalkozoiSZJAAthozottVeszteseg;
            sZAMFEJT.VallalkozoiSZJAErtekcsokkenes = vallalkozoiSZJAErtekcsokkenes;
            sZAMFEJT.EvaElolegOsszeg = evaElolegOsszeg;
            sZAMFEJT.KATAOsszeg = kATAOsszeg;
            sZAMFEJT.VallalatAdofizetesModja = vallalatAdofizetesModja;
            sZAMFEJT.MinimumJarulekAlap = minimumJarulekAlap;
            sZAMFEJT.VallalatTipus = vallalatTipus;
            sZAMFEJT.Mashol36orasJogviszony = mashol36orasJogviszony;
            sZAMFEJT.MasVallalkozasbanTag = masVallalkozasbanTag;
            sZAMFEJT.Diak = diak;
            sZAMFEJT.VallaltMagasabbEVATBAlap = vallaltMagasabbEVATBAlap;
            sZAMFEJT.NemOsszevonandoOsztalekOsszeg = nemOsszevonandoOsztalekOsszeg;
            sZAMFEJT.NemOsszevonandoOsztalekSZJA = nemOsszevonandoOsztalekSZJA;
            sZAMFEJT.EKHOSzerintAdozik = eKHOSzerintAdozik;
            sZAMFEJT.SzakmunkasTanuloAdomentesOsszegSZJA = szakmunkasTanuloAdomentesOsszegSZJA;
            sZAMFEJT.OstermeloHaviJarulekAlap = ostermeloHaviJarulekAlap;
            sZAMFEJT.EgyszerusitettKozteher = egyszerusitettKozteher;
            sZAMFEJT.SzocHoKedvezmeny = szocHoKedvezmeny;
            sZAMFEJT.ElozoekbolFelhasnzaltEltartottKedv = elozoekbolFelhasnzaltEltartottKedv;
            sZAMFEJT.ElozoekbolFelNEMhasnzaltEltartottKedv = elozoekbolFelNEMhasnzaltEltartottKedv;
            sZAMFEJT.Alatt25PalyakezdoKedv = alatt25PalyakezdoKedv;
            sZAMFEJT.AllasKeresesiKedv = allasKeresesiKedv;
            sZAMFEJT.KozfoglalkoztatasiKedv = kozfoglalkoztatasiKedv;
            sZAMFEJT.SzakkepzesiHozzajarulasKoteles = szakkepzesiHozzajarulasKoteles;
            sZAMFEJT.Alapitvany = alapitvany;
            sZAMFEJT.SZJAAlap = sZJAAlap;
            sZAMFEJT.egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            sZAMFEJT.SZJAElolegLevonasModja = sZJAElolegLevonasModja;
            sZAMFEJT.HozottEKHO = hozottEKHO;
            sZAMFEJT.TeljesReszMunkValtasJarulekAranyElsoIdoszak = teljesReszMunkValtasJarulekAranyElsoIdoszak;
            sZAMFEJT.HallgatoiMunkaszerzodes = hallgatoiMunkaszerzodes;
            sZAMFEJT.HallgatoiMunkSzerzAdomentesOsszegSZJA = hallgatoiMunkSzerzAdomentesOsszegSZJA;
            sZAMFEJT.KoltsegelszNyilatkozatKod = koltsegelszNyilatkozatKod;
            sZAMFEJT.MunkanapokSzamaSzemelyes = munkanapokSzamaSzemelyes;
            sZAMFEJT.MunkaEsUnnepnapokSzamaCeges = munkaEsUnnepnapokSzamaCeges;
            sZAMFEJT.NaptariUnnepnapokSzamaCeges = naptariUnnepnapokSzamaCeges;
            sZAMFEJT.MunkanapokSzamaCeges = munkanapokSzamaCeges;
            sZAMFEJT.SzocSzovetkezetTagja = szocSzovetkezetTagja;
            sZAMFEJT.AlapBer = alapBer;
            sZAMFEJT.BeosztasNelkOrakKezelese = beosztasNelkOrakKezelese;
            sZAMFEJT.AtalanyAdoTargyhaviAdoalap = atalanyAdoTargyhaviAdoalap;
            sZAMFEJT.MunkaviszonyNemFizetMPiaciJar = munkaviszonyNemFizetMPiaciJar;
            sZAMFEJT.NemFizTavNapokAmiMunkanapCegesNaptarban = nemFizTavNapokAmiMunkanapCegesNaptarban;
            sZAMFEJT.KATAMagasabbAdoValasztasa = kATAMagasabbAdoValasztasa;
            sZAMFEJT.DoktorjeloltUtaniKedv = doktorjeloltUtaniKedv;
            sZAMFEJT.CsaladiKedvJarulekokbol = csaladiKedvJarulekokbol;
            sZAMFEJT.EKHOsKozteherTeljesites = eKHOsKozteherTeljesites;
            sZAMFEJT.CsaladiKedvNyugdijjarAlap = csaladiKedvNyugdijjarAlap;
            sZAMFEJT.CsaladiKedvNyugdijjarOsszeg = csaladiKedvNyugdijjarOsszeg;
            sZAMFEJT.CsaladiKedvPenzbenijarAlap = csaladiKedvPenzbenijarAlap;
            sZAMFEJT.CsaladiKedvPenzbenijarOsszeg = csaladiKedvPenzbenijarOsszeg;
            sZAMFEJT.CsaladiKedvTermbenijarAlap = csaladiKedvTermbenijarAlap;
            sZAMFEJT.CsaladiKedvTermbenijarOsszeg = csaladiKedvTermbenijarOsszeg;
            sZAMFEJT.GyedetKoveto3GYKedv = gyedetKoveto3GYKedv;
            sZAMFEJT.TBEllatas_TGYESSZJAEloleg = tBEllatas_TGYESSZJAEloleg;
            sZAMFEJT.TBEllatas_TappenzSZJAEloleg = tBEllatas_TappenzSZJAEloleg;
            sZAMFEJT.TBEllatas_BTappenzSZJAEloleg = tBEllatas_BTappenzSZJAEloleg;
            sZAMFEJT.TBEllatas_GYEDSZJAEloleg = tBEllatas_GYEDSZJAEloleg;
            sZAMFEJT.TBEllatas_GYEDNyugdijjarulekOsszeg = tBEllatas_GYEDNyugdijjarulekOsszeg;
            sZAMFEJT.CsaladiKedvSZJAIgenybeNemVett = csaladiKedvSZJAIgenybeNemVett;
            sZAMFEJT.NemFizTavNapokAmiMunkanapSzemelyesNaptarban = nemFizTavNapokAmiMunkanapSzemelyesNaptarban;
            sZAMFEJT.JarHazasKedvezmeny = jarHazasKedvezmeny;
            sZAMFEJT.HazasKedvMaxOsszeg = hazasKedvMaxOsszeg;
            sZAMFEJT.FEOR9VEletkoerAlapjanTiltas = fEOR9VEletkoerAlapjanTiltas;
            sZAMFEJT.HazasKedvezmenyErteke = hazasKedvezmenyErteke;
            sZAMFEJT.ElozoekbolFelhasnzaltHazasKedv = elozoekbolFelhasnzaltHazasKedv;
            sZAMFEJT.ElozoekbolFelNEMhasnzaltHazasKedv = elozoekbolFelNEMhasnzaltHazasKedv;
            sZAMFEJT.HazasKedvIgenybeNemVettErteke = hazasKedvIgenybeNemVettErteke;
            sZAMFEJT.ElozolegIgenybeNemVettHazasKedv = elozolegIgenybeNemVettHazasKedv;
            sZAMFEJT.MinimumJarulekAlapTagSzocho = minimumJarulekAlapTagSzocho;
            sZAMFEJT.GyorsVAzon = gyorsVAzon;
            sZAMFEJT.EHOSZ1MunkaltatoNemBerenKivuli = eHOSZ1MunkaltatoNemBerenKivuli;
            sZAMFEJT.EHOSZ1SzakmunkasTanuloAlap = eHOSZ1SzakmunkasTanuloAlap;
            sZAMFEJT.EHOSZ1SzakmunkasTanuloOsszeg = eHOSZ1SzakmunkasTanuloOsszeg;
            sZAMFEJT.EHOSZ1MunkaltatoOsszevonando = eHOSZ1MunkaltatoOsszevonando;
            sZAMFEJT.EHOSZ1HallgatoiSzerzOsszeg = eHOSZ1HallgatoiSzerzOsszeg;
            sZAMFEJT.EHOSZ1HallgatoiSzerzAlap = eHOSZ1HallgatoiSzerzAlap;
            sZAMFEJT.EHOSZ1MunkaltatoOsszevonandoAlap = eHOSZ1MunkaltatoOsszevonandoAlap;
            // The returned entity belongs to no context. It becomes part of a later SaveChanges
            // only after the caller adds it to an ObjectContext, for example with AddObject.
            return sZAMFEJT;
        }

        /// <summary>
        /// EntityKeyProperty = true makes SZAMFAZON the entity key; among the properties here, it
        /// is the only one with that flag. IsNullable = false means the model never allows it to be
        /// empty, which its plain int type also enforces.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            // Unlike the other setters in this class, this one compares before writing. Assigning
            // the key its current value is therefore a complete no-op, with no events and no
            // tracker call.
            set
            {
                // The guard keeps identical reassignments from reaching ReportPropertyChanging.
                // For an entity that is attached and not in the Added state, Entity Framework
                // throws from that call when a key property really changes. A new key should
                // therefore be set before the entity is attached or while it is still Added.
                if (_SZAMFAZON != value)
                {
                    // This call must come before the field is overwritten, because the change
                    // tracker reads the current value at this moment as the original. Swapping it
                    // with the next line would record the new value as the original one.
                    ReportPropertyChanging("SZAMFAZON");
                    // For a non-nullable int, SetValidValue returns the value unchanged and checks
                    // no range. The call keeps every setter on the same pattern.
                    _SZAMFAZON = StructuralObject.SetValidValue(value);
                    // Called only after the write, so the tracker can mark the property as
                    // modified and PropertyChanged listeners read the new value when they query
                    // the property.
                    ReportPropertyChanged("SZAMFAZON");
                }
            }
        }

        /// <summary>
        /// An ordinary required int column: it is not part of the key, so it can be changed on an
        /// attached entity without the key restriction that applies to SZAMFAZON.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                // This setter has no equality guard. Assigning JOGAZON its current value, for
                // example 5 over 5, still raises both notifications. Code that relies on these
                // events firing only on real changes must compare values itself.
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }

        /// <summary>
        /// A required bool column. It has no null state, so a new instance reads false until the
        /// factory or a caller assigns it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool AKTUALIS
        {
            get
            {
                return _AKTUALIS;
            }
            set
            {
                // Same bracket as the other setters: the notification before the write lets the
                // tracker capture the old value, and the one after reports the new value.
                ReportPropertyChanging("AKTUALIS");
                _AKTUALIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AKTUALIS");
            }
        }

        /// <summary>
        /// A required bool column with the same unguarded setter pattern. Repeated assignments of
        /// the same value each raise both notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool ONELL
        {
            get
            {
                return _ONELL;
            }
            set
            {
                ReportPropertyChanging("ONELL");
                _ONELL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONELL");
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; together with IsNullable = true lets ONELLSZAMF hold null as well as
        /// any int. The factory takes no argument for it, so it keeps its initial value until a
        /// caller sets it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> ONELLSZAMF
        {
            get
            {
                return _ONELLSZAMF;
            }
            set
            {
                ReportPropertyChanging("ONELLSZAMF");
                // SetValidValue on a Nullable<int> accepts null and every int unchanged; no range
                // or relation to ONELL is checked here.
                _ONELLSZAMF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONELLSZAMF");
            }
        }

        /// <summary>
        /// A required bool column that the factory sets from its hOKOZI argument; the setter has no
        /// guard, like the others except SZAMFAZON.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool HOKOZI
        {
            get
            {
                return _HOKOZI;
            }
            set
            {
                ReportPropertyChanging("HOKOZI");
                _HOKOZI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOKOZI");
            }
        }

        /// <summary>
        /// A nullable string column with no factory argument. Null, empty and non-empty strings are
        /// all stored as given, because the setter passes true as SetValidValue's nullable flag.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string NAPTAR
        {
            get
            {
                return _NAPTAR;
            }
            set
            {
                ReportPropertyChanging("NAPTAR");
                // The true argument tells SetValidValue that null is allowed. With false, a null
                // string would make it throw a ConstraintException instead of being stored; an
                // empty string passes in both cases.
                _NAPTAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPTAR");
            }
        }

        /// <summary>
        /// A required short column, so assignable values are limited to the short range, -32768 to
        /// 32767; the factory passes iDOSZAK straight through.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public short IDOSZAK
        {
            get
            {
                return _IDOSZAK;
            }
            set
            {
                ReportPropertyChanging("IDOSZAK");
                _IDOSZAK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDOSZAK");
            }
        }

        /// <summary>
        /// A nullable DateTime column with no factory argument. Null is a valid stored state,
        /// distinct from default(DateTime).
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> KIFNAP
        {
            get
            {
                return _KIFNAP;
            }
            set
            {
                ReportPropertyChanging("KIFNAP");
                // The DateTime is stored as given, with its Kind untouched; no time-zone
                // conversion or truncation happens in this setter.
                _KIFNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFNAP");
            }
        }

        /// <summary>
        /// A required decimal column. Fractional values such as 40.5 are kept exactly, without the
        /// binary rounding a double would bring, and no rounding or range check happens in the
        /// setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal HETIMIDO
        {
            get
            {
                return _HETIMIDO;
            }
            set
            {
                ReportPropertyChanging("HETIMIDO");
                _HETIMIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HETIMIDO");
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; gives this column three states: true, false and null. Code reading
        /// it must treat null separately rather than assume false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> ELTEROMUNK
        {
            get
            {
                return _ELTEROMUNK;
            }
            set
            {
                ReportPropertyChanging("ELTEROMUNK");
                _ELTEROMUNK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTEROMUNK");
            }
        }

        /// <summary>
        /// A nullable short column: null or any short value is accepted. The factory does not set
        /// it, so a new instance keeps its initial value until a caller assigns one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<short> KERETHO
        {
            get
            {
                return _KERETHO;
            }
            set
            {
                ReportPropertyChanging("KERETHO");
                _KERETHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KERETHO");
            }
        }

        /// <summary>
        /// The last property here is another nullable string column outside the factory, stored
        /// through the same notification pattern as NAPTAR.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string FOGJEL
        {
            get
            {
                return _FOGJEL;
            }
            set
            {
                ReportPropertyChanging("FOGJEL");
                // The nullable flag true lets a null FOGJEL be stored without a
                // ConstraintException. Any string, including an empty one, is kept as passed.
                _FOGJEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FOGJEL");
            }
        }
    }
}
