/*
 * Maps one SZTAVOL row of the PellaLorBerElozoEvModel model onto an Entity Framework EntityObject
 * for querying, change tracking and saving through an ObjectContext. Scalar properties store their
 * values in private fields and report every write to the change tracker around the assignment. The
 * navigation properties KTGHELY1, SZAMFEJT and TAVOK keep no fields and go to the
 * RelationshipManager on each access. CreateSZTAVOL sets the four non-nullable properties through
 * their setters and leaves the rest null.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZTAVOL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SZTAVOL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZTAVOL object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="tAVOKAZ">Initial value of the TAVOKAZ property.</param>
        /// <param name="napokSzama">Initial value of the NapokSzama property.</param>
        public static SZTAVOL CreateSZTAVOL(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 tAVOKAZ, global::System.Decimal napokSzama)
        {
            // Only ID, SZAMFAZON, TAVOKAZ and NapokSzama are required by the model. TOL, IG,
            // OSSZEG, FIZETETT, MODDATE, MODNEV, OrakSzama, KtgHely and KeziOsszeg start as null
            // on the returned object, and no navigation reference is set.
            SZTAVOL sZTAVOL = new SZTAVOL();
            // With id = 0 the guarded ID setter sees 0 == 0 and skips the notifications entirely;
            // with id = 5 it reports Changing, stores 5 and then reports Changed.
            sZTAVOL.ID = id;
            sZTAVOL.SZAMFAZON = sZAMFAZON;
            sZTAVOL.TAVOKAZ = tAVOKAZ;
            // NapokSzama is a required Decimal, so a value such as 2.5 is stored exactly, while
            // the optional OrakSzama stays null unless set afterwards.
            sZTAVOL.NapokSzama = napokSzama;
            // The instance is detached; adding it to a context is what makes its later property
            // changes tracked.
            return sZTAVOL;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The equality check skips notification when the key is reassigned unchanged;
                // every other setter in this class reports unconditionally.
                if (_ID != value)
                {
                    // Changing is reported before the field changes so the tracker can record the
                    // prior value, and Changed after the write records the new one.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // There is no equality check here, so writing the current value still raises
                // PropertyChanging and PropertyChanged.
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }
        private global::System.Int32 _SZAMFAZON;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TAVOKAZ
        {
            get
            {
                return _TAVOKAZ;
            }
            set
            {
                ReportPropertyChanging("TAVOKAZ");
                _TAVOKAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAVOKAZ");
            }
        }
        private global::System.Int32 _TAVOKAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TOL
        {
            get
            {
                return _TOL;
            }
            set
            {
                ReportPropertyChanging("TOL");
                // TOL and IG are nullable Int16, so each holds a value from -32768 to 32767, or
                // null. This class does not check that TOL is at most IG or that both are set
                // together.
                _TOL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TOL");
            }
        }
        private Nullable<global::System.Int16> _TOL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> IG
        {
            get
            {
                return _IG;
            }
            set
            {
                ReportPropertyChanging("IG");
                _IG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IG");
            }
        }
        private Nullable<global::System.Int16> _IG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                ReportPropertyChanging("OSSZEG");
                // OSSZEG is optional here, unlike the non-nullable OSSZEG of SZNEMREND, so code
                // reading it must handle null.
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
            }
        }
        private Nullable<global::System.Decimal> _OSSZEG;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> FIZETETT
        {
            get
            {
                return _FIZETETT;
            }
            set
            {
                ReportPropertyChanging("FIZETETT");
                // FIZETETT has three states: true, false and null. A test such as FIZETETT == true
                // treats null the same as false.
                _FIZETETT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FIZETETT");
            }
        }
        private Nullable<global::System.Boolean> _FIZETETT;
    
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
                ReportPropertyChanging("MODDATE");
                // MODDATE and MODNEV are both optional and set independently; SetValidValue passes
                // the DateTime through unchanged.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
    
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
                ReportPropertyChanging("MODNEV");
                // The true argument permits null for MODNEV, so clearing it never throws, unlike a
                // string declared non-nullable.
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NapokSzama
        {
            get
            {
                return _NapokSzama;
            }
            set
            {
                ReportPropertyChanging("NapokSzama");
                // NapokSzama is a non-nullable Decimal, so a bare new SZTAVOL holds 0 until the
                // factory or a caller sets it.
                _NapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NapokSzama");
            }
        }
        private global::System.Decimal _NapokSzama;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OrakSzama
        {
            get
            {
                return _OrakSzama;
            }
            set
            {
                ReportPropertyChanging("OrakSzama");
                // OrakSzama is nullable and independent of NapokSzama; nothing here derives one
                // from the other.
                _OrakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OrakSzama");
            }
        }
        private Nullable<global::System.Decimal> _OrakSzama;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                ReportPropertyChanging("KtgHely");
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
            }
        }
        private Nullable<global::System.Int32> _KtgHely;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziOsszeg
        {
            get
            {
                return _KeziOsszeg;
            }
            set
            {
                ReportPropertyChanging("KeziOsszeg");
                _KeziOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KeziOsszeg;
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTAVOL_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                // Resolves the KTGHELY end of FK_SZTAVOL_KTGHELY on each access and returns its
                // Value, which is null while the related entity is neither loaded nor attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTAVOL_KTGHELY", "KTGHELY").Value;
            }
            // Assigning Value sets or replaces the relationship through the RelationshipManager,
            // and assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTAVOL_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<KTGHELY> KTGHELY1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTAVOL_KTGHELY", "KTGHELY");
            }
            set
            {
                // A null value is ignored. A non-null EntityReference is installed by
                // InitializeRelatedReference, which lets a deserialized entity get its reference
                // back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZTAVOL_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // The association name must match the model exactly for the RelationshipManager to
                // resolve it. The getter, the setter and SZAMFEJTReference all share
                // FK_SZTAVOKTATAS_SZAMFEJTES with the end SZAMFEJT.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTAVOL_TAVOKTATAS", "TAVOK")]
        public TAVOK TAVOK
        {
            get
            {
                // Reads the TAVOK related through FK_SZTAVOL_TAVOKTATAS. The TAVOKAZ scalar above
                // is separate, and this class does not keep the two in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TAVOK> TAVOKReference
        {
            get
            {
                // Returns the EntityReference, so callers can Load the related TAVOK explicitly or
                // check IsLoaded before reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK");
            }
            set
            {
                // As with the other reference setters, null leaves the current reference as it is;
                // to drop the relationship, assign null to TAVOK instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TAVOK>("PellaLorBerElozoEvModel.FK_SZTAVOL_TAVOKTATAS", "TAVOK", value);
                }
            }
        }
    
        #endregion
    
    }
    
    #endregion
    
}
