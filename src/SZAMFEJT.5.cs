/*
 * Exposes the links from a SZAMFEJT entity to eight kinds of related entities as Entity Framework
 * collections, none of them stored in a field of this class. Each getter asks the entity's
 * relationship manager for the collection that belongs to one named relationship and target role.
 * Each setter hands a supplied collection to that manager. The DataMember attributes let a data
 * contract serializer write and restore these collections, while XmlIgnore and SoapIgnore keep
 * them out of XML and SOAP output.
 */
namespace Ber {
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject
    {
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZEJUT")]
        public EntityCollection<SZEJUT> SZEJUT
        {
            get
            {
                // The first string is the relationship name prefixed with the model namespace from
                // the attribute above, and the second is the role of the far end; both must match
                // the attribute and the model exactly for the lookup to reach this relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZEJUT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT");
            }
            // Because the property is marked DataMember, a data contract serializer assigns
            // through this setter when it restores the entity.
            set
            {
                // A null value is ignored without error, so assigning null leaves the current
                // collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZEJUT>("PellaLorBerModel.FK_JUTTATAS_SZAMFEJTES", "SZEJUT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas")]
        public EntityCollection<SzamfejtFelosztas> SzamfejtFelosztas
        {
            get
            {
                // The returned collection is live: adding or removing SzamfejtFelosztas items
                // through it changes the relationship tracked for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtFelosztas>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas");
            }
            set
            {
                // InitializeRelatedCollection binds a collection that is not yet tied to an
                // entity, such as one built by a deserializer, to this relationship; null is
                // skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtFelosztas>("PellaLorBerModel.FK_SzamfejtFelosztas_SZAMFEJT", "SzamfejtFelosztas", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat")]
        public EntityCollection<SzamfejtModositottAdat> SzamfejtModositottAdat
        {
            get
            {
                // Same lookup pattern, keyed by the FK_SzamfejtModositottAdat_SZAMFEJT
                // relationship and the SzamfejtModositottAdat role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzamfejtModositottAdat>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat");
            }
            set
            {
                // As with the other setters, the instance itself is handed to the relationship
                // manager rather than its items being merged into an existing collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzamfejtModositottAdat>("PellaLorBerModel.FK_SzamfejtModositottAdat_SZAMFEJT", "SzamfejtModositottAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZLEVON")]
        public EntityCollection<SZLEVON> SZLEVON
        {
            get
            {
                // The relationship string here keeps the name FK_SZLEVONAS_SZAMFEJTES from the
                // model, which differs from the property name; the string must follow the model,
                // not the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZLEVON>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON");
            }
            set
            {
                // Null is skipped here as well, so a deserialized entity without SZLEVON data
                // keeps its current collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZLEVON>("PellaLorBerModel.FK_SZLEVONAS_SZAMFEJTES", "SZLEVON", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND")]
        public EntityCollection<SZNEMREND> SZNEMREND
        {
            get
            {
                // The relationship name must be copied character for character from the attribute
                // above, since the lookup is by exact string.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND");
            }
            set
            {
                // Only a non-null collection reaches the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZNEMREND>("PellaLorBerModel.FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZNEMREND", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL")]
        public EntityCollection<SZTAVOL> SZTAVOL
        {
            get
            {
                // Role name SZTAVOL matches the third argument of the attribute on this property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTAVOL>("PellaLorBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL");
            }
            set
            {
                // Null guard as in the other setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTAVOL>("PellaLorBerModel.FK_SZTAVOKTATAS_SZAMFEJTES", "SZTAVOL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL")]
        public EntityCollection<SZTBEL> SZTBEL
        {
            get
            {
                // Relationship FK_SZTBELLATAS_SZAMFEJTES, target role SZTBEL; the collection comes
                // from the relationship manager, not from a field of this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL");
            }
            set
            {
                // A non-null collection is bound to this entity for the SZTBEL role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZTBEL>("PellaLorBerModel.FK_SZTBELLATAS_SZAMFEJTES", "SZTBEL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas")]
        public EntityCollection<TeljBerFelosztas> TeljBerFelosztas
        {
            get
            {
                // Last of the eight relationships; the same name and role strings as in the
                // attribute are required here too.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TeljBerFelosztas>("PellaLorBerModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas");
            }
            set
            {
                // Null is ignored, so only a supplied collection is passed on to the relationship
                // manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TeljBerFelosztas>("PellaLorBerModel.FK_TeljBerFelosztas_SZAMFEJT", "TeljBerFelosztas", value);
                }
            }
        }

        #endregion
    }
}
