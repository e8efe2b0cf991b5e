using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="BANKSZAM")]
	public partial class BANKSZAM : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BANKNEV { get => _BANKNEV; set { ReportPropertyChanging("BANKNEV"); _BANKNEV = value; ReportPropertyChanged("BANKNEV"); } } string _BANKNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NemElsodleges { get => _NemElsodleges; set { ReportPropertyChanging("NemElsodleges"); _NemElsodleges = value; ReportPropertyChanged("NemElsodleges"); } } bool _NemElsodleges;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SZAMLASZAM { get => _SZAMLASZAM; set { ReportPropertyChanging("SZAMLASZAM"); _SZAMLASZAM = value; ReportPropertyChanged("SZAMLASZAM"); } } string _SZAMLASZAM;
	}
}
