/*
 * Defines the Entity Framework entity classes SzamfejtFelosztas, SzamfejtModosithatoMezo and
 * SzamfejtModositottAdat for the PellaLorBerElozoEvModel model, and adds navigation collections to
 * SZAMFEJT. Each scalar setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker and any property-change listeners see the
 * assignment. Only the three ID key setters skip this when the value is unchanged. Values pass
 * through StructuralObject.SetValidValue, which rejects null for the non-nullable strings. Related
 * rows are reached through the RelationshipManager by association and role name. Three of the four
 * single-valued references are the other ends of collections declared in this namespace, so
 * changing either end changes the same relationship.
 */
namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SzamfejtFelosztas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SzamfejtFelosztas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SzamfejtFelosztas object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="osszeg">Initial value of the Osszeg property.</param>
        /// <param name="ora">Initial value of the Ora property.</param>
        public static SzamfejtFelosztas CreateSzamfejtFelosztas(global::System.Int32 id, global::System.Int32 sZAMFAZON, global::System.Decimal osszeg, global::System.Decimal ora)
        {
            // Returns a new object that is not attached to any context. It sets only the four
            // non-nullable scalars, so KtgHely stays null and both navigation references stay
            // empty until the caller assigns them or the object is attached and loaded.
            SzamfejtFelosztas szamfejtFelosztas = new SzamfejtFelosztas();
            // ID is assigned first through its guarded setter. Example: a fresh object holds _ID =
            // 0, so CreateSzamfejtFelosztas(0, ...) finds value == _ID and raises no notification,
            // while id = 5 runs the full changing/changed pair. In both cases the key ends up
            // equal to the argument.
            szamfejtFelosztas.ID = id;
            szamfejtFelosztas.SZAMFAZON = sZAMFAZON;
            szamfejtFelosztas.Osszeg = osszeg;
            szamfejtFelosztas.Ora = ora;
            return szamfejtFelosztas;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// Backing field for the entity key, the only property in this class marked
        /// EntityKeyProperty=true. Its value identifies the object to the context, so it is
        /// normally fixed before the object is attached.
        /// </summary>
        private global::System.Int32 _ID;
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
                // This equality guard makes assigning the current key a no-op. Entity Framework
                // refuses a key change on a tracked entity when ReportPropertyChanging fires, so
                // the guard is what lets code reassign the same ID to an attached object without
                // an exception. A different value still goes through the full report.
                if (_ID != value)
                {
                    // The order changing, write, changed is required. The tracker reads the
                    // original value on the changing call and the new value on the changed call,
                    // so reporting after the write, or skipping either call, would leave the
                    // tracker out of step with the field.
                    ReportPropertyChanging("ID");
                    // For a non-nullable value type, SetValidValue hands the value back unchanged.
                    // The call keeps every setter uniform with the string setters, where the same
                    // helper does reject input.
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Backing field for a required integer. Unlike ID it has no equality guard, so every
        /// assignment, even of the value already held, raises both notifications.
        /// </summary>
        private global::System.Int32 _SZAMFAZON;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                // No comparison is made before reporting. Writing SZAMFAZON = SZAMFAZON still
                // fires ReportPropertyChanging and ReportPropertyChanged, and listeners on
                // PropertyChanged are called each time.
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }

        /// <summary>
        /// Required decimal backing field. Decimal holds the value exactly, so no rounding is done
        /// here. SetValidValue returns it unchanged.
        /// </summary>
        private global::System.Decimal _Osszeg;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Osszeg
        {
            get
            {
                return _Osszeg;
            }
            set
            {
                ReportPropertyChanging("Osszeg");
                _Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Osszeg");
            }
        }

        /// <summary>
        /// Required decimal backing field, handled the same way as _Osszeg: set by the factory,
        /// reported on every assignment, never null.
        /// </summary>
        private global::System.Decimal _Ora;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Ora
        {
            get
            {
                return _Ora;
            }
            set
            {
                ReportPropertyChanging("Ora");
                _Ora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Ora");
            }
        }

        /// <summary>
        /// The only nullable scalar in this class (IsNullable=true). The factory does not set it,
        /// so a created object holds null here. SetValidValue accepts null for Nullable&lt;int&gt;
        /// and stores it as given.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _KtgHely;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> KtgHely
        {
            get
            {
                return _KtgHely;
            }
            set
            {
                ReportPropertyChanging("KtgHely");
                _KtgHely = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KtgHely");
            }
        }

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtFelosztas_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY1
        {
            // Reads the related KTGHELY through the reference for association
            // FK_SzamfejtFelosztas_KTGHELY. Value is whatever the reference currently holds, which
            // is null when nothing is related or the related row has not been brought into the
            // context.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value;
            }
            // Assigning Value re-points the relationship through the RelationshipManager, and
            // assigning null removes it. No other member of this class is changed by this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELY1Reference
        {
            // Exposes the EntityReference object itself rather than the related entity, so callers
            // can call Load or read the reference's EntityKey. Browsable(false) hides it from
            // property grids.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY");
            }
            set
            {
                // Only a non-null reference is passed to InitializeRelatedReference. Assigning
                // null is silently ignored and leaves the existing reference in place. This
                // differs from the KTGHELY1 setter, where null clears the relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_KTGHELY", "KTGHELY", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            get
            {
                // The association and role strings must match the names in the
                // PellaLorBerElozoEvModel model exactly, spelling included. A mismatch fails at
                // run time, not at compile time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value;
            }
            // Writes through the same association as the getter. Because
            // SZAMFEJT.SzamfejtFelosztas uses that association too, assigning here also adds this
            // object to the new SZAMFEJT's collection and removes it from the old one.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            // Returns the tracking EntityReference for the FK_SzamfejtFelosztas_SZAMFEJT
            // association. It is the same object the SZAMFEJT property reads its Value from.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // A null assignment is ignored, as with KTGHELY1Reference. Only an actual
                // reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SzamfejtModosithatoMezo")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SzamfejtModosithatoMezo : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SzamfejtModosithatoMezo object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoNev">Initial value of the MezoNev property.</param>
        /// <param name="mezoHosszuNev">Initial value of the MezoHosszuNev property.</param>
        /// <param name="kepernyoSorrend">Initial value of the KepernyoSorrend property.</param>
        public static SzamfejtModosithatoMezo CreateSzamfejtModosithatoMezo(global::System.Int32 id, global::System.String mezoNev, global::System.String mezoHosszuNev, global::System.String kepernyoSorrend)
        {
            // Creates an unattached object. All three string arguments must be non-null: each goes
            // through a setter that calls SetValidValue with isNullable false, so passing null
            // throws a ConstraintException at that assignment. Properties set before the failing
            // one keep their values on the discarded object.
            SzamfejtModosithatoMezo szamfejtModosithatoMezo = new SzamfejtModosithatoMezo();
            szamfejtModosithatoMezo.ID = id;
            szamfejtModosithatoMezo.MezoNev = mezoNev;
            szamfejtModosithatoMezo.MezoHosszuNev = mezoHosszuNev;
            szamfejtModosithatoMezo.KepernyoSorrend = kepernyoSorrend;
            return szamfejtModosithatoMezo;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// Entity key backing field. Its setter has the same guard as SzamfejtFelosztas.ID, so
        /// reassigning the current value does nothing.
        /// </summary>
        private global::System.Int32 _ID;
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
                // The guard skips the notifications when the key is unchanged. Setting ID to a new
                // value on a tracked object is rejected by the framework on the changing call.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Required string backing field. It is never null once set through the property, because
        /// the setter refuses null.
        /// </summary>
        private global::System.String _MezoNev;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MezoNev
        {
            get
            {
                return _MezoNev;
            }
            set
            {
                ReportPropertyChanging("MezoNev");
                // The false argument marks the value as not nullable. SetValidValue throws a
                // ConstraintException for null, before _MezoNev is written, but after
                // ReportPropertyChanging has already fired. An empty string passes this check.
                _MezoNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoNev");
            }
        }

        /// <summary>
        /// Required string backing field, validated the same way as _MezoNev.
        /// </summary>
        private global::System.String _MezoHosszuNev;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MezoHosszuNev
        {
            get
            {
                return _MezoHosszuNev;
            }
            set
            {
                ReportPropertyChanging("MezoHosszuNev");
                // A null value throws here. The field keeps its previous value, because the
                // exception occurs before the assignment completes.
                _MezoHosszuNev = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MezoHosszuNev");
            }
        }

        /// <summary>
        /// Required string backing field. It is held as text, so any ordering on it compares
        /// characters: "10" sorts before "9", and "09" before "10".
        /// </summary>
        private global::System.String _KepernyoSorrend;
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
                ReportPropertyChanging("KepernyoSorrend");
                // Null is rejected by SetValidValue with isNullable false. Leading zeros or spaces
                // are stored exactly as given.
                _KepernyoSorrend = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KepernyoSorrend");
            }
        }

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            // Returns the live EntityCollection of SzamfejtModositottAdat rows related through
            // FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo. Adding a row here sets that row's
            // SzamfejtModosithatoMezo reference to this object, since both ends use the same
            // association. An empty collection can mean either no related rows or none loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat");
            }
            // The setter does not replace the live collection when given null. Only a non-null
            // collection is passed to InitializeRelatedCollection.
            set
            {
                // A null assignment is ignored, so the existing collection remains.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModositottAdat", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SzamfejtModositottAdat")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SzamfejtModositottAdat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SzamfejtModositottAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mezoID">Initial value of the MezoID property.</param>
        /// <param name="sZAMFAZON">Initial value of the SZAMFAZON property.</param>
        /// <param name="mODDATE">Initial value of the MODDATE property.</param>
        /// <param name="mODNEV">Initial value of the MODNEV property.</param>
        public static SzamfejtModositottAdat CreateSzamfejtModositottAdat(global::System.Int32 id, global::System.Int32 mezoID, global::System.Int32 sZAMFAZON, global::System.DateTime mODDATE, global::System.String mODNEV)
        {
            // Creates an unattached object and sets the five non-nullable scalars. MODNEV must not
            // be null or its setter throws. SzamitottAdat and KeziAdat are left null, and neither
            // navigation reference is set.
            SzamfejtModositottAdat szamfejtModositottAdat = new SzamfejtModositottAdat();
            // Guarded key assignment: an id equal to the default 0 raises no notification. Any
            // other id goes through the full changing/changed pair.
            szamfejtModositottAdat.ID = id;
            szamfejtModositottAdat.MezoID = mezoID;
            szamfejtModositottAdat.SZAMFAZON = sZAMFAZON;
            szamfejtModositottAdat.MODDATE = mODDATE;
            szamfejtModositottAdat.MODNEV = mODNEV;
            return szamfejtModositottAdat;
        }

        #endregion
        #region Primitive Properties
        /// <summary>
        /// Entity key backing field, handled with the same equality guard as the other two ID
        /// properties in this namespace.
        /// </summary>
        private global::System.Int32 _ID;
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
                // Skips reporting when the key is unchanged, so reassigning the same ID on a
                // tracked object does not trigger the framework's refusal of key edits.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Required integer backing field. The SzamfejtModosithatoMezo navigation is reached
        /// through the relationship manager, and nothing in this class copies between the two.
        /// </summary>
        private global::System.Int32 _MezoID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MezoID
        {
            get
            {
                return _MezoID;
            }
            set
            {
                // Reported on every assignment, with no equality check.
                ReportPropertyChanging("MezoID");
                _MezoID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MezoID");
            }
        }

        /// <summary>
        /// Required integer backing field. Its setter does not touch the SZAMFEJT navigation
        /// reference, and the reference setter does not touch this field.
        /// </summary>
        private global::System.Int32 _SZAMFAZON;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SZAMFAZON
        {
            get
            {
                return _SZAMFAZON;
            }
            set
            {
                ReportPropertyChanging("SZAMFAZON");
                _SZAMFAZON = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZAMFAZON");
            }
        }

        /// <summary>
        /// Nullable decimal. The factory leaves it null, so a created row has no value here until
        /// one is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _SzamitottAdat;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SzamitottAdat
        {
            get
            {
                return _SzamitottAdat;
            }
            set
            {
                // SetValidValue stores null as given for Nullable<decimal>. Both notifications
                // fire whether or not the value changed.
                ReportPropertyChanging("SzamitottAdat");
                _SzamitottAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamitottAdat");
            }
        }

        /// <summary>
        /// A second nullable decimal, independent of _SzamitottAdat: assigning either one never
        /// changes the other in this class. Both can be null at once, as they are straight after
        /// the factory runs.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _KeziAdat;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KeziAdat
        {
            get
            {
                return _KeziAdat;
            }
            set
            {
                // Reported on every assignment. Null is accepted and stored as given.
                ReportPropertyChanging("KeziAdat");
                _KeziAdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAdat");
            }
        }

        /// <summary>
        /// Required DateTime backing field. If an object is built without the factory and this is
        /// never set, it holds default(DateTime), not null, because the type is not nullable.
        /// </summary>
        private global::System.DateTime _MODDATE;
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
                // SetValidValue returns the DateTime as passed, with its Kind unchanged. No
                // conversion to or from local time happens here.
                ReportPropertyChanging("MODDATE");
                _MODDATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
            }
        }

        /// <summary>
        /// Required string backing field, filled by the factory's last argument.
        /// </summary>
        private global::System.String _MODNEV;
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
                // The false argument rejects null with a ConstraintException. An empty string is
                // accepted.
                ReportPropertyChanging("MODNEV");
                _MODNEV = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MODNEV");
            }
        }

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT")]
        public SZAMFEJT SZAMFEJT
        {
            // Reads the related SZAMFEJT through FK_SzamfejtModositottAdat_SZAMFEJT. This is the
            // single-valued end of SZAMFEJT.SzamfejtModositottAdat, so the row appears in that
            // entity's collection when both are in the same context.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value;
            }
            // Assigning moves this row between SZAMFEJT collections through the shared
            // association, and assigning null detaches it from any SZAMFEJT.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SZAMFEJT> SZAMFEJTReference
        {
            // Returns the tracking EntityReference, which callers can use to Load the related
            // SZAMFEJT or inspect its key.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT");
            }
            set
            {
                // Null assignments are ignored. Only a real reference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZAMFEJT>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo")]
        public SzamfejtModosithatoMezo SzamfejtModosithatoMezo
        {
            // Reads the related SzamfejtModosithatoMezo. It is the opposite end of that class's
            // SzamfejtModositottAdat collection, under the same association and with the role
            // named SzamfejtModosithatoMezo.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value;
            }
            // Setting this reference also updates the SzamfejtModositottAdat collections of the
            // old and new SzamfejtModosithatoMezo objects, because both ends share one
            // association. Null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SzamfejtModosithatoMezo> SzamfejtModosithatoMezoReference
        {
            // Exposes the EntityReference for the
            // FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo association, hidden from designers
            // by Browsable(false).
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo");
            }
            set
            {
                // A null assignment leaves the current reference untouched.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SzamfejtModosithatoMezo>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", value);
                }
            }
        }

        #endregion
    }
    
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZEJUT> SZEJUT
        {
            // Collection of related SZEJUT rows. The property name differs from the association
            // name FK_JUTTATAS_SZAMFEJTES, and only the association and role strings are used for
            // the lookup.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
            }
            // Null is ignored. A non-null collection is handed to InitializeRelatedCollection
            // rather than copied item by item here.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerElozoEvModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
        {
            // The many end of FK_SzamfejtFelosztas_SZAMFEJT. Adding a SzamfejtFelosztas here sets
            // that object's SZAMFEJT reference to this entity, and removing it clears that
            // reference.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas");
            }
            set
            {
                // A null assignment does not clear the relationship. To empty it, remove the items
                // from the live collection instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("PellaLorBerElozoEvModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            // The many end of FK_SzamfejtModositottAdat_SZAMFEJT, mirrored by
            // SzamfejtModositottAdat.SZAMFEJT. Changes made through either property show up in the
            // other.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
            }
            set
            {
                // Only non-null collections reach InitializeRelatedCollection. Null is ignored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("PellaLorBerElozoEvModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZLEVON> SZLEVON
        {
            // Collection of related SZLEVON rows under association FK_SZLEVONAS_SZAMFEJTES, looked
            // up by that exact string at run time.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
            }
            set
            {
                // A null assignment is ignored here as well.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("PellaLorBerElozoEvModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZNEMREND> SZNEMREND
        {
            // Collection of related SZNEMREND rows. The association string is matched character
            // for character against the model when the collection is requested.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
            }
            set
            {
                // Null is ignored, so the existing collection stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("PellaLorBerElozoEvModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTAVOL> SZTAVOL
        {
            // Collection of related SZTAVOL rows under FK_SZTAVOKTATAS_SZAMFEJTES. Each call
            // returns the collection the relationship manager tracks for this entity.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("PellaLorBerElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL");
            }
            set
            {
                // A null assignment leaves the existing collection unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("PellaLorBerElozoEvModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZTBEL> SZTBEL
        {
            // Collection of related SZTBEL rows under FK_SZTBELLATAS_SZAMFEJTES, with SZTBEL as
            // the target role name.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
            }
            set
            {
                // As with the other collection setters, null is ignored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerElozoEvModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas")]
        public global::System.Data.Objects.DataClasses.EntityCollection<TeljBerFelosztas> TeljBerFelosztas
        {
            // Collection of related TeljBerFelosztas rows under FK_TeljBerFelosztas_SZAMFEJT. An
            // empty result can mean either that there are no rows or that none have been loaded
            // into the context.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas");
            }
            set
            {
                // Null is ignored. Any other value is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("PellaLorBerElozoEvModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
