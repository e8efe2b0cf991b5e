/*
 * Entity Framework entity for the Vegzettseg set of the PellaLorBerElozoEvModel: one record per
 * qualification, with the institution, description, certificate number and the modification date
 * and user. Every setter wraps the store in ReportPropertyChanging and ReportPropertyChanged, so
 * the ObjectContext tracks each edit and writes it on save.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="Vegzettseg")]
	public partial class Vegzettseg : EntityObject
	{
		/// <summary>
		/// Integer key, and it is not nullable. A change to it goes through the same change
		/// reporting as the other columns.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IntezmenyNev { get => _IntezmenyNev; set { ReportPropertyChanging("IntezmenyNev"); _IntezmenyNev = value; ReportPropertyChanged("IntezmenyNev"); } } string _IntezmenyNev;
		/// <summary>
		/// MODDATE is the one non-nullable column besides the key, so a new entity keeps
		/// DateTime.MinValue here unless a value is set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Megnevezes { get => _Megnevezes; set { ReportPropertyChanging("Megnevezes"); _Megnevezes = value; ReportPropertyChanged("Megnevezes"); } } string _Megnevezes;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string OkiratSzam { get => _OkiratSzam; set { ReportPropertyChanging("OkiratSzam"); _OkiratSzam = value; ReportPropertyChanged("OkiratSzam"); } } string _OkiratSzam;
	}
}
