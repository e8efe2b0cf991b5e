/*
 * Entity Framework entity for the VERZIO set of the PellaLorBerElozoEvModel, keyed and described
 * by the single integer column Verzio1.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="VERZIO")]
	public partial class VERZIO : EntityObject
	{
		/// <summary>
		/// The key is mapped as Verzio1 rather than Verzio, the class's own name, because a member
		/// cannot share its enclosing type's name.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int Verzio1 { get => _Verzio1; set { ReportPropertyChanging("Verzio1"); _Verzio1 = value; ReportPropertyChanged("Verzio1"); } } int _Verzio1;
	}
}
