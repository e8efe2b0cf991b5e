/*
 * Maps the EMUNKAIDO entity, keyed by ID, as a change-tracked EntityObject holding a required
 * MEDDIG date, a required decimal and an optional MUNKATR string.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="EMUNKAIDO")]
	public partial class EMUNKAIDO : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MEDDIG { get => _MEDDIG; set { ReportPropertyChanging("MEDDIG"); _MEDDIG = value; ReportPropertyChanged("MEDDIG"); } } DateTime _MEDDIG;
		/// <summary>
		/// Non-nullable decimal, so an entity that never sets it holds 0 rather than null.
		/// Precision and scale are left to the model mapping.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal HETIMIDO { get => _HETIMIDO; set { ReportPropertyChanging("HETIMIDO"); _HETIMIDO = value; ReportPropertyChanged("HETIMIDO"); } } decimal _HETIMIDO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MUNKATR { get => _MUNKATR; set { ReportPropertyChanging("MUNKATR"); _MUNKATR = value; ReportPropertyChanged("MUNKATR"); } } string _MUNKATR;
	}
}
