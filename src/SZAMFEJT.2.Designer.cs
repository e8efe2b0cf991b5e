#pragma warning disable 1591

using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber
{
    #region Entitások
    
    /// <summary>
    /// There are no comments for SZAMFEJT in the schema.
    /// </summary>
    public partial class SZAMFEJT : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new SZAMFEJT object.
        /// </summary>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="aKTUALIS">Initial value of the AKTUALIS property.</param>
        /// <param name="oNELL">Initial value of the ONELL property.</param>
        /// <param name="hOKOZI">Initial value of the HOKOZI property.</param>
        /// <param name="iDOSZAK">Initial value of the IDOSZAK property.</param>
        /// <param name="hETIMIDO">Initial value of the HETIMIDO property.</param>
        /// <param name="berezesiForma">Initial value of the BerezesiForma property.</param>
        /// <param name="nevVezeteknev">Initial value of the NevVezeteknev property.</param>
        /// <param name="nevUtonev">Initial value of the NevUtonev property.</param>
        /// <param name="adoazonosito">Initial value of the Adoazonosito property.</param>
        /// <param name="belepes">Initial value of the Belepes property.</param>
        /// <param name="kifizetesNapjaString">Initial value of the KifizetesNapjaString property.</param>
        /// <param name="haviBer">Initial value of the HaviBer property.</param>
        /// <param name="oraBer">Initial value of the OraBer property.</param>
        /// <param name="betegszabadsagSzorzo">Initial value of the BetegszabadsagSzorzo property.</param>
        /// <param name="betegszabadsagKorrekcioPenz">Initial value of the BetegszabadsagKorrekcioPenz property.</param>
        /// <param name="betegszabadsagKorrekcioNap">Initial value of the BetegszabadsagKorrekcioNap property.</param>
        /// <param name="teljesitmenySzazalek">Initial value of the TeljesitmenySzazalek property.</param>
        /// <param name="teljesitmenyBer">Initial value of the TeljesitmenyBer property.</param>
        /// <param name="nemFizTavolletNapokSzama">Initial value of the NemFizTavolletNapokSzama property.</param>
        /// <param name="fizTavolletNapokSzama">Initial value of the FizTavolletNapokSzama property.</param>
        /// <param name="fizTavolletBere">Initial value of the FizTavolletBere property.</param>
        /// <param name="betegSzabEllatasDija">Initial value of the BetegSzabEllatasDija property.</param>
        /// <param name="ledolgozottNapokSzama">Initial value of the LedolgozottNapokSzama property.</param>
        /// <param name="ledolgozottOrakSzama">Initial value of the LedolgozottOrakSzama property.</param>
        /// <param name="berpotlekokBere">Initial value of the BerpotlekokBere property.</param>
        /// <param name="osszesBer">Initial value of the OsszesBer property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlap">Initial value of the EgyebJuttatasokDijaAdoAlap property.</param>
        /// <param name="egyebJuttatasokDijaNemAdoAlap">Initial value of the EgyebJuttatasokDijaNemAdoAlap property.</param>
        /// <param name="nemRendszeresJovedelemDija">Initial value of the NemRendszeresJovedelemDija property.</param>
        /// <param name="levonasokDijaAdoAlap">Initial value of the LevonasokDijaAdoAlap property.</param>
        /// <param name="levonasokDijaNemAdoAlap">Initial value of the LevonasokDijaNemAdoAlap property.</param>
        /// <param name="fizTavolletOrakSzama">Initial value of the FizTavolletOrakSzama property.</param>
        /// <param name="osszevontAdoAlap">Initial value of the OsszevontAdoAlap property.</param>
        /// <param name="eltartottakSzama">Initial value of the EltartottakSzama property.</param>
        /// <param name="kedvezEltartottakSzama">Initial value of the KedvezEltartottakSzama property.</param>
        /// <param name="eltartottKedvMegosztasMod">Initial value of the EltartottKedvMegosztasMod property.</param>
        /// <param name="eltartottKedvIgenybeNemVettErteke">Initial value of the EltartottKedvIgenybeNemVettErteke property.</param>
        /// <param name="jarSzemelyiKedv">Initial value of the JarSzemelyiKedv property.</param>
        /// <param name="eltartottKedvezmenyErteke">Initial value of the EltartottKedvezmenyErteke property.</param>
        /// <param name="sZJAMerteke">Initial value of the SZJAMerteke property.</param>
        /// <param name="szemelyiKedvMerteke">Initial value of the SzemelyiKedvMerteke property.</param>
        /// <param name="eltartottKedvOEPErvenyesiti">Initial value of the EltartottKedvOEPErvenyesiti property.</param>
        /// <param name="elozolegKivettBetegszabadsagNapok">Initial value of the ElozolegKivettBetegszabadsagNapok property.</param>
        /// <param name="elozolegKivetBetegszabadsagKorrNapok">Initial value of the ElozolegKivetBetegszabadsagKorrNapok property.</param>
        /// <param name="osszesLehetsegesSzabadsag">Initial value of the OsszesLehetsegesSzabadsag property.</param>
        /// <param name="elozolegKivettSzabadsagNapok">Initial value of the ElozolegKivettSzabadsagNapok property.</param>
        /// <param name="elozolegTulvettSzabadsagNapok">Initial value of the ElozolegTulvettSzabadsagNapok property.</param>
        /// <param name="elozolegMegvaltottSzabadsagNapok">Initial value of the ElozolegMegvaltottSzabadsagNapok property.</param>
        /// <param name="felmentesiIdoTargyhoNapok">Initial value of the FelmentesiIdoTargyhoNapok property.</param>
        /// <param name="felmentesiIdoOsszesNapok">Initial value of the FelmentesiIdoOsszesNapok property.</param>
        /// <param name="elozolegIgenybeNemVettEltartottKedv">Initial value of the ElozolegIgenybeNemVettEltartottKedv property.</param>
        /// <param name="munkaEsUnnepnapokSzamaSzemelyes">Initial value of the MunkaEsUnnepnapokSzamaSzemelyes property.</param>
        /// <param name="naptariUnnepnapokSzamaSzemelyes">Initial value of the NaptariUnnepnapokSzamaSzemelyes property.</param>
        /// <param name="keziTavolletiDijOrara">Initial value of the KeziTavolletiDijOrara property.</param>
        /// <param name="keziTavolletiDijNapra">Initial value of the KeziTavolletiDijNapra property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles">Initial value of the EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles property.</param>
        /// <param name="nyugdijJarulekAlap">Initial value of the NyugdijJarulekAlap property.</param>
        /// <param name="nyugdijjJarulekOsszeg">Initial value of the NyugdijjJarulekOsszeg property.</param>
        /// <param name="termEgeszsegBiztJarulekAlap">Initial value of the TermEgeszsegBiztJarulekAlap property.</param>
        /// <param name="termEgeszsegBiztJarulekOsszeg">Initial value of the TermEgeszsegBiztJarulekOsszeg property.</param>
        /// <param name="penzbeliEgeszsegBiztJarulekAlap">Initial value of the PenzbeliEgeszsegBiztJarulekAlap property.</param>
        /// <param name="penzbeliEgeszsegBiztJarulekOsszeg">Initial value of the PenzbeliEgeszsegBiztJarulekOsszeg property.</param>
        /// <param name="munkaeroPiaciJarulekAlap">Initial value of the MunkaeroPiaciJarulekAlap property.</param>
        /// <param name="munkaeroPiaciJarulekOsszeg">Initial value of the MunkaeroPiaciJarulekOsszeg property.</param>
        /// <param name="nemRendszeresJovedelemDijaEgBiztJarKoteles">Initial value of the NemRendszeresJovedelemDijaEgBiztJarKoteles property.</param>
        /// <param name="nemRendszeresJovedelemDijaNyugdijJarKoteles">Initial value of the NemRendszeresJovedelemDijaNyugdijJarKoteles property.</param>
        /// <param name="nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom">Initial value of the NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom property.</param>
        /// <param name="teljesitemenyBeresOra">Initial value of the TeljesitemenyBeresOra property.</param>
        /// <param name="szocHoAdoAlap">Initial value of the SzocHoAdoAlap property.</param>
        /// <param name="szocHoAdoBruttoAlap">Initial value of the SzocHoAdoBruttoAlap property.</param>
        /// <param name="szocHoOsszeg">Initial value of the SzocHoOsszeg property.</param>
        /// <param name="tartosAllaskeresoKedv">Initial value of the TartosAllaskeresoKedv property.</param>
        /// <param name="gyedetKovetoKedv">Initial value of the GyedetKovetoKedv property.</param>
        /// <param name="szabadValZonaKedv">Initial value of the SzabadValZonaKedv property.</param>
        /// <param name="kutatokUtaniKedv">Initial value of the KutatokUtaniKedv property.</param>
        /// <param name="szuletesiIdo">Initial value of the SzuletesiIdo property.</param>
        /// <param name="alkMinNyugdijKod">Initial value of the AlkMinNyugdijKod property.</param>
        /// <param name="alkMinAzonosito">Initial value of the AlkMinAzonosito property.</param>
        /// <param name="szamfejtesKezdet">Initial value of the SzamfejtesKezdet property.</param>
        /// <param name="szamfejtesVeg">Initial value of the SzamfejtesVeg property.</param>
        /// <param name="egyebJuttatasokDijaKifizetendobenMegj">Initial value of the EgyebJuttatasokDijaKifizetendobenMegj property.</param>
        /// <param name="sZJAMunkaltatoBerenKivuli">Initial value of the SZJAMunkaltatoBerenKivuli property.</param>
        /// <param name="sZJAMunkaltatoNemBerenKivuli">Initial value of the SZJAMunkaltatoNemBerenKivuli property.</param>
        /// <param name="nugdijJarulekAlapFelszDij">Initial value of the NugdijJarulekAlapFelszDij property.</param>
        /// <param name="nugdijJarulekOsszegFelszDij">Initial value of the NugdijJarulekOsszegFelszDij property.</param>
        /// <param name="nyugdijasIdoszakSzuneteltetes">Initial value of the NyugdijasIdoszakSzuneteltetes property.</param>
        /// <param name="eGTTag">Initial value of the EGTTag property.</param>
        /// <param name="eKHOEGTOsszeg">Initial value of the EKHOEGTOsszeg property.</param>
        /// <param name="eKHONyugdijasOssszeg">Initial value of the EKHONyugdijasOssszeg property.</param>
        /// <param name="eKHOSZJAMaganszemelyOszeg">Initial value of the EKHOSZJAMaganszemelyOszeg property.</param>
        /// <param name="eKHONyugdijjarulekMaganszemelyOsszeg">Initial value of the EKHONyugdijjarulekMaganszemelyOsszeg property.</param>
        /// <param name="eKHOTermEgbiztJarulekMaganszemelyOsszeg">Initial value of the EKHOTermEgbiztJarulekMaganszemelyOsszeg property.</param>
        /// <param name="eKHOMunkaadoOsszeg">Initial value of the EKHOMunkaadoOsszeg property.</param>
        /// <param name="eKHOsJovedelem">Initial value of the EKHOsJovedelem property.</param>
        /// <param name="iskolaszovetkezetiTag">Initial value of the IskolaszovetkezetiTag property.</param>
        /// <param name="osztonDijas">Initial value of the OsztonDijas property.</param>
        /// <param name="egyhaziSzemely">Initial value of the EgyhaziSzemely property.</param>
        /// <param name="kulfoldonDolgozik">Initial value of the KulfoldonDolgozik property.</param>
        /// <param name="osztondijasAdomentesOsszeg">Initial value of the OsztondijasAdomentesOsszeg property.</param>
        /// <param name="sZJALenemvonhatoOsszeg">Initial value of the SZJALenemvonhatoOsszeg property.</param>
        /// <param name="felhasznalioSzerzodesDijarany">Initial value of the FelhasznalioSzerzodesDijarany property.</param>
        /// <param name="egyebOsztalekElolegAdoja">Initial value of the EgyebOsztalekElolegAdoja property.</param>
        /// <param name="onalloTevKoltseghanyad">Initial value of the OnalloTevKoltseghanyad property.</param>
        /// <param name="nemOsszevonandoAdoalap">Initial value of the NemOsszevonandoAdoalap property.</param>
        /// <param name="nemOsszevonandoSZJA_">Initial value of the NemOsszevonandoSZJA_ property.</param>
        /// <param name="nemOsszevonandoOsztalekElolegOsszeg">Initial value of the NemOsszevonandoOsztalekElolegOsszeg property.</param>
        /// <param name="nemOsszevonandoOsztalekElolegSZJA">Initial value of the NemOsszevonandoOsztalekElolegSZJA property.</param>
        /// <param name="kATA">Initial value of the KATA property.</param>
        /// <param name="altalanyAdoHalmozottArbevetel">Initial value of the AltalanyAdoHalmozottArbevetel property.</param>
        /// <param name="altalanyAdoKoltseghanyad">Initial value of the AltalanyAdoKoltseghanyad property.</param>
        /// <param name="eVANegyedevesBevetel">Initial value of the EVANegyedevesBevetel property.</param>
        /// <param name="megvaltozottMunkakepesseg">Initial value of the MegvaltozottMunkakepesseg property.</param>
        /// <param name="vallalkozoLevontEgyeniJarulekok">Initial value of the VallalkozoLevontEgyeniJarulekok property.</param>
        /// <param name="vallalkozoiSZJAEloleg">Initial value of the VallalkozoiSZJAEloleg property.</param>
        /// <param name="vallalkozoiSZJAArbevetel">Initial value of the VallalkozoiSZJAArbevetel property.</param>
        /// <param name="vallalkozoiSZJAKoltseg">Initial value of the VallalkozoiSZJAKoltseg property.</param>
        /// <param name="vallalkozoiSZJAAthozottVeszteseg">Initial value of the VallalkozoiSZJAAthozottVeszteseg property.</param>
        /// <param name="vallalkozoiSZJAErtekcsokkenes">Initial value of the VallalkozoiSZJAErtekcsokkenes property.</param>
        /// <param name="evaElolegOsszeg">Initial value of the EvaElolegOsszeg property.</param>
        /// <param name="kATAOsszeg">Initial value of the KATAOsszeg property.</param>
        /// <param name="vallalatAdofizetesModja">Initial value of the VallalatAdofizetesModja property.</param>
        /// <param name="minimumJarulekAlap">Initial value of the MinimumJarulekAlap property.</param>
        /// <param name="vallalatTipus">Initial value of the VallalatTipus property.</param>
        /// <param name="mashol36orasJogviszony">Initial value of the Mashol36orasJogviszony property.</param>
        /// <param name="masVallalkozasbanTag">Initial value of the MasVallalkozasbanTag property.</param>
        /// <param name="diak">Initial value of the Diak property.</param>
        /// <param name="vallaltMagasabbEVATBAlap">Initial value of the VallaltMagasabbEVATBAlap property.</param>
        /// <param name="nemOsszevonandoOsztalekOsszeg">Initial value of the NemOsszevonandoOsztalekOsszeg property.</param>
        /// <param name="nemOsszevonandoOsztalekSZJA">Initial value of the NemOsszevonandoOsztalekSZJA property.</param>
        /// <param name="eKHOSzerintAdozik">Initial value of the EKHOSzerintAdozik property.</param>
        /// <param name="szakmunkasTanuloAdomentesOsszegSZJA">Initial value of the SzakmunkasTanuloAdomentesOsszegSZJA property.</param>
        /// <param name="ostermeloHaviJarulekAlap">Initial value of the OstermeloHaviJarulekAlap property.</param>
        /// <param name="egyszerusitettKozteher">Initial value of the EgyszerusitettKozteher property.</param>
        /// <param name="szocHoKedvezmeny">Initial value of the SzocHoKedvezmeny property.</param>
        /// <param name="elozoekbolFelhasnzaltEltartottKedv">Initial value of the ElozoekbolFelhasnzaltEltartottKedv property.</param>
        /// <param name="elozoekbolFelNEMhasnzaltEltartottKedv">Initial value of the ElozoekbolFelNEMhasnzaltEltartottKedv property.</param>
        /// <param name="alatt25PalyakezdoKedv">Initial value of the Alatt25PalyakezdoKedv property.</param>
        /// <param name="kozfoglalkoztatasiKedv">Initial value of the KozfoglalkoztatasiKedv property.</param>
        /// <param name="szakkepzesiHozzajarulasKoteles">Initial value of the SzakkepzesiHozzajarulasKoteles property.</param>
        /// <param name="alapitvany">Initial value of the Alapitvany property.</param>
        /// <param name="sZJAAlap">Initial value of the SZJAAlap property.</param>
        /// <param name="egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres">Initial value of the EgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres property.</param>
        /// <param name="sZJAElolegLevonasModja">Initial value of the SZJAElolegLevonasModja property.</param>
        /// <param name="hozottEKHO">Initial value of the HozottEKHO property.</param>
        /// <param name="teljesReszMunkValtasJarulekAranyElsoIdoszak">Initial value of the TeljesReszMunkValtasJarulekAranyElsoIdoszak property.</param>
        /// <param name="hallgatoiMunkaszerzodes">Initial value of the HallgatoiMunkaszerzodes property.</param>
        /// <param name="hallgatoiMunkSzerzAdomentesOsszegSZJA">Initial value of the HallgatoiMunkSzerzAdomentesOsszegSZJA property.</param>
        /// <param name="koltsegelszNyilatkozatKod">Initial value of the KoltsegelszNyilatkozatKod property.</param>
        /// <param name="munkanapokSzamaSzemelyes">Initial value of the MunkanapokSzamaSzemelyes property.</param>
        /// <param name="munkaEsUnnepnapokSzamaCeges">Initial value of the MunkaEsUnnepnapokSzamaCeges property.</param>
        /// <param name="naptariUnnepnapokSzamaCeges">Initial value of the NaptariUnnepnapokSzamaCeges property.</param>
        /// <param name="munkanapokSzamaCeges">Initial value of the MunkanapokSzamaCeges property.</param>
        /// <param name="szocSzovetkezetTagja">Initial value of the SzocSzovetkezetTagja property.</param>
        /// <param name="alapBer">Initial value of the AlapBer property.</param>
        /// <param name="beosztasNelkOrakKezelese">Initial value of the BeosztasNelkOrakKezelese property.</param>
        /// <param name="atalanyAdoTargyhaviAdoalap">Initial value of the AtalanyAdoTargyhaviAdoalap property.</param>
        /// <param name="munkaviszonyNemFizetMPiaciJar">Initial value of the MunkaviszonyNemFizetMPiaciJar property.</param>
        /// <param name="nemFizTavNapokAmiMunkanapCegesNaptarban">Initial value of the NemFizTavNapokAmiMunkanapCegesNaptarban property.</param>
        /// <param name="kATAMagasabbAdoValasztasa">Initial value of the KATAMagasabbAdoValasztasa property.</param>
        /// <param name="doktorjeloltUtaniKedv">Initial value of the DoktorjeloltUtaniKedv property.</param>
        /// <param name="csaladiKedvJarulekokbol">Initial value of the CsaladiKedvJarulekokbol property.</param>
        /// <param name="eKHOsKozteherTeljesites">Initial value of the EKHOsKozteherTeljesites property.</param>
        /// <param name="csaladiKedvNyugdijjarAlap">Initial value of the CsaladiKedvNyugdijjarAlap property.</param>
        /// <param name="csaladiKedvNyugdijjarOsszeg">Initial value of the CsaladiKedvNyugdijjarOsszeg property.</param>
        /// <param name="csaladiKedvPenzbenijarAlap">Initial value of the CsaladiKedvPenzbenijarAlap property.</param>
        /// <param name="csaladiKedvPenzbenijarOsszeg">Initial value of the CsaladiKedvPenzbenijarOsszeg property.</param>
        /// <param name="csaladiKedvTermbenijarAlap">Initial value of the CsaladiKedvTermbenijarAlap property.</param>
        /// <param name="csaladiKedvTermbenijarOsszeg">Initial value of the CsaladiKedvTermbenijarOsszeg property.</param>
        /// <param name="gyedetKoveto3GYKedv">Initial value of the GyedetKoveto3GYKedv property.</param>
        /// <param name="tBEllatas_TGYESSZJAEloleg">Initial value of the TBEllatas_TGYESSZJAEloleg property.</param>
        /// <param name="tBEllatas_TappenzSZJAEloleg">Initial value of the TBEllatas_TappenzSZJAEloleg property.</param>
        /// <param name="tBEllatas_BTappenzSZJAEloleg">Initial value of the TBEllatas_BTappenzSZJAEloleg property.</param>
        /// <param name="tBEllatas_GYEDSZJAEloleg">Initial value of the TBEllatas_GYEDSZJAEloleg property.</param>
        /// <param name="tBEllatas_GYEDNyugdijjarulekOsszeg">Initial value of the TBEllatas_GYEDNyugdijjarulekOsszeg property.</param>
        /// <param name="csaladiKedvSZJAIgenybeNemVett">Initial value of the CsaladiKedvSZJAIgenybeNemVett property.</param>
        /// <param name="nemFizTavNapokAmiMunkanapSzemelyesNaptarban">Initial value of the NemFizTavNapokAmiMunkanapSzemelyesNaptarban property.</param>
        /// <param name="jarHazasKedvezmeny">Initial value of the JarHazasKedvezmeny property.</param>
        /// <param name="hazasKedvMaxOsszeg">Initial value of the HazasKedvMaxOsszeg property.</param>
        /// <param name="fEOR9VEletkoerAlapjanTiltas">Initial value of the FEOR9VEletkoerAlapjanTiltas property.</param>
        /// <param name="hazasKedvezmenyErteke">Initial value of the HazasKedvezmenyErteke property.</param>
        /// <param name="elozoekbolFelhasnzaltHazasKedv">Initial value of the ElozoekbolFelhasnzaltHazasKedv property.</param>
        /// <param name="elozoekbolFelNEMhasnzaltHazasKedv">Initial value of the ElozoekbolFelNEMhasnzaltHazasKedv property.</param>
        /// <param name="hazasKedvIgenybeNemVettErteke">Initial value of the HazasKedvIgenybeNemVettErteke property.</param>
        /// <param name="elozolegIgenybeNemVettHazasKedv">Initial value of the ElozolegIgenybeNemVettHazasKedv property.</param>
        /// <param name="minimumJarulekAlapTagSzocho">Initial value of the MinimumJarulekAlapTagSzocho property.</param>
        /// <param name="gyorsVAzon">Initial value of the GyorsVAzon property.</param>
        /// <param name="szochjMaganszemelyOsszeg">Initial value of the SzochjMaganszemelyOsszeg property.</param>
        /// <param name="szochjMaganszemelyAlap">Initial value of the SzochjMaganszemelyAlap property.</param>
        /// <param name="szochjMunkaltatoBerenKivuliOsszeg">Initial value of the SzochjMunkaltatoBerenKivuliOsszeg property.</param>
        /// <param name="szochjMunkaltatoNEMBerenKivuliOsszeg">Initial value of the SzochjMunkaltatoNEMBerenKivuliOsszeg property.</param>
        /// <param name="szochjMunkaltatoSzakmunkasTanuloOsszeg">Initial value of the SzochjMunkaltatoSzakmunkasTanuloOsszeg property.</param>
        /// <param name="szochjMunkaltatoSzakmunkasTanuloAlap">Initial value of the SzochjMunkaltatoSzakmunkasTanuloAlap property.</param>
        /// <param name="szochjMunkaltatoOsszevonandoOsszeg">Initial value of the SzochjMunkaltatoOsszevonandoOsszeg property.</param>
        /// <param name="szochjMunkaltatoOsszevonandoAlap">Initial value of the SzochjMunkaltatoOsszevonandoAlap property.</param>
        /// <param name="mashonnanHozottSzochjMaganszemelyOsszeg">Initial value of the MashonnanHozottSzochjMaganszemelyOsszeg property.</param>
        /// <param name="vedettKoruKedv">Initial value of the VedettKoruKedv property.</param>
        /// <param name="munkaeroPiacraKedv">Initial value of the MunkaeroPiacraKedv property.</param>
        /// <param name="munkaeroPiacra3GyerKedv">Initial value of the MunkaeroPiacra3GyerKedv property.</param>
        /// <param name="kutatasFejlTevKedv">Initial value of the KutatasFejlTevKedv property.</param>
        /// <param name="kIVAMunkaltatoBerenKivuliOsszeg">Initial value of the KIVAMunkaltatoBerenKivuliOsszeg property.</param>
        /// <param name="kIVAMunkaltatoNEMBerenKivuliOsszeg">Initial value of the KIVAMunkaltatoNEMBerenKivuliOsszeg property.</param>
        public static SZAMFEJT CreateSZAMFEJT(int sZAMFAZON, int jOGAZON, bool aKTUALIS, bool oNELL, bool hOKOZI, short iDOSZAK, decimal hETIMIDO, string berezesiForma, string nevVezeteknev, string nevUtonev, string adoazonosito, global::System.DateTime belepes, string kifizetesNapjaString, decimal haviBer, decimal oraBer, decimal betegszabadsagSzorzo, decimal betegszabadsagKorrekcioPenz, int betegszabadsagKorrekcioNap, decimal teljesitmenySzazalek, decimal teljesitmenyBer, decimal nemFizTavolletNapokSzama, decimal fizTavolletNapokSzama, decimal fizTavolletBere, decimal betegSzabEllatasDija, decimal ledolgozottNapokSzama, decimal ledolgozottOrakSzama, decimal berpotlekokBere, decimal osszesBer, decimal egyebJuttatasokDijaAdoAlap, decimal egyebJuttatasokDijaNemAdoAlap, decimal nemRendszeresJovedelemDija, decimal levonasokDijaAdoAlap, decimal levonasokDijaNemAdoAlap, decimal fizTavolletOrakSzama, decimal osszevontAdoAlap, int eltartottakSzama, decimal kedvezEltartottakSzama, string eltartottKedvMegosztasMod, decimal eltartottKedvIgenybeNemVettErteke, bool jarSzemelyiKedv, decimal eltartottKedvezmenyErteke, decimal sZJAMerteke, decimal szemelyiKedvMerteke, bool eltartottKedvOEPErvenyesiti, decimal elozolegKivettBetegszabadsagNapok, decimal elozolegKivetBetegszabadsagKorrNapok, decimal osszesLehetsegesSzabadsag, decimal elozolegKivettSzabadsagNapok, decimal elozolegTulvettSzabadsagNapok, decimal elozolegMegvaltottSzabadsagNapok, int felmentesiIdoTargyhoNapok, int felmentesiIdoOsszesNapok, decimal elozolegIgenybeNemVettEltartottKedv, int munkaEsUnnepnapokSzamaSzemelyes, int naptariUnnepnapokSzamaSzemelyes, decimal keziTavolletiDijOrara, decimal keziTavolletiDijNapra, decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles, decimal nyugdijJarulekAlap, decimal nyugdijjJarulekOsszeg, decimal termEgeszsegBiztJarulekAlap, decimal termEgeszsegBiztJarulekOsszeg, decimal penzbeliEgeszsegBiztJarulekAlap, decimal penzbeliEgeszsegBiztJarulekOsszeg, decimal munkaeroPiaciJarulekAlap, decimal munkaeroPiaciJarulekOsszeg, decimal nemRendszeresJovedelemDijaEgBiztJarKoteles, decimal nemRendszeresJovedelemDijaNyugdijJarKoteles, decimal nemRendszeresJovedelemDijaNyugdijJarKotelesJutalom, decimal teljesitemenyBeresOra, decimal szocHoAdoAlap, decimal szocHoAdoBruttoAlap, decimal szocHoOsszeg, bool tartosAllaskeresoKedv, bool gyedetKovetoKedv, bool szabadValZonaKedv, bool kutatokUtaniKedv, global::System.DateTime szuletesiIdo, string alkMinNyugdijKod, string alkMinAzonosito, global::System.DateTime szamfejtesKezdet, global::System.DateTime szamfejtesVeg, decimal egyebJuttatasokDijaKifizetendobenMegj, decimal sZJAMunkaltatoBerenKivuli, decimal sZJAMunkaltatoNemBerenKivuli, decimal nugdijJarulekAlapFelszDij, decimal nugdijJarulekOsszegFelszDij, bool nyugdijasIdoszakSzuneteltetes, bool eGTTag, decimal eKHOEGTOsszeg, decimal eKHONyugdijasOssszeg, decimal eKHOSZJAMaganszemelyOszeg, decimal eKHONyugdijjarulekMaganszemelyOsszeg, decimal eKHOTermEgbiztJarulekMaganszemelyOsszeg, decimal eKHOMunkaadoOsszeg, decimal eKHOsJovedelem, bool iskolaszovetkezetiTag, bool osztonDijas, bool egyhaziSzemely, bool kulfoldonDolgozik, decimal osztondijasAdomentesOsszeg, decimal sZJALenemvonhatoOsszeg, decimal felhasznalioSzerzodesDijarany, decimal egyebOsztalekElolegAdoja, decimal onalloTevKoltseghanyad, decimal nemOsszevonandoAdoalap, decimal nemOsszevonandoSZJA_, decimal nemOsszevonandoOsztalekElolegOsszeg, decimal nemOsszevonandoOsztalekElolegSZJA, bool kATA, decimal altalanyAdoHalmozottArbevetel, decimal altalanyAdoKoltseghanyad, decimal eVANegyedevesBevetel, bool megvaltozottMunkakepesseg, decimal vallalkozoLevontEgyeniJarulekok, decimal vallalkozoiSZJAEloleg, decimal vallalkozoiSZJAArbevetel, decimal vallalkozoiSZJAKoltseg, decimal vallalkozoiSZJAAthozottVeszteseg, decimal vallalkozoiSZJAErtekcsokkenes, decimal evaElolegOsszeg, decimal kATAOsszeg, int vallalatAdofizetesModja, string minimumJarulekAlap, string vallalatTipus, bool mashol36orasJogviszony, bool masVallalkozasbanTag, bool diak, decimal vallaltMagasabbEVATBAlap, decimal nemOsszevonandoOsztalekOsszeg, decimal nemOsszevonandoOsztalekSZJA, bool eKHOSzerintAdozik, decimal szakmunkasTanuloAdomentesOsszegSZJA, decimal ostermeloHaviJarulekAlap, decimal egyszerusitettKozteher, decimal szocHoKedvezmeny, decimal elozoekbolFelhasnzaltEltartottKedv, decimal elozoekbolFelNEMhasnzaltEltartottKedv, bool alatt25PalyakezdoKedv, bool kozfoglalkoztatasiKedv, bool szakkepzesiHozzajarulasKoteles, bool alapitvany, decimal sZJAAlap, decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres, string sZJAElolegLevonasModja, decimal hozottEKHO, decimal teljesReszMunkValtasJarulekAranyElsoIdoszak, bool hallgatoiMunkaszerzodes, decimal hallgatoiMunkSzerzAdomentesOsszegSZJA, string koltsegelszNyilatkozatKod, decimal munkanapokSzamaSzemelyes, decimal munkaEsUnnepnapokSzamaCeges, decimal naptariUnnepnapokSzamaCeges, decimal munkanapokSzamaCeges, bool szocSzovetkezetTagja, decimal alapBer, bool beosztasNelkOrakKezelese, decimal atalanyAdoTargyhaviAdoalap, bool munkaviszonyNemFizetMPiaciJar, decimal nemFizTavNapokAmiMunkanapCegesNaptarban, bool kATAMagasabbAdoValasztasa, bool doktorjeloltUtaniKedv, bool csaladiKedvJarulekokbol, bool eKHOsKozteherTeljesites, decimal csaladiKedvNyugdijjarAlap, decimal csaladiKedvNyugdijjarOsszeg, decimal csaladiKedvPenzbenijarAlap, decimal csaladiKedvPenzbenijarOsszeg, decimal csaladiKedvTermbenijarAlap, decimal csaladiKedvTermbenijarOsszeg, bool gyedetKoveto3GYKedv, decimal tBEllatas_TGYESSZJAEloleg, decimal tBEllatas_TappenzSZJAEloleg, decimal tBEllatas_BTappenzSZJAEloleg, decimal tBEllatas_GYEDSZJAEloleg, decimal tBEllatas_GYEDNyugdijjarulekOsszeg, decimal csaladiKedvSZJAIgenybeNemVett, decimal nemFizTavNapokAmiMunkanapSzemelyesNaptarban, bool jarHazasKedvezmeny, decimal hazasKedvMaxOsszeg, bool fEOR9VEletkoerAlapjanTiltas, decimal hazasKedvezmenyErteke, decimal elozoekbolFelhasnzaltHazasKedv, decimal elozoekbolFelNEMhasnzaltHazasKedv, decimal hazasKedvIgenybeNemVettErteke, decimal elozolegIgenybeNemVettHazasKedv, string minimumJarulekAlapTagSzocho, string gyorsVAzon, decimal szochjMaganszemelyOsszeg, decimal szochjMaganszemelyAlap, decimal szochjMunkaltatoBerenKivuliOsszeg, decimal szochjMunkaltatoNEMBerenKivuliOsszeg, decimal szochjMunkaltatoSzakmunkasTanuloOsszeg, decimal szochjMunkaltatoSzakmunkasTanuloAlap, decimal szochjMunkaltatoOsszevonandoOsszeg, decimal szochjMunkaltatoOsszevonandoAlap, decimal mashonnanHozottSzochjMaganszemelyOsszeg, bool vedettKoruKedv, bool munkaeroPiacraKedv, bool munkaeroPiacra3GyerKedv, bool kutatasFejlTevKedv, decimal kIVAMunkaltatoBerenKivuliOsszeg, decimal kIVAMunkaltatoNEMBerenKivuliOsszeg)
        {
            SZAMFEJT sZAMFEJT = new SZAMFEJT();
            sZAMFEJT.SZAMFAZON = sZAMFAZON;
            sZAMFEJT.JOGAZON = jOGAZON;
            sZAMFEJT.AKTUALIS = aKTUALIS;
            sZAMFEJT.ONELL = oNELL;
            sZAMFEJT.HOKOZI = hOKOZI;
            sZAMFEJT.IDOSZAK = iDOSZAK;
            sZAMFEJT.HETIMIDO = hETIMIDO;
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
            sZAMFEJT.TartosAllaskeresoKedv = tartosAllaskeresoKedv;
            sZAMFEJT.GyedetKovetoKedv = gyedetKovetoKedv;
            sZAMFEJT.SzabadValZonaKedv = szabadValZonaKedv;
            sZAMFEJT.KutatokUtaniKedv = kutatokUtaniKedv;
            sZAMFEJT.SzuletesiIdo = szuletesiIdo;
            sZAMFEJT.AlkMinNyugdijKod = alkMinNyugdijKod;
            sZAMFEJT.AlkMinAzonosito = alkMinAzonosito;
            sZAMFEJT.SzamfejtesKezdet = szamfejtesKezdet;
            sZAMFEJT.SzamfejtesVeg = szamfejtesVeg;
            sZAMFEJT.EgyebJuttatasokDijaKifizetendobenMegj = egyebJuttatasokDijaKifizetendobenMegj;
            sZAMFEJT.SZJAMunkaltatoBerenKivuli = sZJAMunkaltatoBerenKivuli;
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
            sZAMFEJT.SzochjMaganszemelyOsszeg = szochjMaganszemelyOsszeg;
            sZAMFEJT.SzochjMaganszemelyAlap = szochjMaganszemelyAlap;
            sZAMFEJT.SzochjMunkaltatoBerenKivuliOsszeg = szochjMunkaltatoBerenKivuliOsszeg;
            sZAMFEJT.SzochjMunkaltatoNEMBerenKivuliOsszeg = szochjMunkaltatoNEMBerenKivuliOsszeg;
            sZAMFEJT.SzochjMunkaltatoSzakmunkasTanuloOsszeg = szochjMunkaltatoSzakmunkasTanuloOsszeg;
            sZAMFEJT.SzochjMunkaltatoSzakmunkasTanuloAlap = szochjMunkaltatoSzakmunkasTanuloAlap;
            sZAMFEJT.SzochjMunkaltatoOsszevonandoOsszeg = szochjMunkaltatoOsszevonandoOsszeg;
            sZAMFEJT.SzochjMunkaltatoOsszevonandoAlap = szochjMunkaltatoOsszevonandoAlap;
            sZAMFEJT.MashonnanHozottSzochjMaganszemelyOsszeg = mashonnanHozottSzochjMaganszemelyOsszeg;
            sZAMFEJT.VedettKoruKedv = vedettKoruKedv;
            sZAMFEJT.MunkaeroPiacraKedv = munkaeroPiacraKedv;
            sZAMFEJT.MunkaeroPiacra3GyerKedv = munkaeroPiacra3GyerKedv;
            sZAMFEJT.KutatasFejlTevKedv = kutatasFejlTevKedv;
            sZAMFEJT.KIVAMunkaltatoBerenKivuliOsszeg = kIVAMunkaltatoBerenKivuliOsszeg;
            sZAMFEJT.KIVAMunkaltatoNEMBerenKivuliOsszeg = kIVAMunkaltatoNEMBerenKivuliOsszeg;
            return sZAMFEJT;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property SZAMFAZON in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                if (_SZAMFAZON != value)
                {
                    ReportPropertyChanging("SZAMFAZON");
                    _SZAMFAZON = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SZAMFAZON");
                }
            }
        }
        private int _SZAMFAZON;
    
        /// <summary>
        /// There are no comments for Property JOGAZON in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
            }
        }
        private int _JOGAZON;
    
        /// <summary>
        /// There are no comments for Property AKTUALIS in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool AKTUALIS
        {
            get
            {
                return _AKTUALIS;
            }
            set
            {
                ReportPropertyChanging("AKTUALIS");
                _AKTUALIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AKTUALIS");
            }
        }
        private bool _AKTUALIS;
    
        /// <summary>
        /// There are no comments for Property ONELL in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        private bool _ONELL;
    
        /// <summary>
        /// There are no comments for Property ONELLSZAMF in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ONELLSZAMF
        {
            get
            {
                return _ONELLSZAMF;
            }
            set
            {
                ReportPropertyChanging("ONELLSZAMF");
                _ONELLSZAMF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ONELLSZAMF");
            }
        }
        private Nullable<int> _ONELLSZAMF;
    
        /// <summary>
        /// There are no comments for Property HOKOZI in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        private bool _HOKOZI;
    
        /// <summary>
        /// There are no comments for Property NAPTAR in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NAPTAR
        {
            get
            {
                return _NAPTAR;
            }
            set
            {
                ReportPropertyChanging("NAPTAR");
                _NAPTAR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NAPTAR");
            }
        }
        private string _NAPTAR;
    
        /// <summary>
        /// There are no comments for Property IDOSZAK in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        private short _IDOSZAK;
    
        /// <summary>
        /// There are no comments for Property KIFNAP in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> KIFNAP
        {
            get
            {
                return _KIFNAP;
            }
            set
            {
                ReportPropertyChanging("KIFNAP");
                _KIFNAP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIFNAP");
            }
        }
        private Nullable<DateTime> _KIFNAP;
    
        /// <summary>
        /// There are no comments for Property HETIMIDO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        private decimal _HETIMIDO;
    
        /// <summary>
        /// There are no comments for Property ELTEROMUNK in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private Nullable<bool> _ELTEROMUNK;
    
        /// <summary>
        /// There are no comments for Property KERETHO in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private Nullable<short> _KERETHO;
        #endregion
    
    }
    #endregion
    
}
