/*
 * Maps the EMUNKAKOR entity, keyed by ID, with an optional FEORSZAM string and a required MEDDIG
 * date. Each setter reports its change to the object context around the field write.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="EMUNKAKOR")]
	public partial class EMUNKAKOR : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// Held as a string, so any formatting of the value is kept exactly as assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FEORSZAM { get => _FEORSZAM; set { ReportPropertyChanging("FEORSZAM"); _FEORSZAM = value; ReportPropertyChanged("FEORSZAM"); } } string _FEORSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MEDDIG { get => _MEDDIG; set { ReportPropertyChanging("MEDDIG"); _MEDDIG = value; ReportPropertyChanged("MEDDIG"); } } DateTime _MEDDIG;
	}
}
