/*
 * Maps the JOGLEVON entity, keyed by JOGLEVAZ, as a change-tracked EntityObject. It has many
 * optional decimal and string columns, required LEVAZON, Sorrend and MODDATE values, and a
 * single-valued Levonas reference through FK_JOGLEVON_LEVONAS. Each scalar setter calls
 * ReportPropertyChanging before the field write and ReportPropertyChanged after it. The context
 * takes its copy of the old value during the first call, so the field must never be written before
 * that call.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="JOGLEVON")]
	public partial class JOGLEVON : EntityObject
	{
		/// <summary>
		/// JOGLEVAZ, not ID, is the entity key here. Once the entity is tracked in a state other
		/// than Added, a change to this key is rejected.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int JOGLEVAZ { get => _JOGLEVAZ; set { ReportPropertyChanging("JOGLEVAZ"); _JOGLEVAZ = value; ReportPropertyChanged("JOGLEVAZ"); } } int _JOGLEVAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int LEVAZON { get => _LEVAZON; set { ReportPropertyChanging("LEVAZON"); _LEVAZON = value; ReportPropertyChanged("LEVAZON"); } } int _LEVAZON;
		/// <summary>
		/// LEVFT, LEVTILTMER, LEVMAX, LEVSZAZ, LEVSZMIN and SZAZMAX are all nullable decimals. This
		/// class applies no limit or relation between them, such as one value not exceeding
		/// another.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVFT { get => _LEVFT; set { ReportPropertyChanging("LEVFT"); _LEVFT = value; ReportPropertyChanged("LEVFT"); } } decimal? _LEVFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVTILTMER { get => _LEVTILTMER; set { ReportPropertyChanging("LEVTILTMER"); _LEVTILTMER = value; ReportPropertyChanged("LEVTILTMER"); } } decimal? _LEVTILTMER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVKOZL { get => _LEVKOZL; set { ReportPropertyChanging("LEVKOZL"); _LEVKOZL = value; ReportPropertyChanged("LEVKOZL"); } } string _LEVKOZL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVHAT { get => _LEVHAT; set { ReportPropertyChanging("LEVHAT"); _LEVHAT = value; ReportPropertyChanged("LEVHAT"); } } string _LEVHAT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVMAX { get => _LEVMAX; set { ReportPropertyChanging("LEVMAX"); _LEVMAX = value; ReportPropertyChanged("LEVMAX"); } } decimal? _LEVMAX;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVKEDV { get => _LEVKEDV; set { ReportPropertyChanging("LEVKEDV"); _LEVKEDV = value; ReportPropertyChanged("LEVKEDV"); } } string _LEVKEDV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVKCIM { get => _LEVKCIM; set { ReportPropertyChanging("LEVKCIM"); _LEVKCIM = value; ReportPropertyChanged("LEVKCIM"); } } string _LEVKCIM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVBANK { get => _LEVBANK; set { ReportPropertyChanging("LEVBANK"); _LEVBANK = value; ReportPropertyChanged("LEVBANK"); } } string _LEVBANK;
		/// <summary>
		/// MODDATE is required and MODNEV optional, and neither setter updates the other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVSZAZ { get => _LEVSZAZ; set { ReportPropertyChanging("LEVSZAZ"); _LEVSZAZ = value; ReportPropertyChanged("LEVSZAZ"); } } decimal? _LEVSZAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? LEVSZMIN { get => _LEVSZMIN; set { ReportPropertyChanging("LEVSZMIN"); _LEVSZMIN = value; ReportPropertyChanged("LEVSZMIN"); } } decimal? _LEVSZMIN;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JutalekJogosult { get => _JutalekJogosult; set { ReportPropertyChanging("JutalekJogosult"); _JutalekJogosult = value; ReportPropertyChanged("JutalekJogosult"); } } string _JutalekJogosult;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SZAZMAX { get => _SZAZMAX; set { ReportPropertyChanging("SZAZMAX"); _SZAZMAX = value; ReportPropertyChanged("SZAZMAX"); } } decimal? _SZAZMAX;
		/// <summary>
		/// Sorrend is a required int with no uniqueness or range check here. An unset entity holds
		/// 0, so several new rows left unset share the same value.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Sorrend { get => _Sorrend; set { ReportPropertyChanging("Sorrend"); _Sorrend = value; ReportPropertyChanged("Sorrend"); } } int _Sorrend;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JutalekJogosultBankszamlaszam { get => _JutalekJogosultBankszamlaszam; set { ReportPropertyChanging("JutalekJogosultBankszamlaszam"); _JutalekJogosultBankszamlaszam = value; ReportPropertyChanged("JutalekJogosultBankszamlaszam"); } } string _JutalekJogosultBankszamlaszam;
		/// <summary>
		/// LEVMAXFT is typed as string while LEVMAX beside it is a decimal. It is therefore stored
		/// as text and is never parsed or compared numerically by this class.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEVMAXFT { get => _LEVMAXFT; set { ReportPropertyChanging("LEVMAXFT"); _LEVMAXFT = value; ReportPropertyChanged("LEVMAXFT"); } } string _LEVMAXFT;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Megjegyzes { get => _Megjegyzes; set { ReportPropertyChanging("Megjegyzes"); _Megjegyzes = value; ReportPropertyChanged("Megjegyzes"); } } string _Megjegyzes;
		/// <summary>
		/// Single-valued navigation: the getter reads and the setter writes the Value of the
		/// EntityReference fetched by relationship name, which must match FK_JOGLEVON_LEVONAS in
		/// the attribute. Assigning null removes the relationship; it does not delete the Levonas
		/// entity.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_JOGLEVON_LEVONAS", "Levonas")] public Levonas Levonas { get => this.Ref<Levonas>("FK_JOGLEVON_LEVONAS").Value; set => this.Ref<Levonas>("FK_JOGLEVON_LEVONAS").Value = value; }
	}
}
