/*
 * Maps one SZNEMREND row of the PellaLorBerElozoEvModel conceptual model onto an Entity Framework
 * EntityObject, so an ObjectContext can query, track and save it. Each scalar property keeps its
 * value in a private field and wraps every write in ReportPropertyChanging and
 * ReportPropertyChanged, which lets the state manager and any PropertyChanging/PropertyChanged
 * listeners see edits. The three navigation properties, KTGHELY1, NemRend and SZAMFEJT, hold no
 * field of their own and read and write through the RelationshipManager by association name.
 * CreateSZNEMREND fills every non-nullable property through those same setters and leaves the
 * nullable ones null.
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
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZNEMREND")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SZNEMREND : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SZNEMREND object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="nEMRAZ">Initial value of the NEMRAZ property.</param>
        /// <param name="nEMRJELL">Initial value of the NEMRJELL property.</param>
        /// <param name="oSSZEG">Initial value of the OSSZEG property.</param>
        /// <param name="nyugdijJarulekKoteles">Initial value of the NyugdijJarulekKoteles property.</param>
        /// <param name="egBiztJarulekKoteles">Initial value of the EgBiztJarulekKoteles property.</param>
        /// <param name="szocHoKoteles">Initial value of the SzocHoKoteles property.</param>
        public static SZNEMREND CreateSZNEMREND(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Int32 nEMRAZ, global::System.String nEMRJELL, global::System.Decimal oSSZEG, global::System.Boolean nyugdijJarulekKoteles, global::System.Boolean egBiztJarulekKoteles, global::System.Boolean szocHoKoteles)
        {
            // Builds a detached instance by assigning each required value through its public
            // setter, so the same SetValidValue checks run as for any later edit. KONV08, NAPOK,
            // MODDATE, MODNEV, KeziOsszeg, AdatlapSor and KtgHely are not parameters and stay
            // null.
            SZNEMREND sZNEMREND = new SZNEMREND();
            // The ID setter only reports a change when the value differs from the field. For
            // example, id = 0 matches the default 0 of _ID, so no notification is raised and the
            // field simply stays 0.
            sZNEMREND.ID = id;
            sZNEMREND.SZAMFAZON = sZAMFAZON;
            sZNEMREND.NEMRAZ = nEMRAZ;
            // NEMRJELL is declared non-nullable, so passing null here makes SetValidValue(value,
            // false) throw a ConstraintException before the object is returned.
            sZNEMREND.NEMRJELL = nEMRJELL;
            sZNEMREND.OSSZEG = oSSZEG;
            sZNEMREND.NyugdijJarulekKoteles = nyugdijJarulekKoteles;
            sZNEMREND.EgBiztJarulekKoteles = egBiztJarulekKoteles;
            sZNEMREND.SzocHoKoteles = szocHoKoteles;
            // The object belongs to no ObjectContext yet; its changes are tracked only once it is
            // added or attached to a context.
            return sZNEMREND;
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
                // The inequality guard makes re-assigning the current key a no-op, so neither
                // notification fires for it.
                if (_ID != value)
                {
                    // Changing must be reported before the field is written so the state manager
                    // can capture the original value, and Changed afterwards so it records the new
                    // one. Reordering or dropping either call leaves tracking out of step with the
                    // field.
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
                // Unlike ID, this setter has no equality check, so assigning the same number still
                // raises both notifications and listeners see a change.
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
        public global::System.Int32 NEMRAZ
        {
            get
            {
                return _NEMRAZ;
            }
            set
            {
                ReportPropertyChanging("NEMRAZ");
                _NEMRAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEMRAZ");
            }
        }
        private global::System.Int32 _NEMRAZ;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NEMRJELL
        {
            get
            {
                return _NEMRJELL;
            }
            set
            {
                ReportPropertyChanging("NEMRJELL");
                // The false argument tells SetValidValue that null is not allowed, matching
                // IsNullable=false. A null assignment throws ConstraintException after Changing
                // has already been reported and before Changed is.
                _NEMRJELL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NEMRJELL");
            }
        }
        private global::System.String _NEMRJELL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KONV08
        {
            get
            {
                return _KONV08;
            }
            set
            {
                ReportPropertyChanging("KONV08");
                // Passing true lets null through, so KONV08 can be cleared without an exception.
                _KONV08 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KONV08");
            }
        }
        private global::System.String _KONV08;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NAPOK
        {
            get
            {
                return _NAPOK;
            }
            set
            {
                ReportPropertyChanging("NAPOK");
                // Nullable<Decimal> keeps null distinct from 0, so an unset NAPOK stays
                // distinguishable from a stored 0.
                _NAPOK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAPOK");
            }
        }
        private Nullable<global::System.Decimal> _NAPOK;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OSSZEG
        {
            get
            {
                return _OSSZEG;
            }
            set
            {
                ReportPropertyChanging("OSSZEG");
                // OSSZEG is a plain Decimal and can never hold null; a bare new SZNEMREND carries
                // 0 until CreateSZNEMREND or a caller assigns it.
                _OSSZEG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OSSZEG");
            }
        }
        private global::System.Decimal _OSSZEG;
    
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
                // MODDATE is optional; SetValidValue passes the DateTime through unchanged, null
                // included.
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
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
            }
        }
        private global::System.String _MODNEV;
    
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
                // KeziOsszeg is an optional decimal next to the required OSSZEG, and this class
                // does not relate the two values.
                _KeziOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KeziOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NyugdijJarulekKoteles
        {
            get
            {
                return _NyugdijJarulekKoteles;
            }
            set
            {
                ReportPropertyChanging("NyugdijJarulekKoteles");
                // NyugdijJarulekKoteles, EgBiztJarulekKoteles and SzocHoKoteles are non-nullable
                // Booleans, so each starts false on a bare new SZNEMREND and reads true only after
                // being set explicitly.
                _NyugdijJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarulekKoteles");
            }
        }
        private global::System.Boolean _NyugdijJarulekKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EgBiztJarulekKoteles
        {
            get
            {
                return _EgBiztJarulekKoteles;
            }
            set
            {
                ReportPropertyChanging("EgBiztJarulekKoteles");
                _EgBiztJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgBiztJarulekKoteles");
            }
        }
        private global::System.Boolean _EgBiztJarulekKoteles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdatlapSor
        {
            get
            {
                return _AdatlapSor;
            }
            set
            {
                ReportPropertyChanging("AdatlapSor");
                _AdatlapSor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AdatlapSor");
            }
        }
        private global::System.String _AdatlapSor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SzocHoKoteles
        {
            get
            {
                return _SzocHoKoteles;
            }
            set
            {
                ReportPropertyChanging("SzocHoKoteles");
                _SzocHoKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoKoteles");
            }
        }
        private global::System.Boolean _SzocHoKoteles;
    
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
                // KtgHely is an optional Int32 scalar held apart from the KTGHELY1 navigation
                // reference below; this class copies no value between them.
                _KtgHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
            }
        }
        private Nullable<global::System.Int32> _KtgHely;
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMREND_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            get
            {
                // Looks up the EntityReference for the KTGHELY end of FK_SZNEMREND_KTGHELY on
                // every call and returns its Value. That Value is null when no related entity is
                // loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value;
            }
            // Assigning Value creates or replaces the relationship in the RelationshipManager, and
            // assigning null removes it. The change reaches the database only when the context
            // saves.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY").Value = value;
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
                // Exposes the EntityReference itself, so callers can call Load, check IsLoaded or
                // read the related key without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY");
            }
            set
            {
                // A null reference is ignored. Otherwise InitializeRelatedReference installs the
                // supplied reference object for this association, which is how a deserialized
                // entity gets its reference back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZNEMREND_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend")]
        public NemRend NemRend
        {
            get
            {
                // The association and end names,
                // PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT and NemRend, must
                // match the model exactly or the RelationshipManager cannot resolve the
                // relationship. The getter, the setter and NemRendReference all repeat the same
                // pair, so a rename has to change all of them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NemRend> NemRendReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend");
            }
            set
            {
                // Same null guard as KTGHELY1Reference: only a non-null reference replaces the one
                // held for NemRend.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NemRend>("PellaLorBerElozoEvModel.FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // Returns the related SZAMFEJT through FK_SZNEMRENDSZERESJUT_SZAMFEJETES. Like the
                // other navigation getters, it yields null until that entity is loaded or
                // attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT");
            }
            set
            {
                // A null value leaves the existing reference untouched rather than clearing the
                // relationship; to clear it, assign null to SZAMFEJT instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", value);
                }
            }
        }
    
        #endregion
    
    }
    
    #endregion
    
}
