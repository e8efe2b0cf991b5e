namespace Ber.ElozoEviDB
{
    #region Entitások

    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Egyszerû tulajdonságok
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FelhasznalioSzerzodesTevekenyseg
        {
            get
            {
                return _FelhasznalioSzerzodesTevekenyseg;
            }
            set
            {
                this.ReportPropertyChanging("FelhasznalioSzerzodesTevekenyseg");
                _FelhasznalioSzerzodesTevekenyseg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FelhasznalioSzerzodesTevekenyseg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EgyebOsztalekElolegAdoja
        {
            get
            {
                return _EgyebOsztalekElolegAdoja;
            }
            set
            {
                this.ReportPropertyChanging("EgyebOsztalekElolegAdoja");
                _EgyebOsztalekElolegAdoja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebOsztalekElolegAdoja");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MashonnanHozott14SzEHOOsszeg
        {
            get
            {
                return _MashonnanHozott14SzEHOOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MashonnanHozott14SzEHOOsszeg");
                _MashonnanHozott14SzEHOOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MashonnanHozott14SzEHOOsszeg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> EgyebLeszeMasJovedelmeKerdes
        {
            get
            {
                return _EgyebLeszeMasJovedelmeKerdes;
            }
            set
            {
                this.ReportPropertyChanging("EgyebLeszeMasJovedelmeKerdes");
                _EgyebLeszeMasJovedelmeKerdes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebLeszeMasJovedelmeKerdes");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OnalloTevKoltseghanyad
        {
            get
            {
                return _OnalloTevKoltseghanyad;
            }
            set
            {
                this.ReportPropertyChanging("OnalloTevKoltseghanyad");
                _OnalloTevKoltseghanyad = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OnalloTevKoltseghanyad");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemOsszevonandoAdoalap
        {
            get
            {
                return _NemOsszevonandoAdoalap;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoAdoalap");
                _NemOsszevonandoAdoalap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoAdoalap");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemOsszevonandoSZJA_
        {
            get
            {
                return _NemOsszevonandoSZJA_;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoSZJA_");
                _NemOsszevonandoSZJA_ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoSZJA_");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekElolegOsszeg
        {
            get
            {
                return _NemOsszevonandoOsztalekElolegOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoOsztalekElolegOsszeg");
                _NemOsszevonandoOsztalekElolegOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoOsztalekElolegOsszeg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekElolegSZJA
        {
            get
            {
                return _NemOsszevonandoOsztalekElolegSZJA;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoOsztalekElolegSZJA");
                _NemOsszevonandoOsztalekElolegSZJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoOsztalekElolegSZJA");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool KATA
        {
            get
            {
                return _KATA;
            }
            set
            {
                this.ReportPropertyChanging("KATA");
                _KATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KATA");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AltalanyAdoHalmozottArbevetel
        {
            get
            {
                return _AltalanyAdoHalmozottArbevetel;
            }
            set
            {
                this.ReportPropertyChanging("AltalanyAdoHalmozottArbevetel");
                _AltalanyAdoHalmozottArbevetel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AltalanyAdoHalmozottArbevetel");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AltalanyAdoKoltseghanyad
        {
            get
            {
                return _AltalanyAdoKoltseghanyad;
            }
            set
            {
                this.ReportPropertyChanging("AltalanyAdoKoltseghanyad");
                _AltalanyAdoKoltseghanyad = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AltalanyAdoKoltseghanyad");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EVANegyedevesBevetel
        {
            get
            {
                return _EVANegyedevesBevetel;
            }
            set
            {
                this.ReportPropertyChanging("EVANegyedevesBevetel");
                _EVANegyedevesBevetel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EVANegyedevesBevetel");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MegvaltozottMunkakepesseg
        {
            get
            {
                return _MegvaltozottMunkakepesseg;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepesseg");
                _MegvaltozottMunkakepesseg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepesseg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumtol
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumtol");
                _MegvaltozottMunkakepessegDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumtol");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MegvaltozottMunkakepessegDatumig
        {
            get
            {
                return _MegvaltozottMunkakepessegDatumig;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepessegDatumig");
                _MegvaltozottMunkakepessegDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepessegDatumig");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> MegvaltozottMunkakepessegKedvOsszeg
        {
            get
            {
                return _MegvaltozottMunkakepessegKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MegvaltozottMunkakepessegKedvOsszeg");
                _MegvaltozottMunkakepessegKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MegvaltozottMunkakepessegKedvOsszeg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VallalkozoLevontEgyeniJarulekok
        {
            get
            {
                return _VallalkozoLevontEgyeniJarulekok;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoLevontEgyeniJarulekok");
                _VallalkozoLevontEgyeniJarulekok = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoLevontEgyeniJarulekok");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VallalkozoiSZJAEloleg
        {
            get
            {
                return _VallalkozoiSZJAEloleg;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAEloleg");
                _VallalkozoiSZJAEloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAEloleg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VallalkozoiSZJAArbevetel
        {
            get
            {
                return _VallalkozoiSZJAArbevetel;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAArbevetel");
                _VallalkozoiSZJAArbevetel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAArbevetel");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VallalkozoiSZJAKoltseg
        {
            get
            {
                return _VallalkozoiSZJAKoltseg;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAKoltseg");
                _VallalkozoiSZJAKoltseg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAKoltseg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VallalkozoiSZJAAthozottVeszteseg
        {
            get
            {
                return _VallalkozoiSZJAAthozottVeszteseg;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAAthozottVeszteseg");
                _VallalkozoiSZJAAthozottVeszteseg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAAthozottVeszteseg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VallalkozoiSZJAErtekcsokkenes
        {
            get
            {
                return _VallalkozoiSZJAErtekcsokkenes;
            }
            set
            {
                this.ReportPropertyChanging("VallalkozoiSZJAErtekcsokkenes");
                _VallalkozoiSZJAErtekcsokkenes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalkozoiSZJAErtekcsokkenes");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EvaElolegOsszeg
        {
            get
            {
                return _EvaElolegOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EvaElolegOsszeg");
                _EvaElolegOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EvaElolegOsszeg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KATAOsszeg
        {
            get
            {
                return _KATAOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KATAOsszeg");
                _KATAOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KATAOsszeg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VallalatAdofizetesModja
        {
            get
            {
                return _VallalatAdofizetesModja;
            }
            set
            {
                this.ReportPropertyChanging("VallalatAdofizetesModja");
                _VallalatAdofizetesModja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallalatAdofizetesModja");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EHOMunkavallalo14Alap
        {
            get
            {
                return _EHOMunkavallalo14Alap;
            }
            set
            {
                this.ReportPropertyChanging("EHOMunkavallalo14Alap");
                _EHOMunkavallalo14Alap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EHOMunkavallalo14Alap");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MinimumJarulekAlap
        {
            get
            {
                return _MinimumJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("MinimumJarulekAlap");
                _MinimumJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MinimumJarulekAlap");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VallalatTipus
        {
            get
            {
                return _VallalatTipus;
            }
            set
            {
                this.ReportPropertyChanging("VallalatTipus");
                _VallalatTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VallalatTipus");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EgyeniVallalkozoSZJASzamitasiMod
        {
            get
            {
                return _EgyeniVallalkozoSZJASzamitasiMod;
            }
            set
            {
                this.ReportPropertyChanging("EgyeniVallalkozoSZJASzamitasiMod");
                _EgyeniVallalkozoSZJASzamitasiMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EgyeniVallalkozoSZJASzamitasiMod");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Mashol36orasJogviszony
        {
            get
            {
                return _Mashol36orasJogviszony;
            }
            set
            {
                this.ReportPropertyChanging("Mashol36orasJogviszony");
                _Mashol36orasJogviszony = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Mashol36orasJogviszony");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MasVallalkozasbanTag
        {
            get
            {
                return _MasVallalkozasbanTag;
            }
            set
            {
                this.ReportPropertyChanging("MasVallalkozasbanTag");
                _MasVallalkozasbanTag = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MasVallalkozasbanTag");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Diak
        {
            get
            {
                return _Diak;
            }
            set
            {
                this.ReportPropertyChanging("Diak");
                _Diak = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Diak");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VallaltMagasabbEVATBAlap
        {
            get
            {
                return _VallaltMagasabbEVATBAlap;
            }
            set
            {
                this.ReportPropertyChanging("VallaltMagasabbEVATBAlap");
                _VallaltMagasabbEVATBAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VallaltMagasabbEVATBAlap");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EUSzolgaltatasiJarulekOsszeg
        {
            get
            {
                return _EUSzolgaltatasiJarulekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("EUSzolgaltatasiJarulekOsszeg");
                _EUSzolgaltatasiJarulekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EUSzolgaltatasiJarulekOsszeg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekOsszeg
        {
            get
            {
                return _NemOsszevonandoOsztalekOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoOsztalekOsszeg");
                _NemOsszevonandoOsztalekOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoOsztalekOsszeg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemOsszevonandoOsztalekSZJA
        {
            get
            {
                return _NemOsszevonandoOsztalekSZJA;
            }
            set
            {
                this.ReportPropertyChanging("NemOsszevonandoOsztalekSZJA");
                _NemOsszevonandoOsztalekSZJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemOsszevonandoOsztalekSZJA");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EKHOSzerintAdozik
        {
            get
            {
                return _EKHOSzerintAdozik;
            }
            set
            {
                this.ReportPropertyChanging("EKHOSzerintAdozik");
                _EKHOSzerintAdozik = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOSzerintAdozik");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SzakmunkasTanuloAdomentesOsszegSZJA
        {
            get
            {
                return _SzakmunkasTanuloAdomentesOsszegSZJA;
            }
            set
            {
                this.ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJA");
                _SzakmunkasTanuloAdomentesOsszegSZJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJA");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SzakmTanJarulekFizMod
        {
            get
            {
                return _SzakmTanJarulekFizMod;
            }
            set
            {
                this.ReportPropertyChanging("SzakmTanJarulekFizMod");
                _SzakmTanJarulekFizMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzakmTanJarulekFizMod");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IskolaiVegzettseg
        {
            get
            {
                return _IskolaiVegzettseg;
            }
            set
            {
                this.ReportPropertyChanging("IskolaiVegzettseg");
                _IskolaiVegzettseg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("IskolaiVegzettseg");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FEORSzam
        {
            get
            {
                return _FEORSzam;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzam");
                _FEORSzam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzam");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FEORSzamRegi
        {
            get
            {
                return _FEORSzamRegi;
            }
            set
            {
                this.ReportPropertyChanging("FEORSzamRegi");
                _FEORSzamRegi = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FEORSzamRegi");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SzakmunkasTanuloKepzseiIdeje
        {
            get
            {
                return _SzakmunkasTanuloKepzseiIdeje;
            }
            set
            {
                this.ReportPropertyChanging("SzakmunkasTanuloKepzseiIdeje");
                _SzakmunkasTanuloKepzseiIdeje = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SzakmunkasTanuloKepzseiIdeje");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OstermeloHaviJarulekAlap
        {
            get
            {
                return _OstermeloHaviJarulekAlap;
            }
            set
            {
                this.ReportPropertyChanging("OstermeloHaviJarulekAlap");
                _OstermeloHaviJarulekAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OstermeloHaviJarulekAlap");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EgyszerusitettKozteher
        {
            get
            {
                return _EgyszerusitettKozteher;
            }
            set
            {
                this.ReportPropertyChanging("EgyszerusitettKozteher");
                _EgyszerusitettKozteher = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyszerusitettKozteher");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> MasikTagallambanBiztositott
        {
            get
            {
                return _MasikTagallambanBiztositott;
            }
            set
            {
                this.ReportPropertyChanging("MasikTagallambanBiztositott");
                _MasikTagallambanBiztositott = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MasikTagallambanBiztositott");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SzocHoKedvezmeny
        {
            get
            {
                return _SzocHoKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("SzocHoKedvezmeny");
                _SzocHoKedvezmeny = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoKedvezmeny");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltEltartottKedv");
                _ElozoekbolFelhasnzaltEltartottKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltEltartottKedv");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltEltartottKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltEltartottKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelNEMhasnzaltEltartottKedv");
                _ElozoekbolFelNEMhasnzaltEltartottKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelNEMhasnzaltEltartottKedv");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TesztOK
        {
            get
            {
                return _TesztOK;
            }
            set
            {
                this.ReportPropertyChanging("TesztOK");
                _TesztOK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TesztOK");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TesztMegjegyzes
        {
            get
            {
                return _TesztMegjegyzes;
            }
            set
            {
                this.ReportPropertyChanging("TesztMegjegyzes");
                _TesztMegjegyzes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TesztMegjegyzes");
            }
        }
    
        /// <summary>
        /// Nincs metódusdokumentáció
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TesztnelUjraletrehoz
        {
            get
            {
                return _TesztnelUjraletrehoz;
            }
            set
            {
                this.ReportPropertyChanging("TesztnelUjraletrehoz");
                _TesztnelUjraletrehoz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TesztnelUjraletrehoz");
            }
        }

        #endregion
    
    }
    #endregion
    
}
