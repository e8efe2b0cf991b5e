/*
 * Maps the KTGHELY entity, keyed by KTGHELYAZON rather than ID, with optional VAzon, Kod and
 * KTGNEV strings, a required MODDATE and an optional MODNEV.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="KTGHELY")]
	public partial class KTGHELY : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int KTGHELYAZON { get => _KTGHELYAZON; set { ReportPropertyChanging("KTGHELYAZON"); _KTGHELYAZON = value; ReportPropertyChanged("KTGHELYAZON"); } } int _KTGHELYAZON;
		/// <summary>
		/// FelhasznaloCege also carries a VAzon string, but neither class declares a relationship
		/// between the two entities.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set { ReportPropertyChanging("VAzon"); _VAzon = value; ReportPropertyChanged("VAzon"); } } string _VAzon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Kod { get => _Kod; set { ReportPropertyChanging("Kod"); _Kod = value; ReportPropertyChanged("Kod"); } } string _Kod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KTGNEV { get => _KTGNEV; set { ReportPropertyChanging("KTGNEV"); _KTGNEV = value; ReportPropertyChanged("KTGNEV"); } } string _KTGNEV;
		/// <summary>
		/// Required; a new entity holds DateTime.MinValue until it is set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
