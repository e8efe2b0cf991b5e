/*
 * Maps the JOGEltartottKedvezmeny entity, keyed by ID, with a required Honap, a required flag, an
 * optional mode string and an optional decimal value.
 */
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="JOGEltartottKedvezmeny")]
	public partial class JOGEltartottKedvezmeny : EntityObject
	{
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set { ReportPropertyChanging("ID"); _ID = value; ReportPropertyChanged("ID"); } } int _ID;
		/// <summary>
		/// As in JOGEltartott, Honap has no range check here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Honap { get => _Honap; set { ReportPropertyChanging("Honap"); _Honap = value; ReportPropertyChanged("Honap"); } } int _Honap;
		/// <summary>
		/// Non-nullable bool, so a new entity holds false until it is assigned.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool CsaladiKedvJarulekokbol { get => _CsaladiKedvJarulekokbol; set { ReportPropertyChanging("CsaladiKedvJarulekokbol"); _CsaladiKedvJarulekokbol = value; ReportPropertyChanged("CsaladiKedvJarulekokbol"); } } bool _CsaladiKedvJarulekokbol;
		/// <summary>
		/// KedvMegosztasMod and KedvMegosztasErteke are separate columns. The setters do not tie
		/// them together, so either may be null or set while the other is not.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KedvMegosztasMod { get => _KedvMegosztasMod; set { ReportPropertyChanging("KedvMegosztasMod"); _KedvMegosztasMod = value; ReportPropertyChanged("KedvMegosztasMod"); } } string _KedvMegosztasMod;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KedvMegosztasErteke { get => _KedvMegosztasErteke; set { ReportPropertyChanging("KedvMegosztasErteke"); _KedvMegosztasErteke = value; ReportPropertyChanged("KedvMegosztasErteke"); } } decimal? _KedvMegosztasErteke;
	}
}
