using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="CegAutoAdo")]
	public partial class CegAutoAdo : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set { ReportPropertyChanging("VAzon"); _VAzon = value; ReportPropertyChanged("VAzon"); } } string _VAzon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int KW { get => _KW; set { ReportPropertyChanging("KW"); _KW = value; ReportPropertyChanged("KW"); } } int _KW;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime Ig { get => _Ig; set { ReportPropertyChanging("Ig"); _Ig = value; ReportPropertyChanged("Ig"); } } DateTime _Ig;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal HaviAdoOsszege { get => _HaviAdoOsszege; set { ReportPropertyChanging("HaviAdoOsszege"); _HaviAdoOsszege = value; ReportPropertyChanged("HaviAdoOsszege"); } } decimal _HaviAdoOsszege;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime Tol { get => _Tol; set { ReportPropertyChanging("Tol"); _Tol = value; ReportPropertyChanged("Tol"); } } DateTime _Tol;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int KornyVedelmiOsztaly { get => _KornyVedelmiOsztaly; set { ReportPropertyChanging("KornyVedelmiOsztaly"); _KornyVedelmiOsztaly = value; ReportPropertyChanged("KornyVedelmiOsztaly"); } } int _KornyVedelmiOsztaly;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal TulajdoniHanyad { get => _TulajdoniHanyad; set { ReportPropertyChanging("TulajdoniHanyad"); _TulajdoniHanyad = value; ReportPropertyChanged("TulajdoniHanyad"); } } decimal _TulajdoniHanyad;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NyilvNemSzerepel { get => _NyilvNemSzerepel; set { ReportPropertyChanging("NyilvNemSzerepel"); _NyilvNemSzerepel = value; ReportPropertyChanged("NyilvNemSzerepel"); } } bool _NyilvNemSzerepel;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Rendszam { get => _Rendszam; set { ReportPropertyChanging("Rendszam"); _Rendszam = value; ReportPropertyChanged("Rendszam"); } } string _Rendszam;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
