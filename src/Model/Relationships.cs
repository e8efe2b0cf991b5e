/*
 * Registers, at assembly level, the associations of the conceptual model PellaLorBerModel between
 * entity classes in namespace Ber. Each attribute names the relationship, both role names, their
 * multiplicities and their CLR types. A trailing true marks a foreign-key association, whose key
 * is a scalar property on the Many side; relationships without it are independent associations.
 * EntityKapcsolat reaches these associations by relationship name. It also uses reflection over
 * the scalar column properties to copy an entity's values into a new detached object and to find
 * the first column in which two entities differ.
 */
using System;
using System.Collections.Generic;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGTBELL_TBELLATAS", "TBELLATAS", RelationshipMultiplicity.One, typeof(Ber.TBELLATAS), "JOGTBELL", RelationshipMultiplicity.Many, typeof(Ber.JOGTBELL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGTBELL", RelationshipMultiplicity.Many, typeof(Ber.JOGTBELL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "KilepoAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.KilepoAdatlapAdat), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_KontirElemAdat_KontirElem", "KontirElem", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KontirElem), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdat), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGLEVON_LEVONAS", "Levonas", RelationshipMultiplicity.One, typeof(Ber.Levonas), "JOGLEVON", RelationshipMultiplicity.Many, typeof(Ber.JOGLEVON), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_Levonas_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "Levonas", RelationshipMultiplicity.Many, typeof(Ber.Levonas), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZAMFEJT_LEVONAS", "Levonas", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.Levonas), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZLEVONAS_LEVONAS", "Levonas", RelationshipMultiplicity.One, typeof(Ber.Levonas), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_VALLAL_MEP", "MEP", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.MEP), "VALLAL", RelationshipMultiplicity.Many, typeof(Ber.VALLAL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "MunkPJarulekNegyedevek", RelationshipMultiplicity.Many, typeof(Ber.MunkPJarulekNegyedevek), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZAMFEJT), "SZBERPOT", RelationshipMultiplicity.Many, typeof(Ber.SZBERPOT))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_NORA_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "NORA", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.NORA))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(Ber.SZAMFEJT), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZAMFEJT), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZAMFEJT), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZAMFEJT), "SzamfejtFelosztas", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtFelosztas))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(Ber.SZAMFEJT), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtModositottAdat), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZAMFEJT), "TeljBerFelosztas", RelationshipMultiplicity.Many, typeof(Ber.TeljBerFelosztas))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZTAVOL_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZTAVOL_TAVOKTATAS", "TAVOK", RelationshipMultiplicity.One, typeof(Ber.TAVOK), "SZTAVOL", RelationshipMultiplicity.Many, typeof(Ber.SZTAVOL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZTBELLATAS_ELTARTOTT", "ELTARTOTT", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ELTARTOTT), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZTBELL_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZTBELL_TBELLATAS", "TBELLATAS", RelationshipMultiplicity.One, typeof(Ber.TBELLATAS), "SZTBEL", RelationshipMultiplicity.Many, typeof(Ber.SZTBEL), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "SzemelySZJAAdat", RelationshipMultiplicity.Many, typeof(Ber.SzemelySZJAAdat), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGEltartott_ELTARTOTT", "ELTARTOTT", RelationshipMultiplicity.One, typeof(Ber.ELTARTOTT), "JOGEltartott", RelationshipMultiplicity.Many, typeof(Ber.JOGEltartott), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.Felhasznalo), "FelhasznaloCege", RelationshipMultiplicity.Many, typeof(Ber.FelhasznaloCege))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGEJUT_EGYEBJUT", "EGYEBJUT", RelationshipMultiplicity.One, typeof(Ber.EGYEBJUT), "JOGEJUT", RelationshipMultiplicity.Many, typeof(Ber.JOGEJUT), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGLevonasReszlet_JOGLEVON", "JOGLEVON", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGLEVON), "JOGLevonasReszlet", RelationshipMultiplicity.Many, typeof(Ber.JOGLevonasReszlet))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "JOGLEVON", RelationshipMultiplicity.Many, typeof(Ber.JOGLEVON))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZLEVONReszletFizetes_JOGLevonasReszlet", "JOGLevonasReszlet", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGLevonasReszlet), "SZLEVONReszletFizetes", RelationshipMultiplicity.Many, typeof(Ber.SZLEVONReszletFizetes))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGPOTLEK_POTLEK", "POTLEK", RelationshipMultiplicity.One, typeof(Ber.POTLEK), "JOGPOTLEK", RelationshipMultiplicity.Many, typeof(Ber.JOGPOTLEK), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(Ber.SZEMELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(Ber.JOGVISZONY), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGVISZONY_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(Ber.JOGVISZONY), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_EGBiztJarulekElozoEv_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "EGBiztJarulekElozoEv", RelationshipMultiplicity.Many, typeof(Ber.EGBiztJarulekElozoEv))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_TavolletAdatok_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "TavolletAdatok", RelationshipMultiplicity.Many, typeof(Ber.TavolletAdatok))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_ElozoEvNemRend_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "ElozoEvNemRend", RelationshipMultiplicity.Many, typeof(Ber.ElozoEvNemRend))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "HuzamosTavollet", RelationshipMultiplicity.Many, typeof(Ber.HuzamosTavollet))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "JOGEJUT", RelationshipMultiplicity.Many, typeof(Ber.JOGEJUT))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGEltartott_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(Ber.JOGVISZONY), "JOGEltartott", RelationshipMultiplicity.Many, typeof(Ber.JOGEltartott), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_ElozoTavollet_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "ElozoTavollet", RelationshipMultiplicity.Many, typeof(Ber.ElozoTavollet))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "JOGEltartottKedvezmeny", RelationshipMultiplicity.Many, typeof(Ber.JOGEltartottKedvezmeny))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "JOGPOTLEK", RelationshipMultiplicity.Many, typeof(Ber.JOGPOTLEK))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "EMUNKAKOR", RelationshipMultiplicity.Many, typeof(Ber.EMUNKAKOR))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_EHAVIBER_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "EHAVIBER", RelationshipMultiplicity.Many, typeof(Ber.EHAVIBER))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.JOGVISZONY), "EMUNKAIDO", RelationshipMultiplicity.Many, typeof(Ber.EMUNKAIDO))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_KontirElemAdatErtek", "KontirElemAdat", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KontirElemAdat), "KontirElemAdatErtek", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdatErtek))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_KontirElemAdatErtek_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.KTGHELY), "KontirElemAdatErtek", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdatErtek))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_OLMBEALLITAS_POTLEK", "POTLEK", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.POTLEK), "OLMImportBeallitas", RelationshipMultiplicity.Many, typeof(Ber.OLMImportBeallitas), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.ParamRiport), "ParamRiportMezo", RelationshipMultiplicity.Many, typeof(Ber.ParamRiportMezo))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZBERPOT_POTLEK", "POTLEK", RelationshipMultiplicity.One, typeof(Ber.POTLEK), "SZBERPOT", RelationshipMultiplicity.Many, typeof(Ber.SZBERPOT), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZEJUT_EGYEBJUT", "EGYEBJUT", RelationshipMultiplicity.One, typeof(Ber.EGYEBJUT), "SZEJUT", RelationshipMultiplicity.Many, typeof(Ber.SZEJUT), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZEMELY_VALLALAT", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "SZEMELY", RelationshipMultiplicity.Many, typeof(Ber.SZEMELY), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZEMELY), "ELTARTOTT", RelationshipMultiplicity.Many, typeof(Ber.ELTARTOTT))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZEMELY), "SZJAAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.SZJAAdatlapAdat))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_EMLEKEZTETO_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZEMELY), "EMLEKEZ", RelationshipMultiplicity.Many, typeof(Ber.EMLEKEZ))]
[assembly: EdmRelationship("PellaLorBerModel", "FK__Vegzettseg__0000000000001045", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZEMELY), "Vegzettseg", RelationshipMultiplicity.Many, typeof(Ber.Vegzettseg))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_CSATOLMANY_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZEMELY), "Csatolmany", RelationshipMultiplicity.Many, typeof(Ber.Csatolmany))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZLEVONReszletFizetes_SZLEVON", "SZLEVON", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SZLEVON), "SZLEVONReszletFizetes", RelationshipMultiplicity.Many, typeof(Ber.SZLEVONReszletFizetes))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZLEVON_JOGLEVON", "JOGLEVON", RelationshipMultiplicity.One, typeof(Ber.JOGLEVON), "SZLEVON", RelationshipMultiplicity.Many, typeof(Ber.SZLEVON), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SZNEMREND_NemRend", "NemRend", RelationshipMultiplicity.One, typeof(Ber.NemRend), "SZNEMREND", RelationshipMultiplicity.Many, typeof(Ber.SZNEMREND), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.SzamfejtModosithatoMezo), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(Ber.SzamfejtModositottAdat), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_NAPTAR_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "NAPTAR", RelationshipMultiplicity.Many, typeof(Ber.NAPTAR), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_BANKSZAM_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "BANKSZAM", RelationshipMultiplicity.Many, typeof(Ber.BANKSZAM))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_KTGHELY_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "KTGHELY", RelationshipMultiplicity.Many, typeof(Ber.KTGHELY), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_KontirElemAdat_VALLALAT", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(Ber.KontirElemAdat), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_VALLALAT_OLMBEALLITAS", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "OLMImportBeallitas", RelationshipMultiplicity.Many, typeof(Ber.OLMImportBeallitas))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_BerstatisztikaBellaitas_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "BerstatisztikaBellaitas", RelationshipMultiplicity.Many, typeof(Ber.BerstatisztikaBellaitas))]
[assembly: EdmRelationship("PellaLorBerModel", "FK_CegAutoAdo_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "CegAutoAdo", RelationshipMultiplicity.Many, typeof(Ber.CegAutoAdo), true)]
[assembly: EdmRelationship("PellaLorBerModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(Ber.VALLAL), "OnellenorzesAdatlapAdat", RelationshipMultiplicity.Many, typeof(Ber.OnellenorzesAdatlapAdat), true)]

namespace Ber
{
	/// <summary>
	/// Holds no state: every member works only on its arguments. Ref and Col depend on every role
	/// name in the attributes above being identical to the CLR type name at that end, which is true
	/// for each declared relationship. A relationship added with a differing role name could not be
	/// reached through them.
	/// </summary>
	internal static class EntityKapcsolat
	{
		/// <summary>
		/// Returns the single-valued end of a relationship, using the type name of T as the target
		/// role. For example, Ref&lt;JOGVISZONY&gt;(szamfejt, "FK_SZAMFEJT_JOGVISZONY") looks up
		/// "PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY" with role "JOGVISZONY" and gives the
		/// JOGVISZONY end of that SZAMFEJT. Use it only for ends declared One or ZeroOrOne. Setting
		/// Value on the returned reference changes the relationship, and SaveChanges writes that
		/// change.
		/// </summary>
		internal static EntityReference<T> Ref<T>(this IEntityWithRelationships e, string kapcsolat) where T : class => e.RelationshipManager.GetRelatedReference<T>("PellaLorBerModel." + kapcsolat, typeof(T).Name);
		/// <summary>
		/// The collection counterpart for ends declared Many. For example,
		/// Col&lt;SZAMFEJT&gt;(jogviszony, "FK_SZAMFEJT_JOGVISZONY") yields the SZAMFEJT rows
		/// related to a JOGVISZONY. Asking for a Many end through Ref, or a single-valued end
		/// through Col, fails inside RelationshipManager because the multiplicity does not fit.
		/// </summary>
		internal static EntityCollection<T> Col<T>(this IEntityWithRelationships e, string kapcsolat) where T : class => e.RelationshipManager.GetRelatedCollection<T>("PellaLorBerModel." + kapcsolat, typeof(T).Name);

		/// <summary>
		/// Yields, lazily and afresh on each enumeration, the public properties of the runtime type
		/// that carry EdmScalarPropertyAttribute and are not part of the entity key. Navigation
		/// properties and the EntityKey and EntityState members of EntityObject have no such
		/// attribute, so they are never returned.
		/// </summary>
		static IEnumerable<System.Reflection.PropertyInfo> Oszlopok(EntityObject e)
		{
			// The lookup uses the runtime type rather than a declared type, so for a derived
			// entity the columns inherited from its base types are included too. The properties
			// come in the order reflection returns them.
			foreach (var p in e.GetType().GetProperties())
			{
				var a = (EdmScalarPropertyAttribute)Attribute.GetCustomAttribute(p, typeof(EdmScalarPropertyAttribute));
				// EntityKeyProperty is true for the properties that form the primary key. Leaving
				// them out is what makes Masol produce an object with no key values copied and
				// makes ElsoEltero ignore keys altogether.
				if (a != null && !a.EntityKeyProperty) yield return p;
			}
		}

		/// <summary>Új, kontextushoz nem kötött sor ugyanazokkal az oszlopértékekkel (a kulcs és a kapcsolt sorok nélkül).</summary>
		internal static object Masol(EntityObject e)
		{
			// Activator.CreateInstance needs a public parameterless constructor on the runtime
			// type. The new object has not been added to any context, so its EntityKey stays null
			// and its key properties keep their type defaults until the caller sets them or the
			// store generates them.
			var uj = Activator.CreateInstance(e.GetType());
			// Foreign-key columns of the associations marked true above are ordinary scalar
			// properties, so they are copied. The copy therefore still refers to the same related
			// rows by key value, while its navigation references and collections start empty. For
			// example, a copied SZTAVOL keeps the values that point at its TAVOK and KTGHELY but
			// has no related objects loaded.
			foreach (var p in Oszlopok(e)) p.SetValue(uj, p.GetValue(e, null), null);
			// The result is typed as object, so callers cast it back to the entity type. Adding it
			// to a context through AddObject or one of the AddTo methods makes it a new row, not
			// an update of e.
			return uj;
		}

		/// <summary>Az első eltérő oszlop neve (a kihagyottakon kívül), egyezésnél "".</summary>
		internal static string ElsoEltero(EntityObject a, EntityObject b, List<string> kihagyott)
		{
			// b is read through the PropertyInfo objects of a, so b must be of the runtime type of
			// a or derived from it. kihagyott must not be null, and its entries are matched
			// against property names exactly and case-sensitively. Static Equals treats two nulls
			// as equal and compares boxed numbers, dates and strings by value. Example: with a.X =
			// 5 and b.X = 7 the method returns "X"; with "X" in kihagyott the loop moves on to the
			// next column.
			foreach (var p in Oszlopok(a))
				if (!kihagyott.Contains(p.Name) && !Equals(p.GetValue(a, null), p.GetValue(b, null))) return p.Name;
			// Reached when every non-key column is equal or skipped, and also for an entity type
			// that has no non-key scalar property. Because keys are never compared, two rows with
			// different keys but identical columns end here as well.
			return "";
		}
	}
}
