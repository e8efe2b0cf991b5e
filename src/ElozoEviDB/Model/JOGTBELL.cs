/*
 * Maps the JOGTBELL entity, keyed by ID. It has required ELLAZON, JOGTBELLAZ and JOGAZON integers,
 * an optional ELTARTAZ, an optional ELLATAS decimal and optional modification data.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="JOGTBELL")]
	public partial class JOGTBELL : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int ELLAZON { get => _ELLAZON; set { ReportPropertyChanging("ELLAZON"); _ELLAZON = value; ReportPropertyChanged("ELLAZON"); } } int _ELLAZON;
		/// <summary>
		/// Nullable int, while the same-named column in ELTARTOTT is its non-nullable key. No
		/// navigation links the two in this class.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public int? ELTARTAZ { get => _ELTARTAZ; set { ReportPropertyChanging("ELTARTAZ"); _ELTARTAZ = value; ReportPropertyChanged("ELTARTAZ"); } } int? _ELTARTAZ;
		/// <summary>
		/// JOGTBELLAZ is an ordinary column, not the entity key; ID is the key. As far as this
		/// class is concerned, two rows may carry the same JOGTBELLAZ.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int JOGTBELLAZ { get => _JOGTBELLAZ; set { ReportPropertyChanging("JOGTBELLAZ"); _JOGTBELLAZ = value; ReportPropertyChanged("JOGTBELLAZ"); } } int _JOGTBELLAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int JOGAZON { get => _JOGAZON; set { ReportPropertyChanging("JOGAZON"); _JOGAZON = value; ReportPropertyChanged("JOGAZON"); } } int _JOGAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? ELLATAS { get => _ELLATAS; set { ReportPropertyChanging("ELLATAS"); _ELLATAS = value; ReportPropertyChanged("ELLATAS"); } } decimal? _ELLATAS;
		/// <summary>
		/// Unlike the other entities here, MODDATE is nullable in this one, so readers must handle
		/// a missing value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime? _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
