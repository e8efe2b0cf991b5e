/*
 * Entity of the previous-year model keyed by ID; FK_JUTTATAS_SZAMFEJTES ties each row to exactly
 * one SZAMFEJT.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="SZEJUT")]
	public partial class SZEJUT : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SzamitasiMod { get => _SzamitasiMod; set { ReportPropertyChanging("SzamitasiMod"); _SzamitasiMod = value; ReportPropertyChanged("SzamitasiMod"); } } string _SzamitasiMod;
		/// <summary>
		/// Required flag, false on a new row until it is set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool KifizetendoOsszegben { get => _KifizetendoOsszegben; set { ReportPropertyChanging("KifizetendoOsszegben"); _KifizetendoOsszegben = value; ReportPropertyChanged("KifizetendoOsszegben"); } } bool _KifizetendoOsszegben;
		/// <summary>
		/// OSSZEG is required and is 0 until set, while KeziOsszeg is nullable, so only KeziOsszeg
		/// can record that no value was given.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public decimal OSSZEG { get => _OSSZEG; set { ReportPropertyChanging("OSSZEG"); _OSSZEG = value; ReportPropertyChanged("OSSZEG"); } } decimal _OSSZEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziOsszeg { get => _KeziOsszeg; set { ReportPropertyChanging("KeziOsszeg"); _KeziOsszeg = value; ReportPropertyChanged("KeziOsszeg"); } } decimal? _KeziOsszeg;
	}
}
