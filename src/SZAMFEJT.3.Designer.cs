#pragma warning disable 1591

namespace Ber
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FOGJEL
        {
            get
            {
                return _FOGJEL;
            }
            set
            {
                this.ReportPropertyChanging("FOGJEL");
                this._FOGJEL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOGJEL");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FOGMOD
        {
            get
            {
                return _FOGMOD;
            }
            set
            {
                this.ReportPropertyChanging("FOGMOD");
                this._FOGMOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FOGMOD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BERFIZMOD
        {
            get
            {
                return _BERFIZMOD;
            }
            set
            {
                this.ReportPropertyChanging("BERFIZMOD");
                this._BERFIZMOD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BERFIZMOD");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                this.ReportPropertyChanging("MODDATE");
                this._MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MODDATE");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                this.ReportPropertyChanging("MODNEV");
                this._MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODNEV");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FizSzabadsagOra
        {
            get
            {
                return _FizSzabadsagOra;
            }
            set
            {
                this.ReportPropertyChanging("FizSzabadsagOra");
                this._FizSzabadsagOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizSzabadsagOra");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FizIgazoltTavolOra
        {
            get
            {
                return _FizIgazoltTavolOra;
            }
            set
            {
                this.ReportPropertyChanging("FizIgazoltTavolOra");
                this._FizIgazoltTavolOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizIgazoltTavolOra");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FizApakMunkKedvOra
        {
            get
            {
                return _FizApakMunkKedvOra;
            }
            set
            {
                this.ReportPropertyChanging("FizApakMunkKedvOra");
                this._FizApakMunkKedvOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizApakMunkKedvOra");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> FizAllasidoOra
        {
            get
            {
                return _FizAllasidoOra;
            }
            set
            {
                this.ReportPropertyChanging("FizAllasidoOra");
                this._FizAllasidoOra = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizAllasidoOra");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontSZJA
        {
            get
            {
                return _TBEllEBLevontSZJA;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontSZJA");
                this._TBEllEBLevontSZJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontSZJA");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontNyugdijJar
        {
            get
            {
                return _TBEllEBLevontNyugdijJar;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontNyugdijJar");
                this._TBEllEBLevontNyugdijJar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontNyugdijJar");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TBEllEBLevontTagdij
        {
            get
            {
                return _TBEllEBLevontTagdij;
            }
            set
            {
                this.ReportPropertyChanging("TBEllEBLevontTagdij");
                this._TBEllEBLevontTagdij = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllEBLevontTagdij");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BerezesiForma
        {
            get
            {
                return _BerezesiForma;
            }
            set
            {
                this.ReportPropertyChanging("BerezesiForma");
                this._BerezesiForma = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("BerezesiForma");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NevTitulus
        {
            get
            {
                return _NevTitulus;
            }
            set
            {
                this.ReportPropertyChanging("NevTitulus");
                this._NevTitulus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NevTitulus");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NevVezeteknev
        {
            get
            {
                return _NevVezeteknev;
            }
            set
            {
                this.ReportPropertyChanging("NevVezeteknev");
                this._NevVezeteknev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevVezeteknev");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NevUtonev
        {
            get
            {
                return _NevUtonev;
            }
            set
            {
                this.ReportPropertyChanging("NevUtonev");
                this._NevUtonev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NevUtonev");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Adoazonosito
        {
            get
            {
                return _Adoazonosito;
            }
            set
            {
                this.ReportPropertyChanging("Adoazonosito");
                this._Adoazonosito = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Adoazonosito");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Belepes
        {
            get
            {
                return _Belepes;
            }
            set
            {
                this.ReportPropertyChanging("Belepes");
                this._Belepes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Belepes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Kilepes
        {
            get
            {
                return _Kilepes;
            }
            set
            {
                this.ReportPropertyChanging("Kilepes");
                this._Kilepes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Kilepes");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> UtolsoMunkanap
        {
            get
            {
                return _UtolsoMunkanap;
            }
            set
            {
                this.ReportPropertyChanging("UtolsoMunkanap");
                this._UtolsoMunkanap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UtolsoMunkanap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KifizetesNapjaString
        {
            get
            {
                return _KifizetesNapjaString;
            }
            set
            {
                this.ReportPropertyChanging("KifizetesNapjaString");
                this._KifizetesNapjaString = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("KifizetesNapjaString");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HaviBer
        {
            get
            {
                return _HaviBer;
            }
            set
            {
                this.ReportPropertyChanging("HaviBer");
                this._HaviBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HaviBer");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OraBer
        {
            get
            {
                return _OraBer;
            }
            set
            {
                this.ReportPropertyChanging("OraBer");
                this._OraBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OraBer");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetegszabadsagSzorzo
        {
            get
            {
                return _BetegszabadsagSzorzo;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagSzorzo");
                this._BetegszabadsagSzorzo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagSzorzo");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetegszabadsagKorrekcioPenz
        {
            get
            {
                return _BetegszabadsagKorrekcioPenz;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioPenz");
                this._BetegszabadsagKorrekcioPenz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioPenz");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BetegszabadsagKorrekcioNap
        {
            get
            {
                return _BetegszabadsagKorrekcioNap;
            }
            set
            {
                this.ReportPropertyChanging("BetegszabadsagKorrekcioNap");
                this._BetegszabadsagKorrekcioNap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegszabadsagKorrekcioNap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TeljesitmenySzazalek
        {
            get
            {
                return _TeljesitmenySzazalek;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitmenySzazalek");
                this._TeljesitmenySzazalek = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenySzazalek");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TeljesitmenyBer
        {
            get
            {
                return _TeljesitmenyBer;
            }
            set
            {
                this.ReportPropertyChanging("TeljesitmenyBer");
                this._TeljesitmenyBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitmenyBer");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemFizTavolletNapokSzama
        {
            get
            {
                return _NemFizTavolletNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("NemFizTavolletNapokSzama");
                this._NemFizTavolletNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavolletNapokSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FizTavolletNapokSzama
        {
            get
            {
                return _FizTavolletNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletNapokSzama");
                this._FizTavolletNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletNapokSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FizTavolletBere
        {
            get
            {
                return _FizTavolletBere;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletBere");
                this._FizTavolletBere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletBere");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BetegSzabEllatasDija
        {
            get
            {
                return _BetegSzabEllatasDija;
            }
            set
            {
                this.ReportPropertyChanging("BetegSzabEllatasDija");
                this._BetegSzabEllatasDija = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabEllatasDija");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LedolgozottNapokSzama
        {
            get
            {
                return _LedolgozottNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("LedolgozottNapokSzama");
                this._LedolgozottNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottNapokSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LedolgozottOrakSzama
        {
            get
            {
                return _LedolgozottOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("LedolgozottOrakSzama");
                this._LedolgozottOrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LedolgozottOrakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BerpotlekokBere
        {
            get
            {
                return _BerpotlekokBere;
            }
            set
            {
                this.ReportPropertyChanging("BerpotlekokBere");
                this._BerpotlekokBere = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerpotlekokBere");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OsszesBer
        {
            get
            {
                return _OsszesBer;
            }
            set
            {
                this.ReportPropertyChanging("OsszesBer");
                this._OsszesBer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesBer");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziLedolgozottNapokSzama
        {
            get
            {
                return _KeziLedolgozottNapokSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottNapokSzama");
                this._KeziLedolgozottNapokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottNapokSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KeziLedolgozottOrakSzama
        {
            get
            {
                return _KeziLedolgozottOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KeziLedolgozottOrakSzama");
                this._KeziLedolgozottOrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziLedolgozottOrakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> KifizetedoOsszeg
        {
            get
            {
                return _KifizetedoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KifizetedoOsszeg");
                this._KifizetedoOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KifizetedoOsszeg");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Jovedelem
        {
            get
            {
                return _Jovedelem;
            }
            set
            {
                this.ReportPropertyChanging("Jovedelem");
                this._Jovedelem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Jovedelem");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap");
                this._EgyebJuttatasokDijaAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaNemAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaNemAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap");
                this._EgyebJuttatasokDijaNemAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDija
        {
            get
            {
                return _NemRendszeresJovedelemDija;
            }
            set
            {
                this.ReportPropertyChanging("NemRendszeresJovedelemDija");
                this._NemRendszeresJovedelemDija = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDija");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LevonasokDijaAdoAlap
        {
            get
            {
                return _LevonasokDijaAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("LevonasokDijaAdoAlap");
                this._LevonasokDijaAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaAdoAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LevonasokDijaNemAdoAlap
        {
            get
            {
                return _LevonasokDijaNemAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("LevonasokDijaNemAdoAlap");
                this._LevonasokDijaNemAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LevonasokDijaNemAdoAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FizTavolletOrakSzama
        {
            get
            {
                return _FizTavolletOrakSzama;
            }
            set
            {
                this.ReportPropertyChanging("FizTavolletOrakSzama");
                this._FizTavolletOrakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FizTavolletOrakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OsszevontAdoAlap
        {
            get
            {
                return _OsszevontAdoAlap;
            }
            set
            {
                this.ReportPropertyChanging("OsszevontAdoAlap");
                this._OsszevontAdoAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszevontAdoAlap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EltartottakSzama
        {
            get
            {
                return _EltartottakSzama;
            }
            set
            {
                this.ReportPropertyChanging("EltartottakSzama");
                this._EltartottakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KedvezEltartottakSzama
        {
            get
            {
                return _KedvezEltartottakSzama;
            }
            set
            {
                this.ReportPropertyChanging("KedvezEltartottakSzama");
                this._KedvezEltartottakSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KedvezEltartottakSzama");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EltartottKedvMegosztasMod
        {
            get
            {
                return _EltartottKedvMegosztasMod;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasMod");
                this._EltartottKedvMegosztasMod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EltartottKedvMegosztasMod");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> EltartottKedvMegosztasErteke
        {
            get
            {
                return _EltartottKedvMegosztasErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvMegosztasErteke");
                this._EltartottKedvMegosztasErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvMegosztasErteke");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EltartottKedvIgenybeNemVettErteke
        {
            get
            {
                return _EltartottKedvIgenybeNemVettErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke");
                this._EltartottKedvIgenybeNemVettErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            set
            {
                this.ReportPropertyChanging("JarSzemelyiKedv");
                this._JarSzemelyiKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarSzemelyiKedv");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvKezdete");
                this._SzemelyiKedvKezdete = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvKezdete");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            set
            {
                this.ReportPropertyChanging("SzemelyiKedvVege");
                this._SzemelyiKedvVege = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzemelyiKedvVege");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EltartottKedvezmenyErteke
        {
            get
            {
                return _EltartottKedvezmenyErteke;
            }
            set
            {
                this.ReportPropertyChanging("EltartottKedvezmenyErteke");
                this._EltartottKedvezmenyErteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvezmenyErteke");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                this.ReportPropertyChanging("SZJAMerteke");
                this._SZJAMerteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZJAMerteke");
            }
        }

        #endregion
    
    }

    #endregion
    
}
