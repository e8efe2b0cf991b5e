/*
 * Maps the JOGPOTLEK entity, keyed by ID, with a required POTAZON integer, an optional POTMERT
 * decimal and required modification data. Each setter reports its change to the object context.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="JOGPOTLEK")]
	public partial class JOGPOTLEK : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// POTAZON is a bare int with no navigation in this class, so it is not resolved to any
		/// entity here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int POTAZON { get => _POTAZON; set { ReportPropertyChanging("POTAZON"); _POTAZON = value; ReportPropertyChanged("POTAZON"); } } int _POTAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? POTMERT { get => _POTMERT; set { ReportPropertyChanging("POTMERT"); _POTMERT = value; ReportPropertyChanged("POTMERT"); } } decimal? _POTMERT;
		/// <summary>
		/// A new entity holds DateTime.MinValue here unless it is assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
