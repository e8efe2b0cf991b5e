using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="Biztosito")]
	public partial class Biztosito : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int Azon { get => _Azon; set { ReportPropertyChanging("Azon"); _Azon = value; ReportPropertyChanged("Azon"); } } int _Azon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AJTO { get => _AJTO; set { ReportPropertyChanging("AJTO"); _AJTO = value; ReportPropertyChanged("AJTO"); } } string _AJTO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMELET { get => _EMELET; set { ReportPropertyChanging("EMELET"); _EMELET = value; ReportPropertyChanged("EMELET"); } } string _EMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EPULET { get => _EPULET; set { ReportPropertyChanging("EPULET"); _EPULET = value; ReportPropertyChanged("EPULET"); } } string _EPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HAZSZAM { get => _HAZSZAM; set { ReportPropertyChanging("HAZSZAM"); _HAZSZAM = value; ReportPropertyChanged("HAZSZAM"); } } string _HAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HELYSEG { get => _HELYSEG; set { ReportPropertyChanging("HELYSEG"); _HELYSEG = value; ReportPropertyChanged("HELYSEG"); } } string _HELYSEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IRSZAM { get => _IRSZAM; set { ReportPropertyChanging("IRSZAM"); _IRSZAM = value; ReportPropertyChanged("IRSZAM"); } } string _IRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTER { get => _KOZTER; set { ReportPropertyChanging("KOZTER"); _KOZTER = value; ReportPropertyChanged("KOZTER"); } } string _KOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTNEV { get => _KOZTNEV; set { ReportPropertyChanging("KOZTNEV"); _KOZTNEV = value; ReportPropertyChanged("KOZTNEV"); } } string _KOZTNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPCSO { get => _LEPCSO; set { ReportPropertyChanging("LEPCSO"); _LEPCSO = value; ReportPropertyChanged("LEPCSO"); } } string _LEPCSO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Nev { get => _Nev; set { ReportPropertyChanging("Nev"); _Nev = value; ReportPropertyChanged("Nev"); } } string _Nev;
	}
}
