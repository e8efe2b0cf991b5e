namespace Ber
{
    ///////////////////////////////////////////////////////////////////////////////////////////////////////
    // THIS IS A GENERATED FILE
    //      Please see http://go.microsoft.com/fwlink/?LinkID=255966 for more information on this file.
    ///////////////////////////////////////////////////////////////////////////////////////////////////////
    
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data.Objects.DataClasses;
    using global::System.Diagnostics;
    using global::System.Runtime.Serialization;
    using global::System.Xml.Serialization;
    
    
    ///////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AltalanyAdoKoltseghanyad
        {
            get
            {
                return _AltalanyAdoKoltseghanyad;
            }
            set
            {
                this.ReportPropertyChanging("AltalanyAdoKoltseghanyad");
                this._AltalanyAdoKoltseghanyad = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AltalanyAdoKoltseghanyad");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EVANegyedevesBevetel
        {
            get
            {
                return _EVANegyedevesBevetel;
            }
            set
            {
                this.ReportPropertyChanging("EVANegyedevesBevetel");
                this._EVANegyedevesBevetel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVANegyedevesBevetel");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MegvaltozottMunkakepesseg
        {
            get
            {
                return _MegvaltozottMunkakepesseg;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepesseg");
                this._MegvaltozottMunkakepesseg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepesseg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                this._MegvaltozottMunkakepessegDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumig;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                this._MegvaltozottMunkakepessegDatumig = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MegvaltozottMunkakepessegKedvOsszeg
        {
            get
            {
                return _MegvaltozottMunkakepessegKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepessegKedvOsszeg");
                this._MegvaltozottMunkakepessegKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepessegKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoLevontEgyeniJarulekok
        {
            get
            {
                return _VallalkozoLevontEgyeniJarulekok;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoLevontEgyeniJarulekok");
                this._VallalkozoLevontEgyeniJarulekok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoLevontEgyeniJarulekok");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAEloleg
        {
            get
            {
                return _VallalkozoiSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAEloleg");
                this._VallalkozoiSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAEloleg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAArbevetel
        {
            get
            {
                return _VallalkozoiSZJAArbevetel;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAArbevetel");
                this._VallalkozoiSZJAArbevetel = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAArbevetel");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAKoltseg
        {
            get
            {
                return _VallalkozoiSZJAKoltseg;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAKoltseg");
                this._VallalkozoiSZJAKoltseg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAKoltseg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAAthozottVeszteseg
        {
            get
            {
                return _VallalkozoiSZJAAthozottVeszteseg;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAAthozottVeszteseg");
                this._VallalkozoiSZJAAthozottVeszteseg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAAthozottVeszteseg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallalkozoiSZJAErtekcsokkenes
        {
            get
            {
                return _VallalkozoiSZJAErtekcsokkenes;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAErtekcsokkenes");
                this._VallalkozoiSZJAErtekcsokkenes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAErtekcsokkenes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EvaElolegOsszeg
        {
            get
            {
                return _EvaElolegOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EvaElolegOsszeg");
                this._EvaElolegOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EvaElolegOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KATAOsszeg
        {
            get
            {
                return _KATAOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KATAOsszeg");
                this._KATAOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KATAOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int VallalatAdofizetesModja
        {
            get
            {
                return _VallalatAdofizetesModja;
            }
            set
            {
                this.ReportPropertyChanging("VallalatAdofizetesModja");
                this._VallalatAdofizetesModja = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalatAdofizetesModja");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string MinimumJarulekAlap
        {
            get
            {
                return _MinimumJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("MinimumJarulekAlap");
                this._MinimumJarulekAlap = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MinimumJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string VallalatTipus
        {
            get
            {
                return _VallalatTipus;
            }
            set
            {
                this.ReportPropertyChanging("VallalatTipus");
                this._VallalatTipus = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VallalatTipus");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyeniVallalkozoSZJASzamitasiMod
        {
            get
            {
                return _EgyeniVallalkozoSZJASzamitasiMod;
            }
            set
            {
                this.ReportPropertyChanging("EgyeniVallalkozoSZJASzamitasiMod");
                this._EgyeniVallalkozoSZJASzamitasiMod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EgyeniVallalkozoSZJASzamitasiMod");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Mashol36orasJogviszony
        {
            get
            {
                return _Mashol36orasJogviszony;
            }
            set
            {
                this.ReportPropertyChanging("Mashol36orasJogviszony");
                this._Mashol36orasJogviszony = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mashol36orasJogviszony");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool MasVallalkozasbanTag
        {
            get
            {
                return _MasVallalkozasbanTag;
            }
            set
            {
                this.ReportPropertyChanging("MasVallalkozasbanTag");
                this._MasVallalkozasbanTag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MasVallalkozasbanTag");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Diak
        {
            get
            {
                return _Diak;
            }
            set
            {
                this.ReportPropertyChanging("Diak");
                this._Diak = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Diak");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal VallaltMagasabbEVATBAlap
        {
            get
            {
                return _VallaltMagasabbEVATBAlap;
            }
            set
            {
                this.ReportPropertyChanging("VallaltMagasabbEVATBAlap");
                this._VallaltMagasabbEVATBAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallaltMagasabbEVATBAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EUSzolgaltatasiJarulekOsszeg
        {
            get
            {
                return _EUSzolgaltatasiJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EUSzolgaltatasiJarulekOsszeg");
                this._EUSzolgaltatasiJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUSzolgaltatasiJarulekOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekOsszeg
        {
            get
            {
                return _NemOsszevonandoOsztalekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoOsztalekOsszeg");
                this._NemOsszevonandoOsztalekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoOsztalekOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekSZJA
        {
            get
            {
                return _NemOsszevonandoOsztalekSZJA;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoOsztalekSZJA");
                this._NemOsszevonandoOsztalekSZJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoOsztalekSZJA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EKHOSzerintAdozik
        {
            get
            {
                return _EKHOSzerintAdozik;
            }
            set
            {
                this.ReportPropertyChanging("EKHOSzerintAdozik");
                this._EKHOSzerintAdozik = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOSzerintAdozik");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzakmunkasTanuloAdomentesOsszegSZJA
        {
            get
            {
                return _SzakmunkasTanuloAdomentesOsszegSZJA;
            }
            set
            {
                this.ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJA");
                this._SzakmunkasTanuloAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzakmTanJarulekFizMod
        {
            get
            {
                return _SzakmTanJarulekFizMod;
            }
            set
            {
                this.ReportPropertyChanging("SzakmTanJarulekFizMod");
                this._SzakmTanJarulekFizMod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzakmTanJarulekFizMod");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IskolaiVegzettseg
        {
            get
            {
                return _IskolaiVegzettseg;
            }
            set
            {
                this.ReportPropertyChanging("IskolaiVegzettseg");
                this._IskolaiVegzettseg = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IskolaiVegzettseg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FEORSzam
        {
            get
            {
                return _FEORSzam;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzam");
                this._FEORSzam = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzam");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FEORSzamRegi
        {
            get
            {
                return _FEORSzamRegi;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzamRegi");
                this._FEORSzamRegi = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzamRegi");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                this.ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                this._SzakmunkasTanuloKepzseiIdeje = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OstermeloHaviJarulekAlap
        {
            get
            {
                return _OstermeloHaviJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("OstermeloHaviJarulekAlap");
                this._OstermeloHaviJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OstermeloHaviJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyszerusitettKozteher
        {
            get
            {
                return _EgyszerusitettKozteher;
            }
            set
            {
                this.ReportPropertyChanging("EgyszerusitettKozteher");
                this._EgyszerusitettKozteher = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyszerusitettKozteher");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            set
            {
                this.ReportPropertyChanging("MasikTagallambanBiztositott");
                this._MasikTagallambanBiztositott = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MasikTagallambanBiztositott");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoKedvezmeny
        {
            get
            {
                return _SzocHoKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoKedvezmeny");
                this._SzocHoKedvezmeny = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoKedvezmeny");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltEltartottKedv");
                this._ElozoekbolFelhasnzaltEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltEltartottKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelNEMhasnzaltEltartottKedv");
                this._ElozoekbolFelNEMhasnzaltEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelNEMhasnzaltEltartottKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Alatt25PalyakezdoKedvOsszeg
        {
            get
            {
                return _Alatt25PalyakezdoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25PalyakezdoKedvOsszeg");
                this._Alatt25PalyakezdoKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25PalyakezdoKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Alatt25PalyakezdoKedv
        {
            get
            {
                return _Alatt25PalyakezdoKedv;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25PalyakezdoKedv");
                this._Alatt25PalyakezdoKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25PalyakezdoKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Alatt25PalyakezdoKedvDatumtol
        {
            get
            {
                return _Alatt25PalyakezdoKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("Alatt25PalyakezdoKedvDatumtol");
                this._Alatt25PalyakezdoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alatt25PalyakezdoKedvDatumtol");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> AllaskeresesiKedvOsszeg
        {
            get
            {
                return _AllaskeresesiKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("AllaskeresesiKedvOsszeg");
                this._AllaskeresesiKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AllaskeresesiKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KozfoglalkoztatasiKedv
        {
            get
            {
                return _KozfoglalkoztatasiKedv;
            }
            set
            {
                this.ReportPropertyChanging("KozfoglalkoztatasiKedv");
                this._KozfoglalkoztatasiKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KozfoglalkoztatasiKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv_KozfoglalkoztatasiKedvOsszeg
        {
            get
            {
                return _SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
                this._SzochoKedv_KozfoglalkoztatasiKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzakkepzesiHozzajarulasKoteles
        {
            get
            {
                return _SzakkepzesiHozzajarulasKoteles;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiHozzajarulasKoteles");
                this._SzakkepzesiHozzajarulasKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiHozzajarulasKoteles");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Alapitvany
        {
            get
            {
                return _Alapitvany;
            }
            set
            {
                this.ReportPropertyChanging("Alapitvany");
                this._Alapitvany = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Alapitvany");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzesiJarulekAlap
        {
            get
            {
                return _SzakkepzesiJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiJarulekAlap");
                this._SzakkepzesiJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzesiJarulekOsszeg
        {
            get
            {
                return _SzakkepzesiJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiJarulekOsszeg");
                this._SzakkepzesiJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiJarulekOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzesiEVAsJarulekAlap
        {
            get
            {
                return _SzakkepzesiEVAsJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiEVAsJarulekAlap");
                this._SzakkepzesiEVAsJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiEVAsJarulekAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzesiKedvOsszesOsszeg
        {
            get
            {
                return _SzakkepzesiKedvOsszesOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiKedvOsszesOsszeg");
                this._SzakkepzesiKedvOsszesOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiKedvOsszesOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzesiJarulekKedvAlap
        {
            get
            {
                return _SzakkepzesiJarulekKedvAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzakkepzesiJarulekKedvAlap");
                this._SzakkepzesiJarulekKedvAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzesiJarulekKedvAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KIVAAlap
        {
            get
            {
                return _KIVAAlap;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAlap");
                this._KIVAAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAlap");
            }
        }

        #endregion
    }
}
