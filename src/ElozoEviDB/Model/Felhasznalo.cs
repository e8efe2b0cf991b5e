/*
 * Maps the Felhasznalo entity, keyed by ID, with three nullable strings and a navigation to its
 * FelhasznaloCege rows through FK_FelhasznaloCege_Felhasznalo.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="Felhasznalo")]
	public partial class Felhasznalo : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FelhasznaloNev { get => _FelhasznaloNev; set { ReportPropertyChanging("FelhasznaloNev"); _FelhasznaloNev = value; ReportPropertyChanged("FelhasznaloNev"); } } string _FelhasznaloNev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JogosultsagCsoport { get => _JogosultsagCsoport; set { ReportPropertyChanging("JogosultsagCsoport"); _JogosultsagCsoport = value; ReportPropertyChanged("JogosultsagCsoport"); } } string _JogosultsagCsoport;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Jelszo { get => _Jelszo; set { ReportPropertyChanging("Jelszo"); _Jelszo = value; ReportPropertyChanged("Jelszo"); } } string _Jelszo;
		/// <summary>
		/// Read-only property: the collection is fetched by the relationship name passed to Col,
		/// which must stay equal to the name in the attribute. Members are added or removed on the
		/// returned EntityCollection.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_FelhasznaloCege_Felhasznalo", "FelhasznaloCege")] public EntityCollection<FelhasznaloCege> FelhasznaloCege => this.Col<FelhasznaloCege>("FK_FelhasznaloCege_Felhasznalo");
	}
}
