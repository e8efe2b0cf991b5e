/*
 * Entity of the previous-year model holding amounts, hours and days. Its navigation properties
 * link it to one SZAMFEJT and one POTLEK, and they go through the Ref helper instead of stored
 * fields.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="SZBERPOT")]
	public partial class SZBERPOT : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// Osszeg and KeziOsszeg are both nullable, so null stays distinct from zero and readers
		/// must choose how to treat a missing amount.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? Osszeg { get => _Osszeg; set { ReportPropertyChanging("Osszeg"); _Osszeg = value; ReportPropertyChanged("Osszeg"); } } decimal? _Osszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KeziOsszeg { get => _KeziOsszeg; set { ReportPropertyChanging("KeziOsszeg"); _KeziOsszeg = value; ReportPropertyChanged("KeziOsszeg"); } } decimal? _KeziOsszeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int TavolletiDijbaSzamit { get => _TavolletiDijbaSzamit; set { ReportPropertyChanging("TavolletiDijbaSzamit"); _TavolletiDijbaSzamit = value; ReportPropertyChanged("TavolletiDijbaSzamit"); } } int _TavolletiDijbaSzamit;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ORA { get => _ORA; set { ReportPropertyChanging("ORA"); _ORA = value; ReportPropertyChanged("ORA"); } } decimal? _ORA;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Nap { get => _Nap; set { ReportPropertyChanging("Nap"); _Nap = value; ReportPropertyChanged("Nap"); } } int _Nap;
		/// <summary>
		/// The SZAMFEJT end of FK_BERPOTLEK_SZAMFEJTES is ZeroOrOne, so this can be null; assigning
		/// another SZAMFEJT moves the row, and assigning null removes the link.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_BERPOTLEK_SZAMFEJTES", "SZAMFEJT")] public SZAMFEJT SZAMFEJT { get => this.Ref<SZAMFEJT>("FK_BERPOTLEK_SZAMFEJTES").Value; set => this.Ref<SZAMFEJT>("FK_BERPOTLEK_SZAMFEJTES").Value = value; }
		/// <summary>
		/// The POTLEK end of FK_SZBERPOT_POTLEK is One, so saving a row without a POTLEK fails the
		/// multiplicity check; each get or set looks the reference up again through Ref.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_SZBERPOT_POTLEK", "POTLEK")] public POTLEK POTLEK { get => this.Ref<POTLEK>("FK_SZBERPOT_POTLEK").Value; set => this.Ref<POTLEK>("FK_SZBERPOT_POTLEK").Value = value; }
	}
}
