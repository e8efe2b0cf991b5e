#pragma warning disable 1591

using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="NyomtatvanyKerekites")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class NyomtatvanyKerekites : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new NyomtatvanyKerekites object.
        /// </summary>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        /// <param name="eAzon">Initial value of the EAzon property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="pontosOsszeg">Initial value of the PontosOsszeg property.</param>
        /// <param name="nyomtatvanyOsszeg">Initial value of the NyomtatvanyOsszeg property.</param>
        public static NyomtatvanyKerekites CreateNyomtatvanyKerekites(global::System.String nyomtatvany, global::System.String eAzon, global::System.String vAzon, global::System.Int16 idoszak, global::System.Decimal pontosOsszeg, global::System.Decimal nyomtatvanyOsszeg)
        {
            NyomtatvanyKerekites nyomtatvanyKerekites = new NyomtatvanyKerekites();
            nyomtatvanyKerekites.Nyomtatvany = nyomtatvany;
            nyomtatvanyKerekites.EAzon = eAzon;
            nyomtatvanyKerekites.VAzon = vAzon;
            nyomtatvanyKerekites.Idoszak = idoszak;
            nyomtatvanyKerekites.PontosOsszeg = pontosOsszeg;
            nyomtatvanyKerekites.NyomtatvanyOsszeg = nyomtatvanyOsszeg;
            return nyomtatvanyKerekites;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nyomtatvany
        {
            get
            {
                return _Nyomtatvany;
            }
            set
            {
                if (_Nyomtatvany != value)
                {
                    OnNyomtatvanyChanging(value);
                    ReportPropertyChanging("Nyomtatvany");
                    _Nyomtatvany = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Nyomtatvany");
                    OnNyomtatvanyChanged();
                }
            }
        }
        private global::System.String _Nyomtatvany;
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EAzon
        {
            get
            {
                return _EAzon;
            }
            set
            {
                if (_EAzon != value)
                {
                    OnEAzonChanging(value);
                    ReportPropertyChanging("EAzon");
                    _EAzon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("EAzon");
                    OnEAzonChanged();
                }
            }
        }
        private global::System.String _EAzon;
        partial void OnEAzonChanging(global::System.String value);
        partial void OnEAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                if (_VAzon != value)
                {
                    OnVAzonChanging(value);
                    ReportPropertyChanging("VAzon");
                    _VAzon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VAzon");
                    OnVAzonChanged();
                }
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 Idoszak
        {
            get
            {
                return _Idoszak;
            }
            set
            {
                if (_Idoszak != value)
                {
                    OnIdoszakChanging(value);
                    ReportPropertyChanging("Idoszak");
                    _Idoszak = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Idoszak");
                    OnIdoszakChanged();
                }
            }
        }
        private global::System.Int16 _Idoszak;
        partial void OnIdoszakChanging(global::System.Int16 value);
        partial void OnIdoszakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PontosOsszeg
        {
            get
            {
                return _PontosOsszeg;
            }
            set
            {
                OnPontosOsszegChanging(value);
                ReportPropertyChanging("PontosOsszeg");
                _PontosOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PontosOsszeg");
                OnPontosOsszegChanged();
            }
        }
        private global::System.Decimal _PontosOsszeg;
        partial void OnPontosOsszegChanging(global::System.Decimal value);
        partial void OnPontosOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal NyomtatvanyOsszeg
        {
            get
            {
                return _NyomtatvanyOsszeg;
            }
            set
            {
                OnNyomtatvanyOsszegChanging(value);
                ReportPropertyChanging("NyomtatvanyOsszeg");
                _NyomtatvanyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyomtatvanyOsszeg");
                OnNyomtatvanyOsszegChanged();
            }
        }
        private global::System.Decimal _NyomtatvanyOsszeg;
        partial void OnNyomtatvanyOsszegChanging(global::System.Decimal value);
        partial void OnNyomtatvanyOsszegChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="OLMImportBeallitas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class OLMImportBeallitas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OLMImportBeallitas object.
        /// </summary>
        /// <param name="nev">Initial value of the Nev property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        /// <param name="mODNEV">Initial value of the MODNEV property.</param>
        /// <param name="id">Initial value of the ID property.</param>
        public static OLMImportBeallitas CreateOLMImportBeallitas(global::System.String nev, global::System.String vAzon, global::System.DateTime mODDATE, global::System.String mODNEV, global::System.Int32 id)
        {
            OLMImportBeallitas oLMImportBeallitas = new OLMImportBeallitas();
            oLMImportBeallitas.Nev = nev;
            oLMImportBeallitas.VAzon = vAzon;
            oLMImportBeallitas.MODDATE = mODDATE;
            oLMImportBeallitas.MODNEV = mODNEV;
            oLMImportBeallitas.ID = id;
            return oLMImportBeallitas;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Sorszam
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
        private Nullable<global::System.Int32> _Sorszam;
        partial void OnSorszamChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSorszamChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                _Nev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private global::System.String _Nev;
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> POTAZON
        {
            get
            {
                return _POTAZON;
            }
            set
            {
                OnPOTAZONChanging(value);
                ReportPropertyChanging("POTAZON");
                _POTAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POTAZON");
                OnPOTAZONChanged();
            }
        }
        private Nullable<global::System.Int32> _POTAZON;
        partial void OnPOTAZONChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPOTAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime MODDATE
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
        private global::System.DateTime _MODDATE;
        partial void OnMODDATEChanging(global::System.DateTime value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _MODNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_OLMBEALLITAS_POTLEK", "POTLEK")]
        public POTLEK POTLEK
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("PellaLorBerElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("PellaLorBerElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<POTLEK> POTLEKReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<POTLEK>("PellaLorBerElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<POTLEK>("PellaLorBerElozoEvModel.FK_OLMBEALLITAS_POTLEK", "POTLEK", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_VALLALAT_OLMBEALLITAS", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_VALLALAT_OLMBEALLITAS", "VALLAL", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="OnellenorzesAdatlap")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class OnellenorzesAdatlap : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OnellenorzesAdatlap object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="sorszam">Initial value of the Sorszam property.</param>
        /// <param name="megnevezes">Initial value of the Megnevezes property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        public static OnellenorzesAdatlap CreateOnellenorzesAdatlap(global::System.String azonosito, global::System.Int32 sorszam, global::System.String megnevezes, global::System.String kepernyoSorrend, global::System.String nyomtatvany)
        {
            OnellenorzesAdatlap onellenorzesAdatlap = new OnellenorzesAdatlap();
            onellenorzesAdatlap.Azonosito = azonosito;
            onellenorzesAdatlap.Sorszam = sorszam;
            onellenorzesAdatlap.Megnevezes = megnevezes;
            onellenorzesAdatlap.KepernyoSorrend = kepernyoSorrend;
            onellenorzesAdatlap.Nyomtatvany = nyomtatvany;
            return onellenorzesAdatlap;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nyomtatvany
        {
            get
            {
                return _Nyomtatvany;
            }
            set
            {
                OnNyomtatvanyChanging(value);
                ReportPropertyChanging("Nyomtatvany");
                _Nyomtatvany = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nyomtatvany");
                OnNyomtatvanyChanged();
            }
        }
        private global::System.String _Nyomtatvany;
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="OnellenorzesAdatlapAdat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class OnellenorzesAdatlapAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new OnellenorzesAdatlapAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cimke">Initial value of the Cimke property.</param>
        /// <param name="vAzon">Initial value of the VAzon property.</param>
        /// <param name="idoszak">Initial value of the Idoszak property.</param>
        /// <param name="nyomtatvany">Initial value of the Nyomtatvany property.</param>
        public static OnellenorzesAdatlapAdat CreateOnellenorzesAdatlapAdat(global::System.Int32 id, global::System.String cimke, global::System.String vAzon, global::System.Int16 idoszak, global::System.String nyomtatvany)
        {
            OnellenorzesAdatlapAdat onellenorzesAdatlapAdat = new OnellenorzesAdatlapAdat();
            onellenorzesAdatlapAdat.ID = id;
            onellenorzesAdatlapAdat.Cimke = cimke;
            onellenorzesAdatlapAdat.VAzon = vAzon;
            onellenorzesAdatlapAdat.Idoszak = idoszak;
            onellenorzesAdatlapAdat.Nyomtatvany = nyomtatvany;
            return onellenorzesAdatlapAdat;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzamErtek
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
        partial void OnSzamErtekChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnSzamErtekChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 Idoszak
        {
            get
            {
                return _Idoszak;
            }
            set
            {
                OnIdoszakChanging(value);
                ReportPropertyChanging("Idoszak");
                _Idoszak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Idoszak");
                OnIdoszakChanged();
            }
        }
        private global::System.Int16 _Idoszak;
        partial void OnIdoszakChanging(global::System.Int16 value);
        partial void OnIdoszakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nyomtatvany
        {
            get
            {
                return _Nyomtatvany;
            }
            set
            {
                OnNyomtatvanyChanging(value);
                ReportPropertyChanging("Nyomtatvany");
                _Nyomtatvany = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nyomtatvany");
                OnNyomtatvanyChanged();
            }
        }
        private global::System.String _Nyomtatvany;
        partial void OnNyomtatvanyChanging(global::System.String value);
        partial void OnNyomtatvanyChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("PellaLorBerElozoEvModel.FK_ONELLENORZESADAT_VALLAL", "VALLAL", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="ParamRiport")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ParamRiport : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ParamRiport object.
        /// </summary>
        /// <param name="azonosito">Initial value of the Azonosito property.</param>
        /// <param name="lekerdzesAzonosito">Initial value of the LekerdzesAzonosito property.</param>
        /// <param name="nev">Initial value of the Nev property.</param>
        /// <param name="szerkesztheto">Initial value of the Szerkesztheto property.</param>
        public static ParamRiport CreateParamRiport(global::System.Int32 azonosito, global::System.String lekerdzesAzonosito, global::System.String nev, global::System.Boolean szerkesztheto)
        {
            ParamRiport paramRiport = new ParamRiport();
            paramRiport.Azonosito = azonosito;
            paramRiport.LekerdzesAzonosito = lekerdzesAzonosito;
            paramRiport.Nev = nev;
            paramRiport.Szerkesztheto = szerkesztheto;
            return paramRiport;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Azonosito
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
                    _Azonosito = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Azonosito");
                    OnAzonositoChanged();
                }
            }
        }
        private global::System.Int32 _Azonosito;
        partial void OnAzonositoChanging(global::System.Int32 value);
        partial void OnAzonositoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LekerdzesAzonosito
        {
            get
            {
                return _LekerdzesAzonosito;
            }
            set
            {
                OnLekerdzesAzonositoChanging(value);
                ReportPropertyChanging("LekerdzesAzonosito");
                _LekerdzesAzonosito = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LekerdzesAzonosito");
                OnLekerdzesAzonositoChanged();
            }
        }
        private global::System.String _LekerdzesAzonosito;
        partial void OnLekerdzesAzonositoChanging(global::System.String value);
        partial void OnLekerdzesAzonositoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Nev
        {
            get
            {
                return _Nev;
            }
            set
            {
                OnNevChanging(value);
                ReportPropertyChanging("Nev");
                _Nev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Nev");
                OnNevChanged();
            }
        }
        private global::System.String _Nev;
        partial void OnNevChanging(global::System.String value);
        partial void OnNevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SQL
        {
            get
            {
                return _SQL;
            }
            set
            {
                OnSQLChanging(value);
                ReportPropertyChanging("SQL");
                _SQL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SQL");
                OnSQLChanged();
            }
        }
        private global::System.String _SQL;
        partial void OnSQLChanging(global::System.String value);
        partial void OnSQLChanged();
    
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
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Szerkesztheto
        {
            get
            {
                return _Szerkesztheto;
            }
            set
            {
                OnSzerkesztethetoChanging(value);
                ReportPropertyChanging("Szerkesztheto");
                _Szerkesztheto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Szerkesztheto");
                OnSzerkesztethetoChanged();
            }
        }
        private global::System.Boolean _Szerkesztheto;
        partial void OnSzerkesztethetoChanging(global::System.Boolean value);
        partial void OnSzerkesztethetoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo")]
        public global::System.Data.Objects.DataClasses.EntityCollection<ParamRiportMezo> ParamRiportMezo
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParamRiportMezo>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParamRiportMezo>("PellaLorBerElozoEvModel.FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiportMezo", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#pragma warning restore 1591
