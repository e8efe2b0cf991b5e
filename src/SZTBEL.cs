/*
 * Defines an entity class that the object context's change tracker follows and that serializes as
 * part of a data-contract object graph. Each scalar property runs the same setter sequence:
 * changing hook, change-coming report to the tracker, validated store, change-done report, changed
 * hook. String members differ from one another only in whether SetValidValue may accept null. Four
 * navigation properties reach related entities through the relationship manager, each by a literal
 * association and role name. The static factory requires every member that cannot be null,
 * including two strings and a boolean, and leaves the rest empty.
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
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZTBEL")]
    public partial class SZTBEL : EntityObject
    {
        /// <summary>
        /// Creates a detached instance and sets the seven non-nullable members through their
        /// setters, so each raises change notifications. Because EVHO and SZJATipus go through
        /// SetValidValue with nullability false, passing null for either makes the factory throw a
        /// ConstraintException before it returns. ELTARTAZ, MODDATE, MODNEV, BevallasKod,
        /// KapcsolodoTavolletKod, EBJelentesSora, TappenzJellege and KtgHely stay null.
        /// </summary>
        public static SZTBEL CreateSZTBEL(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 eLLAZON, global::System.Decimal eLLATAS, global::System.String eVHO, global::System.String sZJATipus, global::System.Boolean nyugdijJarKoteles)
        {
            SZTBEL sZTBEL = new SZTBEL();
            // With the default _ID of 0, passing id 0 is skipped by the ID setter's equality
            // guard, so no ID notifications fire. Any other id raises them once.
            sZTBEL.ID = id;
            sZTBEL.SZAMFAZON = sZAMFAZON;
            sZTBEL.ELLAZON = eLLAZON;
            sZTBEL.ELLATAS = eLLATAS;
            // The order of these assignments matters only for which hooks run first. A null eVHO
            // throws here, after ID, SZAMFAZON, ELLAZON and ELLATAS have already been set on the
            // instance that is then discarded.
            sZTBEL.EVHO = eVHO;
            sZTBEL.SZJATipus = sZJATipus;
            sZTBEL.NyugdijJarKoteles = nyugdijJarKoteles;
            return sZTBEL;
        }
        #region Primitive Properties

        /// <summary>
        /// ID is the entity key. As in the other entity classes with this layout, only the key
        /// setter compares the new value with the old one before reporting.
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
                // An unchanged ID skips the hooks and the change report entirely. This keeps a
                // same-value key assignment on a tracked entity from being reported as a key
                // change.
                if (_ID != value)
                {
                    // Running the hook before ReportPropertyChanging means an exception from an
                    // OnIDChanging implementation aborts the assignment before the tracker or the
                    // field is touched.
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
                // Non-key setters have no equality test, so re-assigning the current value still
                // fires both hooks and a change report for SZAMFAZON.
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
        public global::System.Int32 ELLAZON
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
        /// ELLATAS is a non-nullable decimal, so it must be given to the factory. An instance built
        /// with new holds 0m here until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal ELLATAS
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
        private global::System.Decimal _ELLATAS;
        partial void OnELLATASChanging(global::System.Decimal value);
        partial void OnELLATASChanged();
    
        /// <summary>
        /// IsNullable=true with Nullable&lt;Int32&gt;, so null passes SetValidValue and is stored
        /// as-is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String EVHO
        {
            get
            {
                return _EVHO;
            }
            set
            {
                OnEVHOChanging(value);
                ReportPropertyChanging("EVHO");
                // Passing false declares the column non-nullable, so SetValidValue throws a
                // ConstraintException on null. That happens after OnEVHOChanging and
                // ReportPropertyChanging have run but before the field changes, which leaves _EVHO
                // at its previous value.
                _EVHO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EVHO");
                OnEVHOChanged();
            }
        }
        private global::System.String _EVHO;
        partial void OnEVHOChanging(global::System.String value);
        partial void OnEVHOChanged();
    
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
                // The argument true lets MODNEV be null. Compare EVHO and SZJATipus, which pass
                // false.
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
        public global::System.String SZJATipus
        {
            get
            {
                return _SZJATipus;
            }
            set
            {
                OnSZJATipusChanging(value);
                ReportPropertyChanging("SZJATipus");
                // Same null rejection as EVHO: a null SZJATipus throws a ConstraintException and
                // the stored value stays unchanged.
                _SZJATipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SZJATipus");
                OnSZJATipusChanged();
            }
        }
        private global::System.String _SZJATipus;
        partial void OnSZJATipusChanging(global::System.String value);
        partial void OnSZJATipusChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean NyugdijJarKoteles
        {
            get
            {
                return _NyugdijJarKoteles;
            }
            set
            {
                OnNyugdijJarKotelesChanging(value);
                ReportPropertyChanging("NyugdijJarKoteles");
                _NyugdijJarKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarKoteles");
                OnNyugdijJarKotelesChanged();
            }
        }
        private global::System.Boolean _NyugdijJarKoteles;
        partial void OnNyugdijJarKotelesChanging(global::System.Boolean value);
        partial void OnNyugdijJarKotelesChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String BevallasKod
        {
            get
            {
                return _BevallasKod;
            }
            set
            {
                OnBevallasKodChanging(value);
                ReportPropertyChanging("BevallasKod");
                // BevallasKod, KapcsolodoTavolletKod, EBJelentesSora and TappenzJellege all pass
                // true to SetValidValue, so each of them accepts null and an empty string alike.
                _BevallasKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BevallasKod");
                OnBevallasKodChanged();
            }
        }
        private global::System.String _BevallasKod;
        partial void OnBevallasKodChanging(global::System.String value);
        partial void OnBevallasKodChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KapcsolodoTavolletKod
        {
            get
            {
                return _KapcsolodoTavolletKod;
            }
            set
            {
                OnKapcsolodoTavolletKodChanging(value);
                ReportPropertyChanging("KapcsolodoTavolletKod");
                _KapcsolodoTavolletKod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KapcsolodoTavolletKod");
                OnKapcsolodoTavolletKodChanged();
            }
        }
        private global::System.String _KapcsolodoTavolletKod;
        partial void OnKapcsolodoTavolletKodChanging(global::System.String value);
        partial void OnKapcsolodoTavolletKodChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EBJelentesSora
        {
            get
            {
                return _EBJelentesSora;
            }
            set
            {
                OnEBJelentesSoraChanging(value);
                ReportPropertyChanging("EBJelentesSora");
                _EBJelentesSora = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EBJelentesSora");
                OnEBJelentesSoraChanged();
            }
        }
        private global::System.String _EBJelentesSora;
        partial void OnEBJelentesSoraChanging(global::System.String value);
        partial void OnEBJelentesSoraChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TappenzJellege
        {
            get
            {
                return _TappenzJellege;
            }
            set
            {
                OnTappenzJellegeChanging(value);
                ReportPropertyChanging("TappenzJellege");
                _TappenzJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TappenzJellege");
                OnTappenzJellegeChanged();
            }
        }
        private global::System.String _TappenzJellege;
        partial void OnTappenzJellegeChanging(global::System.String value);
        partial void OnTappenzJellegeChanged();
    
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
                // KtgHely is a nullable int held as its own scalar. The KTGHELY1 navigation below
                // is reached separately, through the relationship manager.
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
                OnKtgHelyChanged();
            }
        }
        private Nullable<global::System.Int32> _KtgHely;
        partial void OnKtgHelyChanging(Nullable<global::System.Int32> value);
        partial void OnKtgHelyChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore drop the related ELTARTOTT from XML and SOAP output. DataMember
        /// keeps it for the data-contract serializer, and IsReference=true on the class preserves
        /// shared references there.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT")]
        public ELTARTOTT ELTARTOTT
        {
            get
            {
                // Reads the Value of the reference kept for association FK_SZTBELLATAS_ELTARTOTT,
                // role ELTARTOTT. It returns null when nothing is related or the related entity
                // has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value;
            }
            // Assigning Value creates or replaces the link to the given ELTARTOTT. Assigning null
            // removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the EntityReference, for example to load the related entity
        /// explicitly. Browsable(false) keeps it out of property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ELTARTOTT> ELTARTOTTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT");
            }
            set
            {
                // Null is ignored, so this setter cannot clear the reference. A non-null value is
                // passed to InitializeRelatedReference, which lets a serializer restore the
                // reference on a rebuilt entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ELTARTOTT>("PellaLorBerModel.FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT", value);
                }
            }
        }
    
        /// <summary>
        /// This entity reaches KTGHELY through its own association, FK_SZTBELL_KTGHELY, which is a
        /// different association name from the one SZTAVOL uses for the same role. Each string must
        /// match the model exactly, because it is looked up only at run time.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELL_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZTBELL_KTGHELY", "KTGHELY", value);
                }
            }
        }
    
        /// <summary>
        /// Uses association FK_SZTBELLATAS_SZAMFEJTES with role SZAMFEJT. The getter and setter
        /// behave like ELTARTOTT's: null when no SZAMFEJT is related, and assigning null clears the
        /// link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
    
        /// <summary>
        /// Links to TBELLATAS through association FK_SZTBELL_TBELLATAS. Reading it before the
        /// related entity is loaded yields null rather than querying.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELL_TBELLATAS", "TBELLATAS")]
        public TBELLATAS TBELLATAS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<TBELLATAS> TBELLATASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS");
            }
            set
            {
                // As with the other reference setters, a null value is skipped and the current
                // reference is kept. Only a non-null reference is initialized into the
                // relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TBELLATAS>("PellaLorBerModel.FK_SZTBELL_TBELLATAS", "TBELLATAS", value);
                }
            }
        }

        #endregion

    }
}
