using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Ber
{
#region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="JOGTBELL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JOGTBELL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new JOGTBELL object.
        /// </summary>
        /// <param name="jOGTBELLAZ">Initial value of the JOGTBELLAZ property.</param>
        /// <param name="jOGAZON">Initial value of the JOGAZON property.</param>
        /// <param name="eLLAZON">Initial value of the ELLAZON property.</param>
        public static JOGTBELL CreateJOGTBELL(global::System.Int32 jOGTBELLAZ, global::System.Int32 jOGAZON, global::System.Int32 eLLAZON)
        {
            JOGTBELL jOGTBELL = new JOGTBELL();
            jOGTBELL.JOGTBELLAZ = jOGTBELLAZ;
            jOGTBELL.JOGAZON = jOGAZON;
            jOGTBELL.ELLAZON = eLLAZON;
            return jOGTBELL;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int JOGTBELLAZ
        {
            get
            {
                return _JOGTBELLAZ;
            }
            set
            {
                if (_JOGTBELLAZ != value)
                {
                    OnJOGTBELLAZChanging(value);
                    ReportPropertyChanging("JOGTBELLAZ");
                    _JOGTBELLAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JOGTBELLAZ");
                    OnJOGTBELLAZChanged();
                }
            }
        }
        private global::System.Int32 _JOGTBELLAZ;
        partial void OnJOGTBELLAZChanging(global::System.Int32 value);
        partial void OnJOGTBELLAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ELLAZON
        {
            get
            {
                return _ELLAZON;
            }
            set
            {
                OnELLAZONChanging(value);
                ReportPropertyChanging("ELLAZON");
                _ELLAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLAZON");
                OnELLAZONChanged();
            }
        }
        private global::System.Int32 _ELLAZON;
        partial void OnELLAZONChanging(global::System.Int32 value);
        partial void OnELLAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ELLATAS
        {
            get
            {
                return _ELLATAS;
            }
            set
            {
                OnELLATASChanging(value);
                ReportPropertyChanging("ELLATAS");
                _ELLATAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELLATAS");
                OnELLATASChanged();
            }
        }
        private Nullable<global::System.Decimal> _ELLATAS;
        partial void OnELLATASChanging(Nullable<global::System.Decimal> value);
        partial void OnELLATASChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ELTARTAZ
        {
            get
            {
                return _ELTARTAZ;
            }
            set
            {
                OnELTARTAZChanging(value);
                ReportPropertyChanging("ELTARTAZ");
                _ELTARTAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ELTARTAZ");
                OnELTARTAZChanged();
            }
        }
        private Nullable<global::System.Int32> _ELTARTAZ;
        partial void OnELTARTAZChanging(Nullable<global::System.Int32> value);
        partial void OnELTARTAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TBELLATAS> TBELLATASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("PellaLorBerModel.FK_JOGTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="KilepoAdatlap")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlap : EntityObject
    {
        #region Factory Method
    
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

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="KilepoAdatlapAdat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KilepoAdatlapAdat : EntityObject
    {
        #region Factory Method
    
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

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="KontirElem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class KontirElem : EntityObject
    {
        #region Factory Method
    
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

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_KontirElemAdat_KontirElem", "KontirElemAdat")]
        public EntityCollection<KontirElemAdat> KontirElemAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<KontirElemAdat>("PellaLorBerModel.FK_KontirElemAdat_KontirElem", "KontirElemAdat", value);
                }
            }
        }

        #endregion
    
    }

#endregion
    
}
