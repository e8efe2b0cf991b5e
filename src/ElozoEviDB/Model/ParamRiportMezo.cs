/*
 * Entity of the previous-year model keyed by ID with two nullable strings;
 * FK_PARAMRIPORT_PARAMRIPORTMEZO lets each ParamRiportMezo belong to at most one ParamRiport.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="ParamRiportMezo")]
	public partial class ParamRiportMezo : EntityObject
	{
		/// <summary>
		/// Only ID is required; MezoTipusAzonosito and NevRiporton may stay null on a stored row.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MezoTipusAzonosito { get => _MezoTipusAzonosito; set { ReportPropertyChanging("MezoTipusAzonosito"); _MezoTipusAzonosito = value; ReportPropertyChanged("MezoTipusAzonosito"); } } string _MezoTipusAzonosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NevRiporton { get => _NevRiporton; set { ReportPropertyChanging("NevRiporton"); _NevRiporton = value; ReportPropertyChanged("NevRiporton"); } } string _NevRiporton;
	}
}
