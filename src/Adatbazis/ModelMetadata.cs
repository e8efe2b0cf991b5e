/*
 * Builds the Entity Framework 4 model and a PostgreSQL table script by reflecting over this
 * assembly's EdmEntityType, EdmScalarProperty, EdmRelationshipNavigationProperty and
 * assembly-level EdmRelationship attributes, so no model files are read. Beolvas is the single
 * reader: it collects entities with their scalar properties and navigation elements, resolves each
 * relationship's principal, dependent and foreign-key property, and then completes the navigation
 * elements. Sema turns that result into CSDL, SSDL and MSL trees. Workspace loads these into a
 * MetadataWorkspace, cached per namespace list, and Kapcsolodas wraps it in an EntityConnection.
 * Ddl reuses the same reading to write CREATE TABLE statements.
 */
using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Mapping;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using PostgreSqlEf4;

namespace Ber.Adatbazis
{
    /// <summary>
    /// The EF4 model (CSDL, SSDL for PostgreSQL, MSL) built at run time from the entity classes' Edm attributes of one or
    /// more model namespaces: tables and entity sets are named after the entity types, columns after the properties.
    /// </summary>
    public static class ModelMetadata
    {
        /// <summary>
        /// XML namespaces of the EF4 conceptual, store, mapping and annotation schemas. Every
        /// element Sema builds is qualified with one of them, and the annotation namespace carries
        /// the conceptual StoreGeneratedPattern attribute.
        /// </summary>
        static readonly XNamespace Csdl = "http://schemas.microsoft.com/ado/2008/09/edm", Ssdl = "http://schemas.microsoft.com/ado/2009/02/edm/ssdl",
            Msl = "http://schemas.microsoft.com/ado/2008/09/mapping/cs", Annot = "http://schemas.microsoft.com/ado/2009/02/edm/annotation";
        // a single integer key is an identity column, except in the code tables whose codes the program numbers itself
        static readonly string[] SajatKodok = { "Levonas", "POTLEK", "NemRend", "EGYEBJUT", "Biztosito", "TBELLATAS", "JegybankiAlapKamat", "TAVOK" };
        // the dependent's FK property by relationship (both models) where it is not named like the principal's key
        static readonly Dictionary<string, string> IdegenKulcsok = new Dictionary<string, string> {
            { "FK_SZAMFEJT_KTGHELY", "KoltsegHely" }, { "FK_SZAMFEJT_LEVONAS", "BerelolegLevonasAzonosito" }, { "FK_SZTAVOL_KTGHELY", "KtgHely" },
            { "FK_SZTBELL_KTGHELY", "KtgHely" }, { "FK_SZNEMREND_KTGHELY", "KtgHely" }, { "FK_SzamfejtFelosztas_KTGHELY", "KtgHely" },
            { "FK_KontirElemAdat_KontirElem", "KontirAzon" }, { "FK_JOGVISZONY_KTGHELY", "KTGHELY" }, { "FK_VALLAL_MEP", "MEP" },
            { "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "MezoID" } };
        /// <summary>
        /// Workspaces already built, keyed by the comma-joined namespace list. It is read and
        /// written only inside the lock in Workspace, so concurrent callers share one instance per
        /// key.
        /// </summary>
        static readonly Dictionary<string, MetadataWorkspace> workspaces = new Dictionary<string, MetadataWorkspace>();

        /// <summary>
        /// One entity type as read from its class. Nev is the EDM type name (the attribute's Name,
        /// or else the class name) and Nevter its model namespace. Tul holds its scalar properties
        /// in reflection order. Nav holds its NavigationProperty elements, which Beolvas completes
        /// with FromRole before Sema places them.
        /// </summary>
        class Entitas
        {
            public string Nev, Nevter;
            public List<Tulajdonsag> Tul = new List<Tulajdonsag>();
            public List<XElement> Nav = new List<XElement>();
            public string TeljesNev { get { return Nevter + "." + Nev; } }
        }

        /// <summary>
        /// One scalar property or store column. Kulcs marks key members, Identity is set only on a
        /// single integer key outside SajatKodok, and Nullable is always false for keys.
        /// </summary>
        class Tulajdonsag
        {
            public string Nev;
            public PrimitiveTypeKind Tipus;
            public bool Nullable, Kulcs, Identity;
        }

        /// <summary>
        /// One relationship after Beolvas has decided which role is the principal. Attr keeps the
        /// attribute so the ends can still be written in their declared order and names.
        /// </summary>
        class Kapcsolat
        {
            public EdmRelationshipAttribute Attr;
            public string Fo, Fuggo;                    // principal and dependent role names
            public Entitas FoE, FuggoE;
            public Tulajdonsag FoKulcs, Idegen;          // Idegen: the dependent's FK property; null when independent
            /// <summary>
            /// Column on the dependent's table for an independent association; it is used only when
            /// Idegen is null.
            /// </summary>
            public string Oszlop;
            /// <summary>
            /// Multiplicity of the principal end; anything but One makes the FK property or column
            /// nullable.
            /// </summary>
            public RelationshipMultiplicity FoMult;
        }

        // the entity container (the contexts' default container) of a model namespace: "...Model" -> "...Entities"
        static string KontenerNev(string modelNevter)
        {
            // Only a trailing "Model" (five characters) is cut off; a namespace without it keeps
            // its whole name, so "X" gives "XEntities".
            return (modelNevter.EndsWith("Model") ? modelNevter.Substring(0, modelNevter.Length - 5) : modelNevter) + "Entities";
        }

        /// <summary>An EntityConnection over the given Npgsql connection string for the model namespaces (the first names the container).</summary>
        public static EntityConnection Kapcsolodas(string connectionString, params string[] modelNevterek)
        {
            // The store connection comes from the PostgreSQL provider factory and is handed over
            // unopened. The workspace is looked up by the exact namespace list given here.
            var store = PgProviderFactory.Instance.CreateConnection();
            store.ConnectionString = connectionString;
            return new EntityConnection(Workspace(modelNevterek), store);
        }

        static MetadataWorkspace Workspace(params string[] modelNevterek)
        {
            // The key depends on order, so ("A","B") and ("B","A") are cached apart. The first
            // namespace also decides the container names, so the two workspaces differ anyway.
            string kulcs = string.Join(",", modelNevterek);
            // Building happens under the lock too, so two threads asking for the same key never
            // build it twice. If Sema or a collection constructor throws, nothing is stored and
            // the next call tries again.
            lock (workspaces)
            {
                MetadataWorkspace ws;
                if (workspaces.TryGetValue(kulcs, out ws)) return ws;
                GC.KeepAlive(PgProviderFactory.Instance); // its static constructor supplies the EF schemas Mono lacks
                XElement csdl, ssdl, msl;
                Sema(modelNevterek, out csdl, out ssdl, out msl);
                // The CSDL tree is a wrapper holding one Schema per namespace, and each child
                // Schema gets its own reader.
                var edm = new EdmItemCollection(csdl.Elements().Select(s => s.CreateReader()));
                var store = new StoreItemCollection(new[] { ssdl.CreateReader() });
                ws = new MetadataWorkspace();
                ws.RegisterItemCollection(edm);
                ws.RegisterItemCollection(store);
                // The mapping collection is built from the conceptual and store collections, so it
                // is created after both.
                ws.RegisterItemCollection(new StorageMappingItemCollection(edm, store, new[] { msl.CreateReader() }));
                ws.RegisterItemCollection(new ObjectItemCollection());
                // Loads this assembly's attributed entity classes into the ObjectItemCollection
                // registered just before, matching them to the conceptual types.
                ws.LoadFromAssembly(typeof(ModelMetadata).Assembly);
                return workspaces[kulcs] = ws;
            }
        }

        /// <summary>The PostgreSQL DDL (CREATE TABLE with identity keys) of the model namespaces; text columns outside the key take NULL,
        /// as the program leaves some non-nullable strings unset.</summary>
        public static string Ddl(params string[] modelNevterek)
        {
            List<Entitas> entitasok;
            List<Kapcsolat> kapcsolatok;
            // Reads the same entities and relationships as the workspace, so the tables match the
            // store schema Sema describes.
            Beolvas(modelNevterek, out entitasok, out kapcsolatok);
            var sb = new StringBuilder();
            foreach (var e in entitasok)
            {
                // Each line is the quoted name, the provider's SQL type, an identity clause for
                // Identity columns, and NOT NULL unless the column is nullable or is a non-key
                // string. For example, a single Int32 key ends with GENERATED BY DEFAULT AS
                // IDENTITY NOT NULL, while a non-nullable String outside the key gets no NOT NULL.
                var sorok = Oszlopok(e, kapcsolatok).Select(t => "    " + Q(t.Nev) + " " + PgProviderManifest.SqlTypeName(t.Tipus)
                    + (t.Identity ? " GENERATED BY DEFAULT AS IDENTITY" : "") + (t.Nullable || !t.Kulcs && t.Tipus == PrimitiveTypeKind.String ? "" : " NOT NULL")).ToList();
                // Composite keys list their columns in property order. Association columns added
                // by Oszlopok are never key members.
                sorok.Add("    PRIMARY KEY (" + string.Join(", ", e.Tul.Where(t => t.Kulcs).Select(t => Q(t.Nev))) + ")");
                // Each statement ends with a semicolon and a newline, so the whole result runs as
                // one script.
                sb.Append("CREATE TABLE ").Append(Q(e.Nev)).Append(" (\n").Append(string.Join(",\n", sorok)).Append("\n);\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Double quotes make PostgreSQL keep the mixed-case names exactly as the entity and
        /// property names are written.
        /// </summary>
        static string Q(string nev) { return "\"" + nev + "\""; }

        static string Mult(RelationshipMultiplicity m)
        {
            // One gives "1", ZeroOrOne gives "0..1", and Many, the only remaining value, gives
            // "*".
            return m == RelationshipMultiplicity.One ? "1" : m == RelationshipMultiplicity.ZeroOrOne ? "0..1" : "*";
        }

        // the table's columns: the properties, then the columns of independent associations
        static IEnumerable<Tulajdonsag> Oszlopok(Entitas e, List<Kapcsolat> kapcsolatok)
        {
            // Copies e.Tul so the added association columns never enter the entity's own property
            // list, which Sema still uses for CSDL and MSL.
            var oszlopok = new List<Tulajdonsag>(e.Tul);
            // Only independent associations whose dependent is this entity add a column. It is
            // typed like the principal's key and is nullable unless the principal end is One.
            foreach (var k in kapcsolatok.Where(k => k.Idegen == null && k.FuggoE == e))
                oszlopok.Add(new Tulajdonsag { Nev = k.Oszlop, Tipus = k.FoKulcs.Tipus, Nullable = k.FoMult != RelationshipMultiplicity.One });
            return oszlopok;
        }

        static void Beolvas(string[] nevterek, out List<Entitas> entitasok, out List<Kapcsolat> kapcsolatok)
        {
            // Every type of this assembly is scanned. Only those whose EdmEntityType attribute
            // names one of the requested namespaces become entities.
            var asm = typeof(ModelMetadata).Assembly;
            entitasok = new List<Entitas>();
            foreach (var t in asm.GetTypes())
            {
                var a = (EdmEntityTypeAttribute)Attribute.GetCustomAttribute(t, typeof(EdmEntityTypeAttribute), false);
                if (a == null || !nevterek.Contains(a.NamespaceName)) continue;
                var e = new Entitas { Nev = a.Name ?? t.Name, Nevter = a.NamespaceName };
                // DeclaredOnly skips inherited properties, so a base class's scalar properties are
                // not read as columns of a derived entity.
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var s = (EdmScalarPropertyAttribute)Attribute.GetCustomAttribute(p, typeof(EdmScalarPropertyAttribute));
                    if (s != null)
                    {
                        // Nullable<T> is unwrapped so int? maps like int; nullability comes from
                        // the attribute, not from the CLR type.
                        var pt = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        e.Tul.Add(new Tulajdonsag { Nev = p.Name, Tipus = Tipus(pt), Kulcs = s.EntityKeyProperty, Nullable = s.IsNullable && !s.EntityKeyProperty });
                    }
                }
                var kulcsok = e.Tul.Where(x => x.Kulcs).ToList();
                // Identity needs exactly one key, of type Int32 or Int64, on an entity whose name
                // is not in SajatKodok. Composite keys and other key types are never identity.
                if (kulcsok.Count == 1 && !SajatKodok.Contains(e.Nev) && (kulcsok[0].Tipus == PrimitiveTypeKind.Int32 || kulcsok[0].Tipus == PrimitiveTypeKind.Int64)) kulcsok[0].Identity = true;
                // A second pass over the same properties builds the navigation elements. FromRole
                // is still missing here, because the relationships are read only afterwards.
                foreach (var p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var n = (EdmRelationshipNavigationPropertyAttribute)Attribute.GetCustomAttribute(p, typeof(EdmRelationshipNavigationPropertyAttribute));
                    if (n != null) e.Nav.Add(new XElement(Csdl + "NavigationProperty", new XAttribute("Name", p.Name),
                        new XAttribute("Relationship", n.RelationshipNamespaceName + "." + n.RelationshipName), new XAttribute("ToRole", n.TargetRoleName)));
                }
                entitasok.Add(e);
            }
            kapcsolatok = new List<Kapcsolat>();
            // Relationships come from assembly-level attributes, filtered by the relationship's
            // own namespace. Their ends must still be found among the loaded entities.
            foreach (EdmRelationshipAttribute r in asm.GetCustomAttributes(typeof(EdmRelationshipAttribute), false))
            {
                if (!nevterek.Contains(r.RelationshipNamespaceName)) continue;
                // elso means Role1 is the principal: true when Role2 is Many, or when Role1 is One
                // and Role2 is not. Traced: 1 to * and 0..1 to * pick Role1, and so does 1 to
                // 0..1. Both * to 1 and 0..1 to 1 pick Role2, as do 1 to 1 and 0..1 to 0..1.
                bool elso = r.Role2Multiplicity == RelationshipMultiplicity.Many || r.Role1Multiplicity == RelationshipMultiplicity.One && r.Role2Multiplicity != RelationshipMultiplicity.One;
                // Many on both ends throws; everything below handles only relationships with a
                // single principal.
                if (r.Role1Multiplicity == RelationshipMultiplicity.Many && r.Role2Multiplicity == RelationshipMultiplicity.Many)
                    throw new NotSupportedException("Many-to-many relationship: " + r.RelationshipName);
                var k = new Kapcsolat { Attr = r, Fo = elso ? r.Role1Name : r.Role2Name, Fuggo = elso ? r.Role2Name : r.Role1Name, FoMult = elso ? r.Role1Multiplicity : r.Role2Multiplicity };
                Type fo = elso ? r.Role1Type : r.Role2Type, fuggo = elso ? r.Role2Type : r.Role1Type;
                // Ends are matched by full EDM name, namespace plus type name, which EdmNev
                // computes from the role's CLR type.
                k.FoE = entitasok.FirstOrDefault(e => e.TeljesNev == EdmNev(fo));
                k.FuggoE = entitasok.FirstOrDefault(e => e.TeljesNev == EdmNev(fuggo));
                // The principal must have exactly one key, because a single FK property or column
                // refers to it.
                if (k.FoE == null || k.FuggoE == null || k.FoE.Tul.Count(t => t.Kulcs) != 1)
                    throw new InvalidOperationException(r.RelationshipName + ": the ends must be entities of " + string.Join(", ", nevterek) + ", the principal with a single key");
                k.FoKulcs = k.FoE.Tul.Single(t => t.Kulcs);
                // the FK property: the one in IdegenKulcsok, else the one named like the principal's key, of the key's type
                string kn = k.FoKulcs.Nev, fk;
                if (!IdegenKulcsok.TryGetValue(r.RelationshipName, out fk)) fk = kn;
                // Candidates are the dependent's non-key properties of the principal key's type. A
                // key property is therefore never chosen as the foreign key.
                var jelolt = k.FuggoE.Tul.Where(t => !t.Kulcs && t.Tipus == k.FoKulcs.Tipus).ToList();
                // An exact name match wins over a case-insensitive one. A null result makes the
                // relationship an independent association with its own column.
                k.Idegen = jelolt.FirstOrDefault(t => t.Nev == fk) ?? jelolt.FirstOrDefault(t => string.Equals(t.Nev, fk, StringComparison.OrdinalIgnoreCase));
                // an independent association's column: the key's name, or the principal role's name before it when the dependent has that name already
                k.Oszlop = k.FuggoE.Tul.Any(t => string.Equals(t.Nev, kn, StringComparison.OrdinalIgnoreCase)) ? k.Fo + kn : kn;
                if (k.Idegen != null) k.Idegen.Nullable = k.FoMult != RelationshipMultiplicity.One; // EF4 demands it of the principal's multiplicity
                kapcsolatok.Add(k);
            }
            // Navigation elements are finished only now, once every relationship is known. A
            // navigation property whose relationship is absent from the filtered list stops the
            // build.
            foreach (var e in entitasok)
                foreach (var n in e.Nav)
                {
                    string rel = (string)n.Attribute("Relationship"), to = (string)n.Attribute("ToRole");
                    var k = kapcsolatok.FirstOrDefault(x => x.Attr.RelationshipNamespaceName + "." + x.Attr.RelationshipName == rel);
                    if (k == null) throw new InvalidOperationException(e.Nev + "." + (string)n.Attribute("Name") + ": no [assembly: EdmRelationship] for " + rel);
                    var r = k.Attr;
                    // FromRole is the other end: Role2Name when ToRole equals Role1Name, and
                    // Role1Name in every other case.
                    n.Add(new XAttribute("FromRole", to == r.Role1Name ? r.Role2Name : r.Role1Name));
                }
        }

        static string EdmNev(Type t)
        {
            // The type must carry EdmEntityType; without it a is null and the next line throws
            // NullReferenceException.
            var a = (EdmEntityTypeAttribute)Attribute.GetCustomAttribute(t, typeof(EdmEntityTypeAttribute), false);
            return a.NamespaceName + "." + (a.Name ?? t.Name);
        }

        static PrimitiveTypeKind Tipus(Type t)
        {
            // byte[] and TimeSpan have CLR names that differ from their EDM kinds, so they are
            // mapped by hand.
            if (t == typeof(byte[])) return PrimitiveTypeKind.Binary;
            if (t == typeof(TimeSpan)) return PrimitiveTypeKind.Time;
            // Other types go by CLR name, so Int32, String, DateTime, Decimal or Boolean map to
            // the member of the same name. A name with no matching member makes Enum.Parse throw.
            return (PrimitiveTypeKind)Enum.Parse(typeof(PrimitiveTypeKind), t.Name);
        }

        static void Sema(string[] nevterek, out XElement csdl, out XElement ssdl, out XElement msl)
        {
            List<Entitas> entitasok;
            List<Kapcsolat> kapcsolatok;
            Beolvas(nevterek, out entitasok, out kapcsolatok);
            // The first namespace names the conceptual container via KontenerNev, the store
            // namespace (first + ".Store") and the store container (first + "StoreContainer").
            string kontener = KontenerNev(nevterek[0]), tarolo = nevterek[0] + ".Store";
            var ck = new XElement(Csdl + "EntityContainer", new XAttribute("Name", kontener));
            var sk = new XElement(Ssdl + "EntityContainer", new XAttribute("Name", nevterek[0] + "StoreContainer"));
            var mk = new XElement(Msl + "EntityContainerMapping", new XAttribute("StorageEntityContainer", nevterek[0] + "StoreContainer"), new XAttribute("CdmEntityContainer", kontener));
            // One Schema per namespace sits inside an unqualified CSDL wrapper. Only the first
            // schema receives the entity container, so all entity and association sets land there.
            csdl = new XElement("CSDL", nevterek.Select(ns => new XElement(Csdl + "Schema", new XAttribute("Namespace", ns), new XAttribute(XNamespace.Xmlns + "annotation", Annot),
                ns == nevterek[0] ? ck : null)).ToArray());
            // The store schema names the PostgreSQL provider and its manifest token; the store
            // type names written below are resolved against them.
            ssdl = new XElement(Ssdl + "Schema", new XAttribute("Namespace", tarolo), new XAttribute("Provider", PgProviderFactory.InvariantName),
                new XAttribute("ProviderManifestToken", PgProviderManifest.Token), sk);
            msl = new XElement(Msl + "Mapping", new XAttribute("Space", "C-S"), mk);
            foreach (var e in entitasok)
            {
                // Each entity type goes into the schema of its own namespace, while its entity
                // set, named after the type, goes into the single container.
                var schema = csdl.Elements().First(s => (string)s.Attribute("Namespace") == e.Nevter);
                ck.Add(new XElement(Csdl + "EntitySet", new XAttribute("Name", e.Nev), new XAttribute("EntityType", e.TeljesNev)));
                // Conceptual properties are only the scalar ones. Identity keys carry the
                // annotation StoreGeneratedPattern, so EF reads the key back after an insert. The
                // prepared navigation elements are appended last.
                schema.Add(new XElement(Csdl + "EntityType", new XAttribute("Name", e.Nev), Kulcs(Csdl, e),
                    e.Tul.Select(t => new XElement(Csdl + "Property", new XAttribute("Name", t.Nev), new XAttribute("Type", t.Tipus.ToString()),
                        new XAttribute("Nullable", t.Nullable), t.Identity ? new XAttribute(Annot + "StoreGeneratedPattern", "Identity") : null)), e.Nav));
                // Every table lives in schema public and is named exactly like its entity type.
                sk.Add(new XElement(Ssdl + "EntitySet", new XAttribute("Name", e.Nev), new XAttribute("EntityType", tarolo + "." + e.Nev),
                    new XAttribute("Schema", "public"), new XAttribute("Table", e.Nev)));
                // Store properties come from Oszlopok, so they include independent association
                // columns that have no conceptual property.
                ssdl.Add(new XElement(Ssdl + "EntityType", new XAttribute("Name", e.Nev), Kulcs(Ssdl, e),
                    Oszlopok(e, kapcsolatok).Select(t => new XElement(Ssdl + "Property", new XAttribute("Name", t.Nev), new XAttribute("Type", PgProviderManifest.StoreTypeName(t.Tipus)),
                        new XAttribute("Nullable", t.Nullable), t.Identity ? new XAttribute("StoreGeneratedPattern", "Identity") : null))));
                // Each scalar property maps to the column of the same name. Association columns
                // are mapped further down by AssociationSetMapping instead.
                mk.Add(new XElement(Msl + "EntitySetMapping", new XAttribute("Name", e.Nev), new XElement(Msl + "EntityTypeMapping", new XAttribute("TypeName", e.TeljesNev),
                    new XElement(Msl + "MappingFragment", new XAttribute("StoreEntitySet", e.Nev),
                        e.Tul.Select(t => new XElement(Msl + "ScalarProperty", new XAttribute("Name", t.Nev), new XAttribute("ColumnName", t.Nev)))))));
            }
            foreach (var k in kapcsolatok)
            {
                var r = k.Attr;
                // The association is placed in the schema of its relationship's namespace, which
                // Beolvas already required to be one of the requested ones.
                var schema = csdl.Elements().First(s => (string)s.Attribute("Namespace") == r.RelationshipNamespaceName);
                string nev = r.RelationshipName, teljes = r.RelationshipNamespaceName + "." + nev;
                // Ends are written in the attribute's Role1, Role2 order with their declared
                // multiplicities, whichever end was picked as principal.
                var assoc = new XElement(Csdl + "Association", new XAttribute("Name", nev),
                    Veg(k, r.Role1Name, r.Role1Type, r.Role1Multiplicity), Veg(k, r.Role2Name, r.Role2Type, r.Role2Multiplicity));
                schema.Add(assoc);
                // The association set binds the principal and dependent roles to the entity sets
                // named after their types.
                ck.Add(new XElement(Csdl + "AssociationSet", new XAttribute("Name", nev), new XAttribute("Association", teljes),
                    new XElement(Csdl + "End", new XAttribute("Role", k.Fo), new XAttribute("EntitySet", k.FoE.Nev)),
                    new XElement(Csdl + "End", new XAttribute("Role", k.Fuggo), new XAttribute("EntitySet", k.FuggoE.Nev))));
                // An FK association is expressed by a referential constraint from the principal
                // key to the dependent's FK property. It needs no store mapping of its own, since
                // that property is already mapped as a scalar.
                if (k.Idegen != null)
                {
                    assoc.Add(new XElement(Csdl + "ReferentialConstraint",
                        new XElement(Csdl + "Principal", new XAttribute("Role", k.Fo), new XElement(Csdl + "PropertyRef", new XAttribute("Name", k.FoKulcs.Nev))),
                        new XElement(Csdl + "Dependent", new XAttribute("Role", k.Fuggo), new XElement(Csdl + "PropertyRef", new XAttribute("Name", k.Idegen.Nev)))));
                    continue;
                }
                // When the principal end is optional, the column may hold null, and the condition
                // added below restricts the mapping to rows where it is not null.
                bool nullable = k.FoMult != RelationshipMultiplicity.One;
                // The association set is mapped onto the dependent's table. The principal end goes
                // through the Oszlop column holding the principal's key, and the dependent end
                // through the dependent's own key columns.
                mk.Add(new XElement(Msl + "AssociationSetMapping", new XAttribute("Name", nev), new XAttribute("TypeName", teljes), new XAttribute("StoreEntitySet", k.FuggoE.Nev),
                    new XElement(Msl + "EndProperty", new XAttribute("Name", k.Fo), new XElement(Msl + "ScalarProperty", new XAttribute("Name", k.FoKulcs.Nev), new XAttribute("ColumnName", k.Oszlop))),
                    new XElement(Msl + "EndProperty", new XAttribute("Name", k.Fuggo), k.FuggoE.Tul.Where(t => t.Kulcs).Select(t => new XElement(Msl + "ScalarProperty", new XAttribute("Name", t.Nev), new XAttribute("ColumnName", t.Nev)))),
                    nullable ? new XElement(Msl + "Condition", new XAttribute("ColumnName", k.Oszlop), new XAttribute("IsNull", "false")) : null));
            }
        }

        static XElement Veg(Kapcsolat k, string szerep, Type tipus, RelationshipMultiplicity m)
        {
            // The end's type is the EDM name of the role's CLR type, and its multiplicity is
            // written by Mult.
            return new XElement(Csdl + "End", new XAttribute("Role", szerep), new XAttribute("Type", EdmNev(tipus)), new XAttribute("Multiplicity", Mult(m)));
        }

        static XElement Kulcs(XNamespace ns, Entitas e)
        {
            // Key PropertyRefs in property order; the conceptual and store entity types share this
            // through the ns parameter.
            return new XElement(ns + "Key", e.Tul.Where(t => t.Kulcs).Select(t => new XElement(ns + "PropertyRef", new XAttribute("Name", t.Nev))));
        }
    }
}
