/*
 * Entity of the previous-year model keyed by ELLAZON, with text codes, a name, one required flag
 * and a MODDATE/MODNEV pair, read through the TBELLATAS set of the context. It declares no
 * navigation properties and no association names it, so it is read as a flat row. As in the other
 * entities, each setter reports the change to the ObjectContext before and after writing its
 * backing field.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="TBELLATAS")]
	public partial class TBELLATAS : EntityObject
	{
		/// <summary>
		/// Entity key: within one context, the ObjectContext maps each ELLAZON to a single tracked
		/// object, so two loaded rows never share this value there.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ELLAZON { get => _ELLAZON; set { ReportPropertyChanging("ELLAZON"); _ELLAZON = value; ReportPropertyChanged("ELLAZON"); } } int _ELLAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BEVKOD { get => _BEVKOD; set { ReportPropertyChanging("BEVKOD"); _BEVKOD = value; ReportPropertyChanged("BEVKOD"); } } string _BEVKOD;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TAVOKAZON { get => _TAVOKAZON; set { ReportPropertyChanging("TAVOKAZON"); _TAVOKAZON = value; ReportPropertyChanged("TAVOKAZON"); } } string _TAVOKAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ELLNEV { get => _ELLNEV; set { ReportPropertyChanging("ELLNEV"); _ELLNEV = value; ReportPropertyChanged("ELLNEV"); } } string _ELLNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EBJHSOR { get => _EBJHSOR; set { ReportPropertyChanging("EBJHSOR"); _EBJHSOR = value; ReportPropertyChanged("EBJHSOR"); } } string _EBJHSOR;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ELLADO { get => _ELLADO; set { ReportPropertyChanging("ELLADO"); _ELLADO = value; ReportPropertyChanged("ELLADO"); } } string _ELLADO;
		/// <summary>
		/// ELLNYJ is the only required flag here and is false on a new row.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool ELLNYJ { get => _ELLNYJ; set { ReportPropertyChanging("ELLNYJ"); _ELLNYJ = value; ReportPropertyChanged("ELLNYJ"); } } bool _ELLNYJ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TAPPJELL { get => _TAPPJELL; set { ReportPropertyChanging("TAPPJELL"); _TAPPJELL = value; ReportPropertyChanged("TAPPJELL"); } } string _TAPPJELL;
		/// <summary>
		/// Required DateTime; on a new entity left unset it carries DateTime.MinValue into the
		/// insert.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
	}
}
