/*
 * Registers at assembly level every association that the entity classes navigate, each as a pair
 * of named roles with multiplicities, and supplies two extension helpers that look those
 * associations up at run time. A navigation property such as SZBERPOT.SZAMFEJT calls Ref with the
 * association name. Ref prefixes the model namespace and passes the target type's name as the
 * role, so every role used this way must be named exactly like its CLR type, as all roles here
 * are. Attributes ending in true are foreign-key associations, whose dependent end carries the key
 * as a scalar property; the rest are independent associations that the ObjectContext tracks on its
 * own.
 */
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using Ber.ElozoEviDB;

// Relationships of the previous-year model. Entity SZEMELY and its relationships live in DBGalnoDorElozoEvModel, the rest in PellaLorBerElozoEvModel.
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK_CSATOLMANY_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(SZEMELY), "Csatolmany", RelationshipMultiplicity.Many, typeof(Csatolmany))]
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK_ELTARTOTT_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(SZEMELY), "ELTARTOTT", RelationshipMultiplicity.Many, typeof(ELTARTOTT))]
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK_EMLEKEZTETO_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(SZEMELY), "EMLEKEZ", RelationshipMultiplicity.Many, typeof(EMLEKEZ))]
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(SZEMELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(JOGVISZONY))]
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK__Vegzettseg__0000000000001045", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(SZEMELY), "Vegzettseg", RelationshipMultiplicity.Many, typeof(Vegzettseg))]
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK_SZEMELY_VALLALAT", "VALLAL", RelationshipMultiplicity.One, typeof(VALLAL), "SZEMELY", RelationshipMultiplicity.Many, typeof(SZEMELY), true)]
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY", RelationshipMultiplicity.One, typeof(SZEMELY), "SzemelySZJAAdat", RelationshipMultiplicity.Many, typeof(SzemelySZJAAdat), true)]
[assembly: EdmRelationship("DBGalnoDorElozoEvModel", "FK_SZJAADATLAPADAT_SZEMELY", "SZEMELY", RelationshipMultiplicity.ZeroOrOne, typeof(SZEMELY), "SZJAAdatlapAdat", RelationshipMultiplicity.Many, typeof(SZJAAdatlapAdat))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SzamfejtFelosztas_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(KTGHELY), "SzamfejtFelosztas", RelationshipMultiplicity.Many, typeof(SzamfejtFelosztas))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SzamfejtFelosztas_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(SZAMFEJT), "SzamfejtFelosztas", RelationshipMultiplicity.Many, typeof(SzamfejtFelosztas), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SzamfejtModosithatoMezo", "SzamfejtModosithatoMezo", RelationshipMultiplicity.ZeroOrOne, typeof(SzamfejtModosithatoMezo), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(SzamfejtModositottAdat))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SzamfejtModositottAdat_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.One, typeof(SZAMFEJT), "SzamfejtModositottAdat", RelationshipMultiplicity.Many, typeof(SzamfejtModositottAdat), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JUTTATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(SZAMFEJT), "SZEJUT", RelationshipMultiplicity.Many, typeof(SZEJUT))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZLEVONAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(SZAMFEJT), "SZLEVON", RelationshipMultiplicity.Many, typeof(SZLEVON))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZNEMRENDSZERESJUT_SZAMFEJETES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(SZAMFEJT), "SZNEMREND", RelationshipMultiplicity.Many, typeof(SZNEMREND), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZTAVOKTATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(SZAMFEJT), "SZTAVOL", RelationshipMultiplicity.Many, typeof(SZTAVOL), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZTBELLATAS_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.One, typeof(SZAMFEJT), "SZTBEL", RelationshipMultiplicity.Many, typeof(SZTBEL))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_TeljBerFelosztas_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(SZAMFEJT), "TeljBerFelosztas", RelationshipMultiplicity.Many, typeof(TeljBerFelosztas))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_NYOMTATVANYKEREKIT_VALLAL", "VALLAL", RelationshipMultiplicity.One, typeof(VALLAL), "NyomtatvanyKerekites", RelationshipMultiplicity.Many, typeof(NyomtatvanyKerekites), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_OLMBEALLITAS_POTLEK", "POTLEK", RelationshipMultiplicity.ZeroOrOne, typeof(POTLEK), "OLMImportBeallitas", RelationshipMultiplicity.Many, typeof(OLMImportBeallitas), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_VALLALAT_OLMBEALLITAS", "VALLAL", RelationshipMultiplicity.One, typeof(VALLAL), "OLMImportBeallitas", RelationshipMultiplicity.Many, typeof(OLMImportBeallitas), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_ONELLENORZESADAT_VALLAL", "VALLAL", RelationshipMultiplicity.One, typeof(VALLAL), "OnellenorzesAdatlapAdat", RelationshipMultiplicity.Many, typeof(OnellenorzesAdatlapAdat), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_PARAMRIPORT_PARAMRIPORTMEZO", "ParamRiport", RelationshipMultiplicity.ZeroOrOne, typeof(ParamRiport), "ParamRiportMezo", RelationshipMultiplicity.Many, typeof(ParamRiportMezo))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JOGLEVON_LEVONAS", "Levonas", RelationshipMultiplicity.One, typeof(Levonas), "JOGLEVON", RelationshipMultiplicity.Many, typeof(JOGLEVON), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_Levonas_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(VALLAL), "Levonas", RelationshipMultiplicity.Many, typeof(Levonas), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZAMFEJT_LEVONAS", "Levonas", RelationshipMultiplicity.ZeroOrOne, typeof(Levonas), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(SZAMFEJT))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZLEVONAS_LEVONAS", "Levonas", RelationshipMultiplicity.One, typeof(Levonas), "SZLEVON", RelationshipMultiplicity.Many, typeof(SZLEVON))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_VALLAL_MEP", "MEP", RelationshipMultiplicity.ZeroOrOne, typeof(MEP), "VALLAL", RelationshipMultiplicity.Many, typeof(VALLAL))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_MunkPJarulekNegyedevek_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(JOGVISZONY), "MunkPJarulekNegyedevek", RelationshipMultiplicity.Many, typeof(MunkPJarulekNegyedevek), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZNEMREND_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(KTGHELY), "SZNEMREND", RelationshipMultiplicity.Many, typeof(SZNEMREND))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT", "NemRend", RelationshipMultiplicity.One, typeof(NemRend), "SZNEMREND", RelationshipMultiplicity.Many, typeof(SZNEMREND), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(JOGVISZONY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(SZAMFEJT), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(KTGHELY), "SZAMFEJT", RelationshipMultiplicity.Many, typeof(SZAMFEJT))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_NORA_SZAMFEJT", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(SZAMFEJT), "NORA", RelationshipMultiplicity.ZeroOrOne, typeof(NORA))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT", RelationshipMultiplicity.ZeroOrOne, typeof(SZAMFEJT), "SZBERPOT", RelationshipMultiplicity.Many, typeof(SZBERPOT))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZTAVOL_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(KTGHELY), "SZTAVOL", RelationshipMultiplicity.Many, typeof(SZTAVOL))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZTAVOL_TAVOKTATAS", "TAVOK", RelationshipMultiplicity.One, typeof(TAVOK), "SZTAVOL", RelationshipMultiplicity.Many, typeof(SZTAVOL), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_KILEPOADATLAPADAT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(JOGVISZONY), "KilepoAdatlapAdat", RelationshipMultiplicity.Many, typeof(KilepoAdatlapAdat), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_KontirElemAdat_KontirElem", "KontirElem", RelationshipMultiplicity.ZeroOrOne, typeof(KontirElem), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(KontirElemAdat))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_KontirElemAdat_VALLALAT", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(VALLAL), "KontirElemAdat", RelationshipMultiplicity.Many, typeof(KontirElemAdat))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_KontirElemAdatErtek", "KontirElemAdat", RelationshipMultiplicity.ZeroOrOne, typeof(KontirElemAdat), "KontirElemAdatErtek", RelationshipMultiplicity.Many, typeof(KontirElemAdatErtek))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_FelhasznaloCege_Felhasznalo", "Felhasznalo", RelationshipMultiplicity.ZeroOrOne, typeof(Felhasznalo), "FelhasznaloCege", RelationshipMultiplicity.Many, typeof(FelhasznaloCege))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JOGVISZONY_KTGHELY", "KTGHELY", RelationshipMultiplicity.ZeroOrOne, typeof(KTGHELY), "JOGVISZONY", RelationshipMultiplicity.Many, typeof(JOGVISZONY))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_EHAVIBER_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(JOGVISZONY), "EHAVIBER", RelationshipMultiplicity.Many, typeof(EHAVIBER))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_EMUNKAIDO_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(JOGVISZONY), "EMUNKAIDO", RelationshipMultiplicity.Many, typeof(EMUNKAIDO))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_EMUNKAKOR_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(JOGVISZONY), "EMUNKAKOR", RelationshipMultiplicity.Many, typeof(EMUNKAKOR))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_HuzamosTavollet_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(JOGVISZONY), "HuzamosTavollet", RelationshipMultiplicity.Many, typeof(HuzamosTavollet))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JOGEJUT_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(JOGVISZONY), "JOGEJUT", RelationshipMultiplicity.Many, typeof(JOGEJUT))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JOGEltartottKedvezmeny_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(JOGVISZONY), "JOGEltartottKedvezmeny", RelationshipMultiplicity.Many, typeof(JOGEltartottKedvezmeny))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JOGLEVON_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(JOGVISZONY), "JOGLEVON", RelationshipMultiplicity.Many, typeof(JOGLEVON))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JOGPOTLEK_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.ZeroOrOne, typeof(JOGVISZONY), "JOGPOTLEK", RelationshipMultiplicity.Many, typeof(JOGPOTLEK))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_TBELLATAS_JOGVISZONY", "JOGVISZONY", RelationshipMultiplicity.One, typeof(JOGVISZONY), "JOGTBELL", RelationshipMultiplicity.Many, typeof(JOGTBELL))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_JOGEltartott_ELTARTOTT", "ELTARTOTT", RelationshipMultiplicity.One, typeof(ELTARTOTT), "JOGEltartott", RelationshipMultiplicity.Many, typeof(JOGEltartott))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_SZBERPOT_POTLEK", "POTLEK", RelationshipMultiplicity.One, typeof(POTLEK), "SZBERPOT", RelationshipMultiplicity.Many, typeof(SZBERPOT))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_KTGHELY_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(VALLAL), "KTGHELY", RelationshipMultiplicity.Many, typeof(KTGHELY), true)]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_BANKSZAM_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(VALLAL), "BANKSZAM", RelationshipMultiplicity.Many, typeof(BANKSZAM))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_BerstatisztikaBellaitas_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(VALLAL), "BerstatisztikaBellaitas", RelationshipMultiplicity.Many, typeof(BerstatisztikaBellaitas))]
[assembly: EdmRelationship("PellaLorBerElozoEvModel", "FK_CegAutoAdo_VALLAL", "VALLAL", RelationshipMultiplicity.ZeroOrOne, typeof(VALLAL), "CegAutoAdo", RelationshipMultiplicity.Many, typeof(CegAutoAdo), true)]

