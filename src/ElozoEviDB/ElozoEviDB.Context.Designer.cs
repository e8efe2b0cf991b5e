using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Ber.ElozoEviDB
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KilepoAdatlap")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlap : EntityObject
    {
        /// <summary>
        /// Create a new KilepoAdatlap object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="mutatjukListanal">Initial value of the MutatjukListanal property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static KilepoAdatlap CreateKilepoAdatlap(global::System.String azonosito, global::System.Int32 sorszam, global::System.String megnevezes, global::System.Boolean mutatjukListanal, global::System.String kepernyoSorrend)
        {
            KilepoAdatlap kilepoAdatlap = new KilepoAdatlap();
            kilepoAdatlap.Azonosito = azonosito;
            kilepoAdatlap.Sorszam = sorszam;
            kilepoAdatlap.Megnevezes = megnevezes;
            kilepoAdatlap.MutatjukListanal = mutatjukListanal;
            kilepoAdatlap.KepernyoSorrend = kepernyoSorrend;
            return kilepoAdatlap;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                if (_Azonosito != value)
                {
                    OnAzonositoChanging(value);
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.String _Azonosito;
        partial void OnAzonositoChanging(global::System.String value);
        partial void OnAzonositoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sorszam
        {
            get
            {
                return _Sorszam;
            }
            set
            {
                OnSorszamChanging(value);
                ReportPropertyChanging("Sorszam");
                _Sorszam = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sorszam");
                OnSorszamChanged();
            }
        }
        private global::System.Int32 _Sorszam;
        partial void OnSorszamChanging(global::System.Int32 value);
        partial void OnSorszamChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MutatjukListanal
        {
            get
            {
                return _MutatjukListanal;
            }
            set
            {
                OnMutatjukListanalChanging(value);
                ReportPropertyChanging("MutatjukListanal");
                _MutatjukListanal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MutatjukListanal");
                OnMutatjukListanalChanged();
            }
        }
        private global::System.Boolean _MutatjukListanal;
        partial void OnMutatjukListanalChanging(global::System.Boolean value);
        partial void OnMutatjukListanalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KepernyoSorrend
        {
            get
            {
                return _KepernyoSorrend;
            }
            set
            {
                OnKepernyoSorrendChanging(value);
                ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
                OnKepernyoSorrendChanged();
            }
        }
        private global::System.String _KepernyoSorrend;
        partial void OnKepernyoSorrendChanging(global::System.String value);
        partial void OnKepernyoSorrendChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String A_Oszlop
        {
            get
            {
                return _A_Oszlop;
            }
            set
            {
                OnA_OszlopChanging(value);
                ReportPropertyChanging("A_Oszlop");
                _A_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("A_Oszlop");
                OnA_OszlopChanged();
            }
        }
        private global::System.String _A_Oszlop;
        partial void OnA_OszlopChanging(global::System.String value);
        partial void OnA_OszlopChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String B_Oszlop
        {
            get
            {
                return _B_Oszlop;
            }
            set
            {
                OnB_OszlopChanging(value);
                ReportPropertyChanging("B_Oszlop");
                _B_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("B_Oszlop");
                OnB_OszlopChanged();
            }
        }
        private global::System.String _B_Oszlop;
        partial void OnB_OszlopChanging(global::System.String value);
        partial void OnB_OszlopChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String C_Oszlop
        {
            get
            {
                return _C_Oszlop;
            }
            set
            {
                OnC_OszlopChanging(value);
                ReportPropertyChanging("C_Oszlop");
                _C_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("C_Oszlop");
                OnC_OszlopChanged();
            }
        }
        private global::System.String _C_Oszlop;
        partial void OnC_OszlopChanging(global::System.String value);
        partial void OnC_OszlopChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String D_Oszlop
        {
            get
            {
                return _D_Oszlop;
            }
            set
            {
                OnD_OszlopChanging(value);
                ReportPropertyChanging("D_Oszlop");
                _D_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("D_Oszlop");
                OnD_OszlopChanged();
            }
        }
        private global::System.String _D_Oszlop;
        partial void OnD_OszlopChanging(global::System.String value);
        partial void OnD_OszlopChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E_Oszlop
        {
            get
            {
                return _E_Oszlop;
            }
            set
            {
                OnE_OszlopChanging(value);
                ReportPropertyChanging("E_Oszlop");
                _E_Oszlop = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("E_Oszlop");
                OnE_OszlopChanged();
            }
        }
        private global::System.String _E_Oszlop;
        partial void OnE_OszlopChanging(global::System.String value);
        partial void OnE_OszlopChanged();
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KilepoAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlapAdat : EntityObject
    {
        /// <summary>
        /// Create a new KilepoAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        public static KilepoAdatlapAdat CreateKilepoAdatlapAdat(global::System.Int32 id, global::System.Int32 jOGAZON, global::System.String cimke)
        {
            KilepoAdatlapAdat kilepoAdatlapAdat = new KilepoAdatlapAdat();
            kilepoAdatlapAdat.ID = id;
            kilepoAdatlapAdat.JOGAZON = jOGAZON;
            kilepoAdatlapAdat.Cimke = cimke;
            return kilepoAdatlapAdat;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JOGAZON
        {
            get
            {
                return _JOGAZON;
            }
            set
            {
                OnJOGAZONChanging(value);
                ReportPropertyChanging("JOGAZON");
                _JOGAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JOGAZON");
                OnJOGAZONChanged();
            }
        }
        private global::System.Int32 _JOGAZON;
        partial void OnJOGAZONChanging(global::System.Int32 value);
        partial void OnJOGAZONChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Cimke
        {
            get
            {
                return _Cimke;
            }
            set
            {
                OnCimkeChanging(value);
                ReportPropertyChanging("Cimke");
                _Cimke = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Cimke");
                OnCimkeChanged();
            }
        }
        private global::System.String _Cimke;
        partial void OnCimkeChanging(global::System.String value);
        partial void OnCimkeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StringErtek
        {
            get
            {
                return _StringErtek;
            }
            set
            {
                OnStringErtekChanging(value);
                ReportPropertyChanging("StringErtek");
                _StringErtek = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("StringErtek");
                OnStringErtekChanged();
            }
        }
        private global::System.String _StringErtek;
        partial void OnStringErtekChanging(global::System.String value);
        partial void OnStringErtekChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SzamErtek
        {
            get
            {
                return _SzamErtek;
            }
            set
            {
                OnSzamErtekChanging(value);
                ReportPropertyChanging("SzamErtek");
                _SzamErtek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamErtek");
                OnSzamErtekChanged();
            }
        }
        private Nullable<global::System.Decimal> _SzamErtek;
        partial void OnSzamErtekChanging(Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KontirElem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElem : EntityObject
    {
        /// <summary>
        /// Create a new KontirElem object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static KontirElem CreateKontirElem(global::System.String azonosito, global::System.String kepernyoSorrend)
        {
            KontirElem kontirElem = new KontirElem();
            kontirElem.Azonosito = azonosito;
            kontirElem.KepernyoSorrend = kepernyoSorrend;
            return kontirElem;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Azonosito
        {
            get
            {
                return _Azonosito;
            }
            set
            {
                if (_Azonosito != value)
                {
                    OnAzonositoChanging(value);
                    ReportPropertyChanging("Azonosito");
                    _Azonosito = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.String _Azonosito;
        partial void OnAzonositoChanging(global::System.String value);
        partial void OnAzonositoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KepernyoSorrend
        {
            get
            {
                return _KepernyoSorrend;
            }
            set
            {
                OnKepernyoSorrendChanging(value);
                ReportPropertyChanging("KepernyoSorrend");
                _KepernyoSorrend = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
                OnKepernyoSorrendChanged();
            }
        }
        private global::System.String _KepernyoSorrend;
        partial void OnKepernyoSorrendChanging(global::System.String value);
        partial void OnKepernyoSorrendChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Megnevezes
        {
            get
            {
                return _Megnevezes;
            }
            set
            {
                OnMegnevezesChanging(value);
                ReportPropertyChanging("Megnevezes");
                _Megnevezes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Megnevezes");
                OnMegnevezesChanged();
            }
        }
        private global::System.String _Megnevezes;
        partial void OnMegnevezesChanging(global::System.String value);
        partial void OnMegnevezesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Fejlecsor
        {
            get
            {
                return _Fejlecsor;
            }
            set
            {
                OnFejlecsorChanging(value);
                ReportPropertyChanging("Fejlecsor");
                _Fejlecsor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fejlecsor");
                OnFejlecsorChanged();
            }
        }
        private Nullable<global::System.Boolean> _Fejlecsor;
        partial void OnFejlecsorChanging(Nullable<global::System.Boolean> value);
        partial void OnFejlecsorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Adatbevitel
        {
            get
            {
                return _Adatbevitel;
            }
            set
            {
                OnAdatbevitelChanging(value);
                ReportPropertyChanging("Adatbevitel");
                _Adatbevitel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Adatbevitel");
                OnAdatbevitelChanged();
            }
        }
        private Nullable<global::System.Boolean> _Adatbevitel;
        partial void OnAdatbevitelChanging(Nullable<global::System.Boolean> value);
        partial void OnAdatbevitelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MindigLatszik
        {
            get
            {
                return _MindigLatszik;
            }
            set
            {
                OnMindigLatszikChanging(value);
                ReportPropertyChanging("MindigLatszik");
                _MindigLatszik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MindigLatszik");
                OnMindigLatszikChanged();
            }
        }
        private Nullable<global::System.Int32> _MindigLatszik;
        partial void OnMindigLatszikChanging(Nullable<global::System.Int32> value);
        partial void OnMindigLatszikChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Dinamikus
        {
            get
            {
                return _Dinamikus;
            }
            set
            {
                OnDinamikusChanging(value);
                ReportPropertyChanging("Dinamikus");
                _Dinamikus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dinamikus");
                OnDinamikusChanged();
            }
        }
        private Nullable<global::System.Boolean> _Dinamikus;
        partial void OnDinamikusChanging(Nullable<global::System.Boolean> value);
        partial void OnDinamikusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdonemKod
        {
            get
            {
                return _AdonemKod;
            }
            set
            {
                OnAdonemKodChanging(value);
                ReportPropertyChanging("AdonemKod");
                _AdonemKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdonemKod");
                OnAdonemKodChanged();
            }
        }
        private global::System.String _AdonemKod;
        partial void OnAdonemKodChanging(global::System.String value);
        partial void OnAdonemKodChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="KontirElemAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElemAdat : EntityObject
    {
        /// <summary>
        /// Create a new KontirElemAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="vazon">Initial value of the Vazon property.</param>
        /// <param name="kontirAzon">Initial value of the KontirAzon property.</param>
        /// <param name="dinamukisAzon">Initial value of the DinamukisAzon property.</param>
        public static KontirElemAdat CreateKontirElemAdat(global::System.Int32 id, global::System.String vazon, global::System.String kontirAzon, global::System.String dinamukisAzon)
        {
            KontirElemAdat kontirElemAdat = new KontirElemAdat();
            kontirElemAdat.ID = id;
            kontirElemAdat.Vazon = vazon;
            kontirElemAdat.KontirAzon = kontirAzon;
            kontirElemAdat.DinamukisAzon = dinamukisAzon;
            return kontirElemAdat;
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Vazon
        {
            get
            {
                return _Vazon;
            }
            set
            {
                OnVazonChanging(value);
                ReportPropertyChanging("Vazon");
                _Vazon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Vazon");
                OnVazonChanged();
            }
        }
        private global::System.String _Vazon;
        partial void OnVazonChanging(global::System.String value);
        partial void OnVazonChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KontirAzon
        {
            get
            {
                return _KontirAzon;
            }
            set
            {
                OnKontirAzonChanging(value);
                ReportPropertyChanging("KontirAzon");
                _KontirAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KontirAzon");
                OnKontirAzonChanged();
            }
        }
        private global::System.String _KontirAzon;
        partial void OnKontirAzonChanging(global::System.String value);
        partial void OnKontirAzonChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DinamukisAzon
        {
            get
            {
                return _DinamukisAzon;
            }
            set
            {
                OnDinamukisAzonChanging(value);
                ReportPropertyChanging("DinamukisAzon");
                _DinamukisAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DinamukisAzon");
                OnDinamukisAzonChanged();
            }
        }
        private global::System.String _DinamukisAzon;
        partial void OnDinamukisAzonChanging(global::System.String value);
        partial void OnDinamukisAzonChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KonyvNaplo
        {
            get
            {
                return _KonyvNaplo;
            }
            set
            {
                OnKonyvNaploChanging(value);
                ReportPropertyChanging("KonyvNaplo");
                _KonyvNaplo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KonyvNaplo");
                OnKonyvNaploChanged();
            }
        }
        private global::System.String _KonyvNaplo;
        partial void OnKonyvNaploChanging(global::System.String value);
        partial void OnKonyvNaploChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TartozikSzamla
        {
            get
            {
                return _TartozikSzamla;
            }
            set
            {
                OnTartozikSzamlaChanging(value);
                ReportPropertyChanging("TartozikSzamla");
                _TartozikSzamla = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TartozikSzamla");
                OnTartozikSzamlaChanged();
            }
        }
        private global::System.String _TartozikSzamla;
        partial void OnTartozikSzamlaChanging(global::System.String value);
        partial void OnTartozikSzamlaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KovetelSzamla
        {
            get
            {
                return _KovetelSzamla;
            }
            set
            {
                OnKovetelSzamlaChanging(value);
                ReportPropertyChanging("KovetelSzamla");
                _KovetelSzamla = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KovetelSzamla");
                OnKovetelSzamlaChanged();
            }
        }
        private global::System.String _KovetelSzamla;
        partial void OnKovetelSzamlaChanging(global::System.String value);
        partial void OnKovetelSzamlaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Szoveg
        {
            get
            {
                return _Szoveg;
            }
            set
            {
                OnSzovegChanging(value);
                ReportPropertyChanging("Szoveg");
                _Szoveg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Szoveg");
                OnSzovegChanged();
            }
        }
        private global::System.String _Szoveg;
        partial void OnSzovegChanging(global::System.String value);
        partial void OnSzovegChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> TartozikKoltseghelyBontva
        {
            get
            {
                return _TartozikKoltseghelyBontva;
            }
            set
            {
                OnTartozikKoltseghelyBontvaChanging(value);
                ReportPropertyChanging("TartozikKoltseghelyBontva");
                _TartozikKoltseghelyBontva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartozikKoltseghelyBontva");
                OnTartozikKoltseghelyBontvaChanged();
            }
        }
        private Nullable<global::System.Boolean> _TartozikKoltseghelyBontva;
        partial void OnTartozikKoltseghelyBontvaChanging(Nullable<global::System.Boolean> value);
        partial void OnTartozikKoltseghelyBontvaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> KovetelKoltseghelyBontva
        {
            get
            {
                return _KovetelKoltseghelyBontva;
            }
            set
            {
                OnKovetelKoltseghelyBontvaChanging(value);
                ReportPropertyChanging("KovetelKoltseghelyBontva");
                _KovetelKoltseghelyBontva = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KovetelKoltseghelyBontva");
                OnKovetelKoltseghelyBontvaChanged();
            }
        }
        private Nullable<global::System.Boolean> _KovetelKoltseghelyBontva;
        partial void OnKovetelKoltseghelyBontvaChanging(Nullable<global::System.Boolean> value);
        partial void OnKovetelKoltseghelyBontvaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdat_KontirElem", "KontirElem")]
        public KontirElem KontirElem
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KontirElem> KontirElemReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KontirElem>("PellaLorBerElozoEvModel.FK_KontirElemAdat_KontirElem", "KontirElem", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdat_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_KontirElemAdat_VALLALAT", "VALLAL", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_KontirElemAdatErtek", "KontirElemAdatErtek")]
        public EntityCollection<KontirElemAdatErtek> KontirElemAdatErtek
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdatErtek>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdatErtek>("PellaLorBerElozoEvModel.FK_KontirElemAdatErtek", "KontirElemAdatErtek", value);
                }
            }
        }
    }

    #endregion
    
}
