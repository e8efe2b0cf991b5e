/*
 * Entity of the previous-year model keyed by NEMRAZ, holding text codes, three required flags and
 * a MODDATE/MODNEV pair, read through the NemRend set of PellaLorBerElozoEvEntities. Each setter
 * raises ReportPropertyChanging before writing the backing field and ReportPropertyChanged after
 * it, which is how the ObjectContext records the edit; writing the field directly would skip
 * change tracking. SZNEMREND rows point to it through the foreign-key association
 * FK_SZNEMREDNSZERESJUT_NEMRENDSZERESJUT, whose NemRend end is One, so each such row needs a
 * NemRend.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="NemRend")]
	public partial class NemRend : EntityObject
	{
		/// <summary>
		/// Entity key: the ObjectContext rejects changing it on an entity it loaded from the store,
		/// so treat it as read-only after a query.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int NEMRAZ { get => _NEMRAZ; set { ReportPropertyChanging("NEMRAZ"); _NEMRAZ = value; ReportPropertyChanged("NEMRAZ"); } } int _NEMRAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set { ReportPropertyChanging("VAzon"); _VAzon = value; ReportPropertyChanged("VAzon"); } } string _VAzon;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADLAPSOR { get => _ADLAPSOR; set { ReportPropertyChanging("ADLAPSOR"); _ADLAPSOR = value; ReportPropertyChanged("ADLAPSOR"); } } string _ADLAPSOR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NEMRNEV { get => _NEMRNEV; set { ReportPropertyChanging("NEMRNEV"); _NEMRNEV = value; ReportPropertyChanged("NEMRNEV"); } } string _NEMRNEV;
		/// <summary>
		/// EBKOT, NYJKOT and SZOCHOKOT are non-nullable bools, so all three are false on a new
		/// NemRend until they are set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool EBKOT { get => _EBKOT; set { ReportPropertyChanging("EBKOT"); _EBKOT = value; ReportPropertyChanged("EBKOT"); } } bool _EBKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KONV08 { get => _KONV08; set { ReportPropertyChanging("KONV08"); _KONV08 = value; ReportPropertyChanged("KONV08"); } } string _KONV08;
		/// <summary>
		/// Required DateTime; if it is never set it stays at DateTime.MinValue.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NEMRJELL { get => _NEMRJELL; set { ReportPropertyChanging("NEMRJELL"); _NEMRJELL = value; ReportPropertyChanged("NEMRJELL"); } } string _NEMRJELL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool NYJKOT { get => _NYJKOT; set { ReportPropertyChanging("NYJKOT"); _NYJKOT = value; ReportPropertyChanged("NYJKOT"); } } bool _NYJKOT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string OEPKod { get => _OEPKod; set { ReportPropertyChanging("OEPKod"); _OEPKod = value; ReportPropertyChanged("OEPKod"); } } string _OEPKod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool SZOCHOKOT { get => _SZOCHOKOT; set { ReportPropertyChanging("SZOCHOKOT"); _SZOCHOKOT = value; ReportPropertyChanged("SZOCHOKOT"); } } bool _SZOCHOKOT;
	}
}
