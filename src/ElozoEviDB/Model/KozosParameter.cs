/*
 * Name and value entity of the previous-year model: Nev is its required key, Ertek may be null,
 * and every setter reports the change to the ObjectContext.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="KozosParameter")]
	public partial class KozosParameter : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public string Nev { get => _Nev; set { ReportPropertyChanging("Nev"); _Nev = value; ReportPropertyChanged("Nev"); } } string _Nev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Ertek { get => _Ertek; set { ReportPropertyChanging("Ertek"); _Ertek = value; ReportPropertyChanged("Ertek"); } } string _Ertek;
	}
}
