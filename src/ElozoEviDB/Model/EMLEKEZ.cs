/*
 * Maps the EMLEKEZ entity, keyed by ID, as a change-tracked EntityObject with two required flags,
 * an optional date and an optional text value.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="EMLEKEZ")]
	public partial class EMLEKEZ : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// Both flags are non-nullable bools, so a new entity holds false for Visszaallitando and
		/// AKTIV until they are assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Visszaallitando { get => _Visszaallitando; set { ReportPropertyChanging("Visszaallitando"); _Visszaallitando = value; ReportPropertyChanged("Visszaallitando"); } } bool _Visszaallitando;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool AKTIV { get => _AKTIV; set { ReportPropertyChanging("AKTIV"); _AKTIV = value; ReportPropertyChanged("AKTIV"); } } bool _AKTIV;
		/// <summary>
		/// EMLEKD and EMLEKSZ are independent: either may be null while the other is set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? EMLEKD { get => _EMLEKD; set { ReportPropertyChanging("EMLEKD"); _EMLEKD = value; ReportPropertyChanged("EMLEKD"); } } DateTime? _EMLEKD;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMLEKSZ { get => _EMLEKSZ; set { ReportPropertyChanging("EMLEKSZ"); _EMLEKSZ = value; ReportPropertyChanged("EMLEKSZ"); } } string _EMLEKSZ;
	}
}