namespace Ber.ElozoEviDB
{
	/// <summary>
	/// Helpers for the navigation properties: they resolve associations by string at call time, so
	/// a misspelled association name or a role that differs from the type name fails only when the
	/// property is first read or written.
	/// </summary>
	internal static class EntityKapcsolat
	{
		/// <summary>
		/// Builds the association name as modell + "." + kapcsolat and takes typeof(T).Name as the
		/// target role. For example, kapcsolat "FK_SZBERPOT_POTLEK" with T = POTLEK gives
		/// "PellaLorBerElozoEvModel.FK_SZBERPOT_POTLEK" and role "POTLEK". The default modell fits
		/// only associations declared under PellaLorBerElozoEvModel; those under
		/// DBGalnoDorElozoEvModel, such as FK_SZEMELY_VALLALAT, need the modell argument. It
		/// returns the reference for a One or ZeroOrOne end, and reading its Value may load the
		/// related row when lazy loading is on, as both context constructors set it.
		/// </summary>
		internal static EntityReference<T> Ref<T>(this IEntityWithRelationships e, string kapcsolat, string modell = "PellaLorBerElozoEvModel") where T : class => e.RelationshipManager.GetRelatedReference<T>(modell + "." + kapcsolat, typeof(T).Name);
		/// <summary>
		/// Uses the same name and role rules as Ref but for a Many end, returning the collection of
		/// related entities. For example, T = SZBERPOT with kapcsolat "FK_BERPOTLEK_SZAMFEJTES",
		/// called on a SZAMFEJT, yields that row's SZBERPOT children. The RelationshipManager
		/// rejects Col on a single-valued end and Ref on a Many end, so the helper chosen must
		/// match the multiplicity declared above.
		/// </summary>
		internal static EntityCollection<T> Col<T>(this IEntityWithRelationships e, string kapcsolat, string modell = "PellaLorBerElozoEvModel") where T : class => e.RelationshipManager.GetRelatedCollection<T>(modell + "." + kapcsolat, typeof(T).Name);
	}
}
