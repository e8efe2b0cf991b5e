/*
 * Defines an entity class whose instances the change tracker of the object-context API follows,
 * and which the data-contract serializer carries as one object graph. Each scalar property reports
 * every assignment in the same order: its own changing hook, then the tracker is told a change is
 * coming, then the field is stored, then the tracker is told the change is done, then its own
 * changed hook. Three navigation properties reach related entities through the relationship
 * manager, each by a literal association and role name. The static factory fills only the members
 * that cannot be null, and leaves the nullable ones empty until they are assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Ber
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZTAVOL")]
    public partial class SZTAVOL : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with the four non-nullable members set through their setters,
        /// so each assignment raises the usual change notifications. TOL, IG, OSSZEG, FIZETETT,
        /// MODDATE, MODNEV, OrakSzama, KtgHely and KeziOsszeg stay null, and no related entity is
        /// set.
        /// </summary>
        public static SZTAVOL CreateSZTAVOL(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 tAVOKAZ, global::System.Decimal napokSzama)
        {
            SZTAVOL sZTAVOL = new SZTAVOL();
            // _ID starts at 0, so CreateSZTAVOL(0, …) hits the equality guard in the ID setter and
            // raises no ID events. CreateSZTAVOL(5, …) raises them once.
            sZTAVOL.ID = id;
            sZTAVOL.SZAMFAZON = sZAMFAZON;
            sZTAVOL.TAVOKAZ = tAVOKAZ;
            sZTAVOL.NapokSzama = napokSzama;
            return sZTAVOL;
        }
        #region Primitive Properties

        /// <summary>
        /// ID is the entity key (EntityKeyProperty=true). It is the only scalar setter here wrapped
        /// in an equality test.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Assigning the value ID already holds returns at once, with no hooks and no
                // change report. This lets code re-assign the same key to an entity the context
                // tracks, because the tracker does not accept a key member of an attached entity
                // being changed.
                if (_ID != value)
                {
                    // The hook runs before the tracker hears of the change, so an exception thrown
                    // from an OnIDChanging implementation stops the assignment with the field and
                    // the tracking state left as they were.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        /// <summary>
        /// These partial methods have no body in this part of the class. If no other part of the
        /// partial class implements them, the calls to them are removed and the setter does only
        /// the reporting and the store.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // Unlike ID, this setter has no equality check, so assigning SZAMFAZON its current
                // value still runs both hooks and reports a change.
                OnSZAMFAZONChanging(value);
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
                OnSZAMFAZONChanged();
            }
        }
        private global::System.Int32 _SZAMFAZON;
        partial void OnSZAMFAZONChanging(global::System.Int32 value);
        partial void OnSZAMFAZONChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 TAVOKAZ
        {
            get
            {
                return _TAVOKAZ;
            }
            set
            {
                OnTAVOKAZChanging(value);
                ReportPropertyChanging("TAVOKAZ");
                _TAVOKAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVOKAZ");
                OnTAVOKAZChanged();
            }
        }
        private global::System.Int32 _TAVOKAZ;
        partial void OnTAVOKAZChanging(global::System.Int32 value);
        partial void OnTAVOKAZChanged();
    
        /// <summary>
        /// IsNullable=true matches the Nullable&lt;Int16&gt; type, so null is a legal stored value
        /// and SetValidValue passes it through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int16> TOL
        {
            get
            {
                return _TOL;
            }
            set
            {
                OnTOLChanging(value);
                ReportPropertyChanging("TOL");
                _TOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOL");
                OnTOLChanged();
            }
        }
        private Nullable<global::System.Int16> _TOL;
        partial void OnTOLChanging(Nullable<global::System.Int16> value);
        partial void OnTOLChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int16> IG
        {
            get
            {
                return _IG;
            }
            set
            {
                OnIGChanging(value);
                ReportPropertyChanging("IG");
                _IG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IG");
                OnIGChanged();
            }
        }
        private Nullable<global::System.Int16> _IG;
        partial void OnIGChanging(Nullable<global::System.Int16> value);
        partial void OnIGChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                OnOSSZEGChanging(value);
                ReportPropertyChanging("OSSZEG");
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
                OnOSSZEGChanged();
            }
        }
        private Nullable<global::System.Decimal> _OSSZEG;
        partial void OnOSSZEGChanging(Nullable<global::System.Decimal> value);
        partial void OnOSSZEGChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> FIZETETT
        {
            get
            {
                return _FIZETETT;
            }
            set
            {
                OnFIZETETTChanging(value);
                ReportPropertyChanging("FIZETETT");
                _FIZETETT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIZETETT");
                OnFIZETETTChanged();
            }
        }
        private Nullable<global::System.Boolean> _FIZETETT;
        partial void OnFIZETETTChanging(Nullable<global::System.Boolean> value);
        partial void OnFIZETETTChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // The second argument true marks MODNEV as nullable, so SetValidValue accepts null
                // here instead of rejecting it.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal NapokSzama
        {
            get
            {
                return _NapokSzama;
            }
            set
            {
                OnNapokSzamaChanging(value);
                ReportPropertyChanging("NapokSzama");
                _NapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NapokSzama");
                OnNapokSzamaChanged();
            }
        }
        private global::System.Decimal _NapokSzama;
        partial void OnNapokSzamaChanging(global::System.Decimal value);
        partial void OnNapokSzamaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> OrakSzama
        {
            get
            {
                return _OrakSzama;
            }
            set
            {
                OnOrakSzamaChanging(value);
                ReportPropertyChanging("OrakSzama");
                _OrakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrakSzama");
                OnOrakSzamaChanged();
            }
        }
        private Nullable<global::System.Decimal> _OrakSzama;
        partial void OnOrakSzamaChanging(Nullable<global::System.Decimal> value);
        partial void OnOrakSzamaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                OnKtgHelyChanging(value);
                ReportPropertyChanging("KtgHely");
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
                OnKtgHelyChanged();
            }
        }
        private Nullable<global::System.Int32> _KtgHely;
        partial void OnKtgHelyChanging(Nullable<global::System.Int32> value);
        partial void OnKtgHelyChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                OnKeziOsszegChanging(value);
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
                OnKeziOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _KeziOsszeg;
        partial void OnKeziOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziOsszegChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP serialization.
        /// DataMember keeps it in the data-contract graph, where IsReference=true on the class lets
        /// shared or cyclic references be written once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTAVOL_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                // Returns the Value of the reference that the relationship manager holds for
                // association FK_SZTAVOL_KTGHELY, role KTGHELY. The result is null when no related
                // KTGHELY has been set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTAVOL_KTGHELY", "KTGHELY").Value;
            }
            // Setting Value attaches this entity to the given KTGHELY through the association.
            // Assigning null clears the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTAVOL_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to load the related entity or check
        /// whether it is loaded. Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTAVOL_KTGHELY", "KTGHELY");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays as it was. A
                // non-null reference is handed to InitializeRelatedReference, which lets a
                // serializer put the DataMember-marked reference back onto a rebuilt entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTAVOL_KTGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// The association and role strings are resolved against the model only at run time, so
        /// they must match the model names exactly, including the FK_SZTAVOKTATAS_SZAMFEJTES
        /// spelling used here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// Same getter and setter pattern as KTGHELY1, over association FK_SZTAVOL_TAVOKTATAS with
        /// role TAVOK.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTAVOL_TAVOKTATAS", "TAVOK")]
        public TAVOK TAVOK
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TAVOK> TAVOKReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TAVOK>("PellaLorBerModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK", value);
                }
            }
        }

        #endregion

    }
}
