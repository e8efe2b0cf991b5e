namespace Ber {
    /// <summary>
    /// There are no comments for SzemelySZJAAdat in the schema.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SzemelySZJAAdat")]
    public class SzemelySZJAAdat : global::System.Data.Objects.DataClasses.EntityObject {
        
        private int _ID;
        
        private int _SZEMELYAZ;
        
        private bool _MunkaltatoiElszamolas;
        
        private string _IgazolasTipus;
        
        private string _Jelleg;
        
        private bool _VanHozottAdat;
        
        private int _RendelkezoNyilatkozatokSzama;
        
        private global::System.Nullable<global::System.DateTime> _Varandos1TolDatum;
        
        private global::System.Nullable<global::System.DateTime> _Varandos1IgDatum;
        
        private global::System.Nullable<global::System.DateTime> _Varandos2TolDatum;
        
        private global::System.Nullable<global::System.DateTime> _Varandos2IgDatum;
        
        private int _Varoandos1MagazatSzam;
        
        private int _Varoandos2MagazatSzam;
        
        private string _CsKedvMegoszt1Adoazon;
        
        private string _CsKedvMegoszt2Adoazon;
        
        private string _CsKedvMegoszt1Nev;
        
        private string _CsKedvMegoszt2Nev;
        
        private global::System.Nullable<int> _CsKedvHonapKedv01;
        
        private global::System.Nullable<int> _CsKedvHonapKedv02;
        
        private global::System.Nullable<int> _CsKedvHonapKedv03;
        
        private global::System.Nullable<int> _CsKedvHonapKedv04;
        
        private global::System.Nullable<int> _CsKedvHonapKedv05;
        
        private global::System.Nullable<int> _CsKedvHonapKedv06;
        
        private global::System.Nullable<int> _CsKedvHonapKedv07;
        
        private global::System.Nullable<int> _CsKedvHonapKedv08;
        
        private global::System.Nullable<int> _CsKedvHonapKedv09;
        
        private global::System.Nullable<int> _CsKedvHonapKedv10;
        
        private global::System.Nullable<int> _CsKedvHonapKedv11;
        
        private global::System.Nullable<int> _CsKedvHonapKedv12;
        
        private global::System.Nullable<int> _CsKedvHonapOssz01;
        
        private global::System.Nullable<int> _CsKedvHonapOssz02;
        
        private global::System.Nullable<int> _CsKedvHonapOssz03;
        
        private global::System.Nullable<int> _CsKedvHonapOssz04;
        
        private global::System.Nullable<int> _CsKedvHonapOssz05;
        
        private global::System.Nullable<int> _CsKedvHonapOssz06;
        
        private global::System.Nullable<int> _CsKedvHonapOssz07;
        
        private global::System.Nullable<int> _CsKedvHonapOssz08;
        
        private global::System.Nullable<int> _CsKedvHonapOssz09;
        
        private global::System.Nullable<int> _CsKedvHonapOssz10;
        
        private global::System.Nullable<int> _CsKedvHonapOssz11;
        
        private global::System.Nullable<int> _CsKedvHonapOssz12;
        
        private int _SorrendLakasHitel;
        
        private int _SorrendFogyatekos;
        
        private int _SorrendTandij;
        
        private decimal _LakasKedvAlap;
        
        private string _LakasKedvMerteke;
        
        private decimal _LakasKedvOsszeg;
        
        private bool _LakasKedvNyilatkozat;
        
        private string _LakasKedvTelepules;
        
        private string _LakasKedvHelyrajz;
        
        private string _AdosTarst1Adoazon;
        
        private string _AdosTarst2Adoazon;
        
        private string _AdosTarst1Nev;
        
        private string _AdosTarst2Nev;
        
        private decimal _TandijKedv;
        
        private decimal _M29_132;
        
        private decimal _M29_133;
        
        private decimal _M29_134;
        
        private decimal _M29_135;
        
        private decimal _M29_138;
        
        private string _PenzterNeve139;
        
        private string _PenztarAdoszam_139;
        
        private string _PenztarSzmalaszam_139;
        
        private string _PenzterNeve149;
        
        private string _PenztarAdoszam_149;
        
        private string _PenztarSzmalaszam_149;
        
        private bool _M29_144;
        
        private bool _M29_145;
        
        private decimal _M29_147;
        
        private decimal _M29_148;
        
        private int _AdomegallapitasHonapja;
        
        private decimal _N08Levont02;
        
        private decimal _N08Levont03;
        
        private decimal _N08Levont04;
        
        private decimal _N08Levont05;
        
        private decimal _N08Levont06;
        
        private decimal _N08Levont07;
        
        private decimal _N08Levont08;
        
        private decimal _N08Behajtando02;
        
        private decimal _N08Behajtando03;
        
        private decimal _N08Behajtando04;
        
        private decimal _N08Behajtando05;
        
        private decimal _N08Behajtando06;
        
        private decimal _N08Behajtando07;
        
        private decimal _N08Behajtando08;
        
        private bool _K37Helyesbit;
        
        private bool _K71Helyesbit;
        
        private bool _K91Helyesbit;
        
        private decimal _K37Osszeg;
        
        private string _K71Kod1;
        
        private string _K71Kod2;
        
        private string _K71Kod3;
        
        private string _K71Nev1;
        
        private string _K71Nev2;
        
        private string _K71Nev3;
        
        private decimal _K71Nevertek1;
        
        private decimal _K71Nevertek2;
        
        private decimal _K71Nevertek3;
        
        private string _K71Kovetoen1;
        
        private string _K71Kovetoen2;
        
        private string _K71Kovetoen3;
        
        private bool _K71Atalakit1;
        
        private bool _K71Atalakit2;
        
        private bool _K71Atalakit3;
        
        private decimal _K91Hatar25N1;
        
        private decimal _K91Hatar25N2;
        
        private decimal _K91Hatar25N3;
        
        private decimal _K91Hatar25N4;
        
        private decimal _K91Hatar50N1;
        
        private decimal _K91Hatar50N2;
        
        private decimal _K91Hatar50N3;
        
        private decimal _K91Hatar50N4;
        
        private decimal _K91Hatar100N1;
        
        private decimal _K91Hatar100N2;
        
        private decimal _K91Hatar100N3;
        
        private decimal _K91Hatar100N4;
        
        private decimal _N08EvesAdo;
        
        private decimal _N08LevontAdoeloleg;
        
        private string _K91Jogviszony;

        /// <summary>
        /// Create a new SzemelySZJAAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="munkaltatoiElszamolas">Initial value of the MunkaltatoiElszamolas property.</param>
        /// <param name="igazolasTipus">Initial value of the IgazolasTipus property.</param>
        /// <param name="jelleg">Initial value of the Jelleg property.</param>
        /// <param name="vanHozottAdat">Initial value of the VanHozottAdat property.</param>
        /// <param name="rendelkezoNyilatkozatokSzama">Initial value of the RendelkezoNyilatkozatokSzama property.</param>
        /// <param name="varoandos1MagazatSzam">Initial value of the Varoandos1MagazatSzam property.</param>
        /// <param name="varoandos2MagazatSzam">Initial value of the Varoandos2MagazatSzam property.</param>
        /// <param name="sorrendLakasHitel">Initial value of the SorrendLakasHitel property.</param>
        /// <param name="sorrendFogyatekos">Initial value of the SorrendFogyatekos property.</param>
        /// <param name="sorrendTandij">Initial value of the SorrendTandij property.</param>
        /// <param name="lakasKedvAlap">Initial value of the LakasKedvAlap property.</param>
        /// <param name="lakasKedvOsszeg">Initial value of the LakasKedvOsszeg property.</param>
        /// <param name="lakasKedvNyilatkozat">Initial value of the LakasKedvNyilatkozat property.</param>
        /// <param name="tandijKedv">Initial value of the TandijKedv property.</param>
        /// <param name="m29_132">Initial value of the M29_132 property.</param>
        /// <param name="m29_133">Initial value of the M29_133 property.</param>
        /// <param name="m29_134">Initial value of the M29_134 property.</param>
        /// <param name="m29_135">Initial value of the M29_135 property.</param>
        /// <param name="m29_138">Initial value of the M29_138 property.</param>
        /// <param name="m29_144">Initial value of the M29_144 property.</param>
        /// <param name="m29_145">Initial value of the M29_145 property.</param>
        /// <param name="m29_147">Initial value of the M29_147 property.</param>
        /// <param name="m29_148">Initial value of the M29_148 property.</param>
        /// <param name="adomegallapitasHonapja">Initial value of the AdomegallapitasHonapja property.</param>
        /// <param name="n08Levont02">Initial value of the N08Levont02 property.</param>
        /// <param name="n08Levont03">Initial value of the N08Levont03 property.</param>
        /// <param name="n08Levont04">Initial value of the N08Levont04 property.</param>
        /// <param name="n08Levont05">Initial value of the N08Levont05 property.</param>
        /// <param name="n08Levont06">Initial value of the N08Levont06 property.</param>
        /// <param name="n08Levont07">Initial value of the N08Levont07 property.</param>
        /// <param name="n08Levont08">Initial value of the N08Levont08 property.</param>
        /// <param name="n08Behajtando02">Initial value of the N08Behajtando02 property.</param>
        /// <param name="n08Behajtando03">Initial value of the N08Behajtando03 property.</param>
        /// <param name="n08Behajtando04">Initial value of the N08Behajtando04 property.</param>
        /// <param name="n08Behajtando05">Initial value of the N08Behajtando05 property.</param>
        /// <param name="n08Behajtando06">Initial value of the N08Behajtando06 property.</param>
        /// <param name="n08Behajtando07">Initial value of the N08Behajtando07 property.</param>
        /// <param name="n08Behajtando08">Initial value of the N08Behajtando08 property.</param>
        /// <param name="k37Helyesbit">Initial value of the K37Helyesbit property.</param>
        /// <param name="k71Helyesbit">Initial value of the K71Helyesbit property.</param>
        /// <param name="k91Helyesbit">Initial value of the K91Helyesbit property.</param>
        /// <param name="k37Osszeg">Initial value of the K37Osszeg property.</param>
        /// <param name="k71Nevertek1">Initial value of the K71Nevertek1 property.</param>
        /// <param name="k71Nevertek2">Initial value of the K71Nevertek2 property.</param>
        /// <param name="k71Nevertek3">Initial value of the K71Nevertek3 property.</param>
        /// <param name="k71Atalakit1">Initial value of the K71Atalakit1 property.</param>
        /// <param name="k71Atalakit2">Initial value of the K71Atalakit2 property.</param>
        /// <param name="k71Atalakit3">Initial value of the K71Atalakit3 property.</param>
        /// <param name="k91Hatar25N1">Initial value of the K91Hatar25N1 property.</param>
        /// <param name="k91Hatar25N2">Initial value of the K91Hatar25N2 property.</param>
        /// <param name="k91Hatar25N3">Initial value of the K91Hatar25N3 property.</param>
        /// <param name="k91Hatar25N4">Initial value of the K91Hatar25N4 property.</param>
        /// <param name="k91Hatar50N1">Initial value of the K91Hatar50N1 property.</param>
        /// <param name="k91Hatar50N2">Initial value of the K91Hatar50N2 property.</param>
        /// <param name="k91Hatar50N3">Initial value of the K91Hatar50N3 property.</param>
        /// <param name="k91Hatar50N4">Initial value of the K91Hatar50N4 property.</param>
        /// <param name="k91Hatar100N1">Initial value of the K91Hatar100N1 property.</param>
        /// <param name="k91Hatar100N2">Initial value of the K91Hatar100N2 property.</param>
        /// <param name="k91Hatar100N3">Initial value of the K91Hatar100N3 property.</param>
        /// <param name="k91Hatar100N4">Initial value of the K91Hatar100N4 property.</param>
        /// <param name="n08EvesAdo">Initial value of the N08EvesAdo property.</param>
        /// <param name="n08LevontAdoeloleg">Initial value of the N08LevontAdoeloleg property.</param>
        public static SzemelySZJAAdat CreateSzemelySZJAAdat(int id, int sZEMELYAZ, bool munkaltatoiElszamolas, string igazolasTipus, string jelleg, bool vanHozottAdat, int rendelkezoNyilatkozatokSzama, int varoandos1MagazatSzam, int varoandos2MagazatSzam, int sorrendLakasHitel, int sorrendFogyatekos, int sorrendTandij, decimal lakasKedvAlap, decimal lakasKedvOsszeg, bool lakasKedvNyilatkozat, decimal tandijKedv, decimal m29_132, decimal m29_133, decimal m29_134, decimal m29_135, decimal m29_138, bool m29_144, bool m29_145, decimal m29_147, decimal m29_148, int adomegallapitasHonapja, decimal n08Levont02, decimal n08Levont03, decimal n08Levont04, decimal n08Levont05, decimal n08Levont06, decimal n08Levont07, decimal n08Levont08, decimal n08Behajtando02, decimal n08Behajtando03, decimal n08Behajtando04, decimal n08Behajtando05, decimal n08Behajtando06, decimal n08Behajtando07, decimal n08Behajtando08, bool k37Helyesbit, bool k71Helyesbit, bool k91Helyesbit, decimal k37Osszeg, decimal k71Nevertek1, decimal k71Nevertek2, decimal k71Nevertek3, bool k71Atalakit1, bool k71Atalakit2, bool k71Atalakit3, decimal k91Hatar25N1, decimal k91Hatar25N2, decimal k91Hatar25N3, decimal k91Hatar25N4, decimal k91Hatar50N1, decimal k91Hatar50N2, decimal k91Hatar50N3, decimal k91Hatar50N4, decimal k91Hatar100N1, decimal k91Hatar100N2, decimal k91Hatar100N3, decimal k91Hatar100N4, decimal n08EvesAdo, decimal n08LevontAdoeloleg, string k91Jogviszony)
        {
            SzemelySZJAAdat szemelySZJAAdat = new SzemelySZJAAdat();
            szemelySZJAAdat.ID = id;
            szemelySZJAAdat.SZEMELYAZ = sZEMELYAZ;
            szemelySZJAAdat.MunkaltatoiElszamolas = munkaltatoiElszamolas;
            szemelySZJAAdat.IgazolasTipus = igazolasTipus;
            szemelySZJAAdat.Jelleg = jelleg;
            szemelySZJAAdat.VanHozottAdat = vanHozottAdat;
            szemelySZJAAdat.RendelkezoNyilatkozatokSzama = rendelkezoNyilatkozatokSzama;
            szemelySZJAAdat.Varoandos1MagazatSzam = varoandos1MagazatSzam;
            szemelySZJAAdat.Varoandos2MagazatSzam = varoandos2MagazatSzam;
            szemelySZJAAdat.SorrendLakasHitel = sorrendLakasHitel;
            szemelySZJAAdat.SorrendFogyatekos = sorrendFogyatekos;
            szemelySZJAAdat.SorrendTandij = sorrendTandij;
            szemelySZJAAdat.LakasKedvAlap = lakasKedvAlap;
            szemelySZJAAdat.LakasKedvOsszeg = lakasKedvOsszeg;
            szemelySZJAAdat.LakasKedvNyilatkozat = lakasKedvNyilatkozat;
            szemelySZJAAdat.TandijKedv = tandijKedv;
            szemelySZJAAdat.M29_132 = m29_132;
            szemelySZJAAdat.M29_133 = m29_133;
            szemelySZJAAdat.M29_134 = m29_134;
            szemelySZJAAdat.M29_135 = m29_135;
            szemelySZJAAdat.M29_138 = m29_138;
            szemelySZJAAdat.M29_144 = m29_144;
            szemelySZJAAdat.M29_145 = m29_145;
            szemelySZJAAdat.M29_147 = m29_147;
            szemelySZJAAdat.M29_148 = m29_148;
            szemelySZJAAdat.AdomegallapitasHonapja = adomegallapitasHonapja;
            szemelySZJAAdat.N08Levont02 = n08Levont02;
            szemelySZJAAdat.N08Levont03 = n08Levont03;
            szemelySZJAAdat.N08Levont04 = n08Levont04;
            szemelySZJAAdat.N08Levont05 = n08Levont05;
            szemelySZJAAdat.N08Levont06 = n08Levont06;
            szemelySZJAAdat.N08Levont07 = n08Levont07;
            szemelySZJAAdat.N08Levont08 = n08Levont08;
            szemelySZJAAdat.N08Behajtando02 = n08Behajtando02;
            szemelySZJAAdat.N08Behajtando03 = n08Behajtando03;
            szemelySZJAAdat.N08Behajtando04 = n08Behajtando04;
            szemelySZJAAdat.N08Behajtando05 = n08Behajtando05;
            szemelySZJAAdat.N08Behajtando06 = n08Behajtando06;
            szemelySZJAAdat.N08Behajtando07 = n08Behajtando07;
            szemelySZJAAdat.N08Behajtando08 = n08Behajtando08;
            szemelySZJAAdat.K37Helyesbit = k37Helyesbit;
            szemelySZJAAdat.K71Helyesbit = k71Helyesbit;
            szemelySZJAAdat.K91Helyesbit = k91Helyesbit;
            szemelySZJAAdat.K37Osszeg = k37Osszeg;
            szemelySZJAAdat.K71Nevertek1 = k71Nevertek1;
            szemelySZJAAdat.K71Nevertek2 = k71Nevertek2;
            szemelySZJAAdat.K71Nevertek3 = k71Nevertek3;
            szemelySZJAAdat.K71Atalakit1 = k71Atalakit1;
            szemelySZJAAdat.K71Atalakit2 = k71Atalakit2;
            szemelySZJAAdat.K71Atalakit3 = k71Atalakit3;
            szemelySZJAAdat.K91Hatar25N1 = k91Hatar25N1;
            szemelySZJAAdat.K91Hatar25N2 = k91Hatar25N2;
            szemelySZJAAdat.K91Hatar25N3 = k91Hatar25N3;
            szemelySZJAAdat.K91Hatar25N4 = k91Hatar25N4;
            szemelySZJAAdat.K91Hatar50N1 = k91Hatar50N1;
            szemelySZJAAdat.K91Hatar50N2 = k91Hatar50N2;
            szemelySZJAAdat.K91Hatar50N3 = k91Hatar50N3;
            szemelySZJAAdat.K91Hatar50N4 = k91Hatar50N4;
            szemelySZJAAdat.K91Hatar100N1 = k91Hatar100N1;
            szemelySZJAAdat.K91Hatar100N2 = k91Hatar100N2;
            szemelySZJAAdat.K91Hatar100N3 = k91Hatar100N3;
            szemelySZJAAdat.K91Hatar100N4 = k91Hatar100N4;
            szemelySZJAAdat.N08EvesAdo = n08EvesAdo;
            szemelySZJAAdat.N08LevontAdoeloleg = n08LevontAdoeloleg;
            szemelySZJAAdat.K91Jogviszony = k91Jogviszony;
            return szemelySZJAAdat;
        }
        /// <summary>
        /// There are no comments for Property ID in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// There are no comments for Property SZEMELYAZ in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SZEMELYAZ
        {
            get
            {
                return this._SZEMELYAZ;
            }
            set
            {
                this.ReportPropertyChanging("SZEMELYAZ");
                this._SZEMELYAZ = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SZEMELYAZ");
            }
        }
        /// <summary>
        /// There are no comments for Property MunkaltatoiElszamolas in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MunkaltatoiElszamolas
        {
            get
            {
                return this._MunkaltatoiElszamolas;
            }
            set
            {
                this.ReportPropertyChanging("MunkaltatoiElszamolas");
                this._MunkaltatoiElszamolas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaltatoiElszamolas");
            }
        }
        /// <summary>
        /// There are no comments for Property IgazolasTipus in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IgazolasTipus
        {
            get
            {
                return this._IgazolasTipus;
            }
            set
            {
                this.ReportPropertyChanging("IgazolasTipus");
                this._IgazolasTipus = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("IgazolasTipus");
            }
        }
        /// <summary>
        /// There are no comments for Property Jelleg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Jelleg
        {
            get
            {
                return this._Jelleg;
            }
            set
            {
                this.ReportPropertyChanging("Jelleg");
                this._Jelleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Jelleg");
            }
        }
        /// <summary>
        /// There are no comments for Property VanHozottAdat in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VanHozottAdat
        {
            get
            {
                return this._VanHozottAdat;
            }
            set
            {
                this.ReportPropertyChanging("VanHozottAdat");
                this._VanHozottAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VanHozottAdat");
            }
        }
        /// <summary>
        /// There are no comments for Property RendelkezoNyilatkozatokSzama in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RendelkezoNyilatkozatokSzama
        {
            get
            {
                return this._RendelkezoNyilatkozatokSzama;
            }
            set
            {
                this.ReportPropertyChanging("RendelkezoNyilatkozatokSzama");
                this._RendelkezoNyilatkozatokSzama = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RendelkezoNyilatkozatokSzama");
            }
        }
        /// <summary>
        /// There are no comments for Property Varandos1TolDatum in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos1TolDatum
        {
            get
            {
                return this._Varandos1TolDatum;
            }
            set
            {
                this.ReportPropertyChanging("Varandos1TolDatum");
                this._Varandos1TolDatum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Varandos1TolDatum");
            }
        }
        /// <summary>
        /// There are no comments for Property Varandos1IgDatum in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos1IgDatum
        {
            get
            {
                return this._Varandos1IgDatum;
            }
            set
            {
                this.ReportPropertyChanging("Varandos1IgDatum");
                this._Varandos1IgDatum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Varandos1IgDatum");
            }
        }
        /// <summary>
        /// There are no comments for Property Varandos2TolDatum in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos2TolDatum
        {
            get
            {
                return this._Varandos2TolDatum;
            }
            set
            {
                this.ReportPropertyChanging("Varandos2TolDatum");
                this._Varandos2TolDatum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Varandos2TolDatum");
            }
        }
        /// <summary>
        /// There are no comments for Property Varandos2IgDatum in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Varandos2IgDatum
        {
            get
            {
                return this._Varandos2IgDatum;
            }
            set
            {
                this.ReportPropertyChanging("Varandos2IgDatum");
                this._Varandos2IgDatum = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Varandos2IgDatum");
            }
        }
        /// <summary>
        /// There are no comments for Property Varoandos1MagazatSzam in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Varoandos1MagazatSzam
        {
            get
            {
                return this._Varoandos1MagazatSzam;
            }
            set
            {
                this.ReportPropertyChanging("Varoandos1MagazatSzam");
                this._Varoandos1MagazatSzam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Varoandos1MagazatSzam");
            }
        }
        /// <summary>
        /// There are no comments for Property Varoandos2MagazatSzam in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Varoandos2MagazatSzam
        {
            get
            {
                return this._Varoandos2MagazatSzam;
            }
            set
            {
                this.ReportPropertyChanging("Varoandos2MagazatSzam");
                this._Varoandos2MagazatSzam = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Varoandos2MagazatSzam");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvMegoszt1Adoazon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CsKedvMegoszt1Adoazon
        {
            get
            {
                return this._CsKedvMegoszt1Adoazon;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvMegoszt1Adoazon");
                this._CsKedvMegoszt1Adoazon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CsKedvMegoszt1Adoazon");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvMegoszt2Adoazon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CsKedvMegoszt2Adoazon
        {
            get
            {
                return this._CsKedvMegoszt2Adoazon;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvMegoszt2Adoazon");
                this._CsKedvMegoszt2Adoazon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CsKedvMegoszt2Adoazon");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvMegoszt1Nev in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CsKedvMegoszt1Nev
        {
            get
            {
                return this._CsKedvMegoszt1Nev;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvMegoszt1Nev");
                this._CsKedvMegoszt1Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CsKedvMegoszt1Nev");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvMegoszt2Nev in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CsKedvMegoszt2Nev
        {
            get
            {
                return this._CsKedvMegoszt2Nev;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvMegoszt2Nev");
                this._CsKedvMegoszt2Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CsKedvMegoszt2Nev");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv01 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv01
        {
            get
            {
                return this._CsKedvHonapKedv01;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv01");
                this._CsKedvHonapKedv01 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv01");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv02 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv02
        {
            get
            {
                return this._CsKedvHonapKedv02;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv02");
                this._CsKedvHonapKedv02 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv02");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv03 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv03
        {
            get
            {
                return this._CsKedvHonapKedv03;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv03");
                this._CsKedvHonapKedv03 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv03");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv04 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv04
        {
            get
            {
                return this._CsKedvHonapKedv04;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv04");
                this._CsKedvHonapKedv04 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv04");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv05 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv05
        {
            get
            {
                return this._CsKedvHonapKedv05;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv05");
                this._CsKedvHonapKedv05 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv05");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv06 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv06
        {
            get
            {
                return this._CsKedvHonapKedv06;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv06");
                this._CsKedvHonapKedv06 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv06");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv07 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv07
        {
            get
            {
                return this._CsKedvHonapKedv07;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv07");
                this._CsKedvHonapKedv07 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv07");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv08 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv08
        {
            get
            {
                return this._CsKedvHonapKedv08;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv08");
                this._CsKedvHonapKedv08 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv08");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv09 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv09
        {
            get
            {
                return this._CsKedvHonapKedv09;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv09");
                this._CsKedvHonapKedv09 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv09");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv10 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv10
        {
            get
            {
                return this._CsKedvHonapKedv10;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv10");
                this._CsKedvHonapKedv10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv10");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv11 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv11
        {
            get
            {
                return this._CsKedvHonapKedv11;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv11");
                this._CsKedvHonapKedv11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv11");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapKedv12 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapKedv12
        {
            get
            {
                return this._CsKedvHonapKedv12;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapKedv12");
                this._CsKedvHonapKedv12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapKedv12");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz01 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz01
        {
            get
            {
                return this._CsKedvHonapOssz01;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz01");
                this._CsKedvHonapOssz01 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz01");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz02 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz02
        {
            get
            {
                return this._CsKedvHonapOssz02;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz02");
                this._CsKedvHonapOssz02 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz02");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz03 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz03
        {
            get
            {
                return this._CsKedvHonapOssz03;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz03");
                this._CsKedvHonapOssz03 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz03");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz04 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz04
        {
            get
            {
                return this._CsKedvHonapOssz04;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz04");
                this._CsKedvHonapOssz04 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz04");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz05 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz05
        {
            get
            {
                return this._CsKedvHonapOssz05;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz05");
                this._CsKedvHonapOssz05 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz05");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz06 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz06
        {
            get
            {
                return this._CsKedvHonapOssz06;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz06");
                this._CsKedvHonapOssz06 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz06");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz07 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz07
        {
            get
            {
                return this._CsKedvHonapOssz07;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz07");
                this._CsKedvHonapOssz07 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz07");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz08 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz08
        {
            get
            {
                return this._CsKedvHonapOssz08;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz08");
                this._CsKedvHonapOssz08 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz08");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz09 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz09
        {
            get
            {
                return this._CsKedvHonapOssz09;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz09");
                this._CsKedvHonapOssz09 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz09");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz10 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz10
        {
            get
            {
                return this._CsKedvHonapOssz10;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz10");
                this._CsKedvHonapOssz10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz10");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz11 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz11
        {
            get
            {
                return this._CsKedvHonapOssz11;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz11");
                this._CsKedvHonapOssz11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz11");
            }
        }
        /// <summary>
        /// There are no comments for Property CsKedvHonapOssz12 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CsKedvHonapOssz12
        {
            get
            {
                return this._CsKedvHonapOssz12;
            }
            set
            {
                this.ReportPropertyChanging("CsKedvHonapOssz12");
                this._CsKedvHonapOssz12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsKedvHonapOssz12");
            }
        }
        /// <summary>
        /// There are no comments for Property SorrendLakasHitel in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SorrendLakasHitel
        {
            get
            {
                return this._SorrendLakasHitel;
            }
            set
            {
                this.ReportPropertyChanging("SorrendLakasHitel");
                this._SorrendLakasHitel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SorrendLakasHitel");
            }
        }
        /// <summary>
        /// There are no comments for Property SorrendFogyatekos in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SorrendFogyatekos
        {
            get
            {
                return this._SorrendFogyatekos;
            }
            set
            {
                this.ReportPropertyChanging("SorrendFogyatekos");
                this._SorrendFogyatekos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SorrendFogyatekos");
            }
        }
        /// <summary>
        /// There are no comments for Property SorrendTandij in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SorrendTandij
        {
            get
            {
                return this._SorrendTandij;
            }
            set
            {
                this.ReportPropertyChanging("SorrendTandij");
                this._SorrendTandij = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SorrendTandij");
            }
        }
        /// <summary>
        /// There are no comments for Property LakasKedvAlap in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LakasKedvAlap
        {
            get
            {
                return this._LakasKedvAlap;
            }
            set
            {
                this.ReportPropertyChanging("LakasKedvAlap");
                this._LakasKedvAlap = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LakasKedvAlap");
            }
        }
        /// <summary>
        /// There are no comments for Property LakasKedvMerteke in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LakasKedvMerteke
        {
            get
            {
                return this._LakasKedvMerteke;
            }
            set
            {
                this.ReportPropertyChanging("LakasKedvMerteke");
                this._LakasKedvMerteke = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LakasKedvMerteke");
            }
        }
        /// <summary>
        /// There are no comments for Property LakasKedvOsszeg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LakasKedvOsszeg
        {
            get
            {
                return this._LakasKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("LakasKedvOsszeg");
                this._LakasKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LakasKedvOsszeg");
            }
        }
        /// <summary>
        /// There are no comments for Property LakasKedvNyilatkozat in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool LakasKedvNyilatkozat
        {
            get
            {
                return this._LakasKedvNyilatkozat;
            }
            set
            {
                this.ReportPropertyChanging("LakasKedvNyilatkozat");
                this._LakasKedvNyilatkozat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LakasKedvNyilatkozat");
            }
        }
        /// <summary>
        /// There are no comments for Property LakasKedvTelepules in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LakasKedvTelepules
        {
            get
            {
                return this._LakasKedvTelepules;
            }
            set
            {
                this.ReportPropertyChanging("LakasKedvTelepules");
                this._LakasKedvTelepules = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LakasKedvTelepules");
            }
        }
        /// <summary>
        /// There are no comments for Property LakasKedvHelyrajz in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LakasKedvHelyrajz
        {
            get
            {
                return this._LakasKedvHelyrajz;
            }
            set
            {
                this.ReportPropertyChanging("LakasKedvHelyrajz");
                this._LakasKedvHelyrajz = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LakasKedvHelyrajz");
            }
        }
        /// <summary>
        /// There are no comments for Property AdosTarst1Adoazon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdosTarst1Adoazon
        {
            get
            {
                return this._AdosTarst1Adoazon;
            }
            set
            {
                this.ReportPropertyChanging("AdosTarst1Adoazon");
                this._AdosTarst1Adoazon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdosTarst1Adoazon");
            }
        }
        /// <summary>
        /// There are no comments for Property AdosTarst2Adoazon in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdosTarst2Adoazon
        {
            get
            {
                return this._AdosTarst2Adoazon;
            }
            set
            {
                this.ReportPropertyChanging("AdosTarst2Adoazon");
                this._AdosTarst2Adoazon = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdosTarst2Adoazon");
            }
        }
        /// <summary>
        /// There are no comments for Property AdosTarst1Nev in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdosTarst1Nev
        {
            get
            {
                return this._AdosTarst1Nev;
            }
            set
            {
                this.ReportPropertyChanging("AdosTarst1Nev");
                this._AdosTarst1Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdosTarst1Nev");
            }
        }
        /// <summary>
        /// There are no comments for Property AdosTarst2Nev in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AdosTarst2Nev
        {
            get
            {
                return this._AdosTarst2Nev;
            }
            set
            {
                this.ReportPropertyChanging("AdosTarst2Nev");
                this._AdosTarst2Nev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AdosTarst2Nev");
            }
        }
        /// <summary>
        /// There are no comments for Property TandijKedv in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TandijKedv
        {
            get
            {
                return this._TandijKedv;
            }
            set
            {
                this.ReportPropertyChanging("TandijKedv");
                this._TandijKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TandijKedv");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_132 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_132
        {
            get
            {
                return this._M29_132;
            }
            set
            {
                this.ReportPropertyChanging("M29_132");
                this._M29_132 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_132");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_133 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_133
        {
            get
            {
                return this._M29_133;
            }
            set
            {
                this.ReportPropertyChanging("M29_133");
                this._M29_133 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_133");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_134 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_134
        {
            get
            {
                return this._M29_134;
            }
            set
            {
                this.ReportPropertyChanging("M29_134");
                this._M29_134 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_134");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_135 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_135
        {
            get
            {
                return this._M29_135;
            }
            set
            {
                this.ReportPropertyChanging("M29_135");
                this._M29_135 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_135");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_138 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_138
        {
            get
            {
                return this._M29_138;
            }
            set
            {
                this.ReportPropertyChanging("M29_138");
                this._M29_138 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_138");
            }
        }
        /// <summary>
        /// There are no comments for Property PenzterNeve139 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PenzterNeve139
        {
            get
            {
                return this._PenzterNeve139;
            }
            set
            {
                this.ReportPropertyChanging("PenzterNeve139");
                this._PenzterNeve139 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PenzterNeve139");
            }
        }
        /// <summary>
        /// There are no comments for Property PenztarAdoszam_139 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PenztarAdoszam_139
        {
            get
            {
                return this._PenztarAdoszam_139;
            }
            set
            {
                this.ReportPropertyChanging("PenztarAdoszam_139");
                this._PenztarAdoszam_139 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PenztarAdoszam_139");
            }
        }
        /// <summary>
        /// There are no comments for Property PenztarSzmalaszam_139 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PenztarSzmalaszam_139
        {
            get
            {
                return this._PenztarSzmalaszam_139;
            }
            set
            {
                this.ReportPropertyChanging("PenztarSzmalaszam_139");
                this._PenztarSzmalaszam_139 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PenztarSzmalaszam_139");
            }
        }
        /// <summary>
        /// There are no comments for Property PenzterNeve149 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PenzterNeve149
        {
            get
            {
                return this._PenzterNeve149;
            }
            set
            {
                this.ReportPropertyChanging("PenzterNeve149");
                this._PenzterNeve149 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PenzterNeve149");
            }
        }
        /// <summary>
        /// There are no comments for Property PenztarAdoszam_149 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PenztarAdoszam_149
        {
            get
            {
                return this._PenztarAdoszam_149;
            }
            set
            {
                this.ReportPropertyChanging("PenztarAdoszam_149");
                this._PenztarAdoszam_149 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PenztarAdoszam_149");
            }
        }
        /// <summary>
        /// There are no comments for Property PenztarSzmalaszam_149 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PenztarSzmalaszam_149
        {
            get
            {
                return this._PenztarSzmalaszam_149;
            }
            set
            {
                this.ReportPropertyChanging("PenztarSzmalaszam_149");
                this._PenztarSzmalaszam_149 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PenztarSzmalaszam_149");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_144 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool M29_144
        {
            get
            {
                return this._M29_144;
            }
            set
            {
                this.ReportPropertyChanging("M29_144");
                this._M29_144 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_144");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_145 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool M29_145
        {
            get
            {
                return this._M29_145;
            }
            set
            {
                this.ReportPropertyChanging("M29_145");
                this._M29_145 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_145");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_147 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_147
        {
            get
            {
                return this._M29_147;
            }
            set
            {
                this.ReportPropertyChanging("M29_147");
                this._M29_147 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_147");
            }
        }
        /// <summary>
        /// There are no comments for Property M29_148 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal M29_148
        {
            get
            {
                return this._M29_148;
            }
            set
            {
                this.ReportPropertyChanging("M29_148");
                this._M29_148 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("M29_148");
            }
        }
        /// <summary>
        /// There are no comments for Property AdomegallapitasHonapja in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AdomegallapitasHonapja
        {
            get
            {
                return this._AdomegallapitasHonapja;
            }
            set
            {
                this.ReportPropertyChanging("AdomegallapitasHonapja");
                this._AdomegallapitasHonapja = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AdomegallapitasHonapja");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Levont02 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont02
        {
            get
            {
                return this._N08Levont02;
            }
            set
            {
                this.ReportPropertyChanging("N08Levont02");
                this._N08Levont02 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Levont02");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Levont03 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont03
        {
            get
            {
                return this._N08Levont03;
            }
            set
            {
                this.ReportPropertyChanging("N08Levont03");
                this._N08Levont03 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Levont03");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Levont04 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont04
        {
            get
            {
                return this._N08Levont04;
            }
            set
            {
                this.ReportPropertyChanging("N08Levont04");
                this._N08Levont04 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Levont04");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Levont05 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont05
        {
            get
            {
                return this._N08Levont05;
            }
            set
            {
                this.ReportPropertyChanging("N08Levont05");
                this._N08Levont05 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Levont05");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Levont06 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont06
        {
            get
            {
                return this._N08Levont06;
            }
            set
            {
                this.ReportPropertyChanging("N08Levont06");
                this._N08Levont06 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Levont06");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Levont07 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont07
        {
            get
            {
                return this._N08Levont07;
            }
            set
            {
                this.ReportPropertyChanging("N08Levont07");
                this._N08Levont07 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Levont07");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Levont08 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Levont08
        {
            get
            {
                return this._N08Levont08;
            }
            set
            {
                this.ReportPropertyChanging("N08Levont08");
                this._N08Levont08 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Levont08");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Behajtando02 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando02
        {
            get
            {
                return this._N08Behajtando02;
            }
            set
            {
                this.ReportPropertyChanging("N08Behajtando02");
                this._N08Behajtando02 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Behajtando02");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Behajtando03 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando03
        {
            get
            {
                return this._N08Behajtando03;
            }
            set
            {
                this.ReportPropertyChanging("N08Behajtando03");
                this._N08Behajtando03 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Behajtando03");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Behajtando04 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando04
        {
            get
            {
                return this._N08Behajtando04;
            }
            set
            {
                this.ReportPropertyChanging("N08Behajtando04");
                this._N08Behajtando04 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Behajtando04");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Behajtando05 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando05
        {
            get
            {
                return this._N08Behajtando05;
            }
            set
            {
                this.ReportPropertyChanging("N08Behajtando05");
                this._N08Behajtando05 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Behajtando05");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Behajtando06 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando06
        {
            get
            {
                return this._N08Behajtando06;
            }
            set
            {
                this.ReportPropertyChanging("N08Behajtando06");
                this._N08Behajtando06 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Behajtando06");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Behajtando07 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando07
        {
            get
            {
                return this._N08Behajtando07;
            }
            set
            {
                this.ReportPropertyChanging("N08Behajtando07");
                this._N08Behajtando07 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Behajtando07");
            }
        }
        /// <summary>
        /// There are no comments for Property N08Behajtando08 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08Behajtando08
        {
            get
            {
                return this._N08Behajtando08;
            }
            set
            {
                this.ReportPropertyChanging("N08Behajtando08");
                this._N08Behajtando08 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08Behajtando08");
            }
        }
        /// <summary>
        /// There are no comments for Property K37Helyesbit in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K37Helyesbit
        {
            get
            {
                return this._K37Helyesbit;
            }
            set
            {
                this.ReportPropertyChanging("K37Helyesbit");
                this._K37Helyesbit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K37Helyesbit");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Helyesbit in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Helyesbit
        {
            get
            {
                return this._K71Helyesbit;
            }
            set
            {
                this.ReportPropertyChanging("K71Helyesbit");
                this._K71Helyesbit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Helyesbit");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Helyesbit in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K91Helyesbit
        {
            get
            {
                return this._K91Helyesbit;
            }
            set
            {
                this.ReportPropertyChanging("K91Helyesbit");
                this._K91Helyesbit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Helyesbit");
            }
        }
        /// <summary>
        /// There are no comments for Property K37Osszeg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K37Osszeg
        {
            get
            {
                return this._K37Osszeg;
            }
            set
            {
                this.ReportPropertyChanging("K37Osszeg");
                this._K37Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K37Osszeg");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Kod1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Kod1
        {
            get
            {
                return this._K71Kod1;
            }
            set
            {
                this.ReportPropertyChanging("K71Kod1");
                this._K71Kod1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kod1");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Kod2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Kod2
        {
            get
            {
                return this._K71Kod2;
            }
            set
            {
                this.ReportPropertyChanging("K71Kod2");
                this._K71Kod2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kod2");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Kod3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Kod3
        {
            get
            {
                return this._K71Kod3;
            }
            set
            {
                this.ReportPropertyChanging("K71Kod3");
                this._K71Kod3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kod3");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Nev1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Nev1
        {
            get
            {
                return this._K71Nev1;
            }
            set
            {
                this.ReportPropertyChanging("K71Nev1");
                this._K71Nev1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Nev1");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Nev2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Nev2
        {
            get
            {
                return this._K71Nev2;
            }
            set
            {
                this.ReportPropertyChanging("K71Nev2");
                this._K71Nev2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Nev2");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Nev3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Nev3
        {
            get
            {
                return this._K71Nev3;
            }
            set
            {
                this.ReportPropertyChanging("K71Nev3");
                this._K71Nev3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Nev3");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Nevertek1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K71Nevertek1
        {
            get
            {
                return this._K71Nevertek1;
            }
            set
            {
                this.ReportPropertyChanging("K71Nevertek1");
                this._K71Nevertek1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Nevertek1");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Nevertek2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K71Nevertek2
        {
            get
            {
                return this._K71Nevertek2;
            }
            set
            {
                this.ReportPropertyChanging("K71Nevertek2");
                this._K71Nevertek2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Nevertek2");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Nevertek3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K71Nevertek3
        {
            get
            {
                return this._K71Nevertek3;
            }
            set
            {
                this.ReportPropertyChanging("K71Nevertek3");
                this._K71Nevertek3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Nevertek3");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Kovetoen1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Kovetoen1
        {
            get
            {
                return this._K71Kovetoen1;
            }
            set
            {
                this.ReportPropertyChanging("K71Kovetoen1");
                this._K71Kovetoen1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kovetoen1");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Kovetoen2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Kovetoen2
        {
            get
            {
                return this._K71Kovetoen2;
            }
            set
            {
                this.ReportPropertyChanging("K71Kovetoen2");
                this._K71Kovetoen2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kovetoen2");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Kovetoen3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K71Kovetoen3
        {
            get
            {
                return this._K71Kovetoen3;
            }
            set
            {
                this.ReportPropertyChanging("K71Kovetoen3");
                this._K71Kovetoen3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("K71Kovetoen3");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Atalakit1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Atalakit1
        {
            get
            {
                return this._K71Atalakit1;
            }
            set
            {
                this.ReportPropertyChanging("K71Atalakit1");
                this._K71Atalakit1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Atalakit1");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Atalakit2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Atalakit2
        {
            get
            {
                return this._K71Atalakit2;
            }
            set
            {
                this.ReportPropertyChanging("K71Atalakit2");
                this._K71Atalakit2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Atalakit2");
            }
        }
        /// <summary>
        /// There are no comments for Property K71Atalakit3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool K71Atalakit3
        {
            get
            {
                return this._K71Atalakit3;
            }
            set
            {
                this.ReportPropertyChanging("K71Atalakit3");
                this._K71Atalakit3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K71Atalakit3");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar25N1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N1
        {
            get
            {
                return this._K91Hatar25N1;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar25N1");
                this._K91Hatar25N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar25N1");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar25N2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N2
        {
            get
            {
                return this._K91Hatar25N2;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar25N2");
                this._K91Hatar25N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar25N2");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar25N3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N3
        {
            get
            {
                return this._K91Hatar25N3;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar25N3");
                this._K91Hatar25N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar25N3");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar25N4 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar25N4
        {
            get
            {
                return this._K91Hatar25N4;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar25N4");
                this._K91Hatar25N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar25N4");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar50N1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N1
        {
            get
            {
                return this._K91Hatar50N1;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar50N1");
                this._K91Hatar50N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar50N1");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar50N2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N2
        {
            get
            {
                return this._K91Hatar50N2;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar50N2");
                this._K91Hatar50N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar50N2");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar50N3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N3
        {
            get
            {
                return this._K91Hatar50N3;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar50N3");
                this._K91Hatar50N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar50N3");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar50N4 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar50N4
        {
            get
            {
                return this._K91Hatar50N4;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar50N4");
                this._K91Hatar50N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar50N4");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar100N1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N1
        {
            get
            {
                return this._K91Hatar100N1;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar100N1");
                this._K91Hatar100N1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar100N1");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar100N2 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N2
        {
            get
            {
                return this._K91Hatar100N2;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar100N2");
                this._K91Hatar100N2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar100N2");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar100N3 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N3
        {
            get
            {
                return this._K91Hatar100N3;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar100N3");
                this._K91Hatar100N3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar100N3");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Hatar100N4 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal K91Hatar100N4
        {
            get
            {
                return this._K91Hatar100N4;
            }
            set
            {
                this.ReportPropertyChanging("K91Hatar100N4");
                this._K91Hatar100N4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("K91Hatar100N4");
            }
        }
        /// <summary>
        /// There are no comments for Property N08EvesAdo in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08EvesAdo
        {
            get
            {
                return this._N08EvesAdo;
            }
            set
            {
                this.ReportPropertyChanging("N08EvesAdo");
                this._N08EvesAdo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08EvesAdo");
            }
        }
        /// <summary>
        /// There are no comments for Property N08LevontAdoeloleg in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal N08LevontAdoeloleg
        {
            get
            {
                return this._N08LevontAdoeloleg;
            }
            set
            {
                this.ReportPropertyChanging("N08LevontAdoeloleg");
                this._N08LevontAdoeloleg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("N08LevontAdoeloleg");
            }
        }
        /// <summary>
        /// There are no comments for Property K91Jogviszony in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string K91Jogviszony
        {
            get
            {
                return this._K91Jogviszony;
            }
            set
            {
                this.ReportPropertyChanging("K91Jogviszony");
                this._K91Jogviszony = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("K91Jogviszony");
            }
        }
        public SzemelySZJAAdat() {
        }
        /// <summary>
        /// There are no comments for SZEMELY in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SZEMELY SZEMELY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for SZEMELYReference in the schema.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<SZEMELY>("PellaLorBerModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<SZEMELY>("PellaLorBerModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY", value);
                }
            }
        }
    }
}
