/*
 * Holds one ELTARTOTT entity of the PellaLorBerElozoEvModel model as a change-tracked EntityObject
 * keyed by ELTARTAZ. Every setter calls ReportPropertyChanging, writes the backing field, then
 * calls ReportPropertyChanged. The context takes its copy of the old value in the first call, so
 * the write must stay between the two calls. Only ELTARTAZ and MODDATE are non-nullable, and every
 * other scalar accepts null. The entity also exposes its JOGEltartott rows through the
 * FK_JOGEltartott_ELTARTOTT relationship.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Ber.ElozoEviDB
{
	[EdmEntityType(NamespaceName="PellaLorBerElozoEvModel", Name="ELTARTOTT")]
	public partial class ELTARTOTT : EntityObject
	{
		/// <summary>
		/// Entity key: Entity Framework builds the EntityKey from this value. Once the object is
		/// tracked in a state other than Added, a change to it is rejected in
		/// ReportPropertyChanging instead of being written. An unset key is 0.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ELTARTAZ { get => _ELTARTAZ; set { ReportPropertyChanging("ELTARTAZ"); _ELTARTAZ = value; ReportPropertyChanged("ELTARTAZ"); } } int _ELTARTAZ;
		/// <summary>
		/// The setters never compare against the current value, so assigning the same string again
		/// still raises both change reports.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VNEV { get => _VNEV; set { ReportPropertyChanging("VNEV"); _VNEV = value; ReportPropertyChanged("VNEV"); } } string _VNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KNEV { get => _KNEV; set { ReportPropertyChanging("KNEV"); _KNEV = value; ReportPropertyChanged("KNEV"); } } string _KNEV;
		/// <summary>
		/// Free text; nothing in this class limits it to a fixed set of values.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JogosultsagJogcim { get => _JogosultsagJogcim; set { ReportPropertyChanging("JogosultsagJogcim"); _JogosultsagJogcim = value; ReportPropertyChanged("JogosultsagJogcim"); } } string _JogosultsagJogcim;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADOAZON { get => _ADOAZON; set { ReportPropertyChanging("ADOAZON"); _ADOAZON = value; ReportPropertyChanged("ADOAZON"); } } string _ADOAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ELTKOD { get => _ELTKOD; set { ReportPropertyChanging("ELTKOD"); _ELTKOD = value; ReportPropertyChanged("ELTKOD"); } } string _ELTKOD;
		/// <summary>
		/// Unlike MODDATE, this date may be null, so readers must check HasValue first, because
		/// Value throws InvalidOperationException when it is empty.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? SZULIDO { get => _SZULIDO; set { ReportPropertyChanging("SZULIDO"); _SZULIDO = value; ReportPropertyChanged("SZULIDO"); } } DateTime? _SZULIDO;
		/// <summary>
		/// Non-nullable, so a new entity that never assigns it holds DateTime.MinValue, and that is
		/// the value the entity carries when saved.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set { ReportPropertyChanging("MODDATE"); _MODDATE = value; ReportPropertyChanged("MODDATE"); } } DateTime _MODDATE;
		/// <summary>
		/// MODDATE and MODNEV are written independently: neither setter touches the other, so a
		/// caller that records a change must set both.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set { ReportPropertyChanging("MODNEV"); _MODNEV = value; ReportPropertyChanged("MODNEV"); } } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SZULHELY { get => _SZULHELY; set { ReportPropertyChanging("SZULHELY"); _SZULHELY = value; ReportPropertyChanged("SZULHELY"); } } string _SZULHELY;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ACSNEV { get => _ACSNEV; set { ReportPropertyChanging("ACSNEV"); _ACSNEV = value; ReportPropertyChanged("ACSNEV"); } } string _ACSNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AJTO { get => _AJTO; set { ReportPropertyChanging("AJTO"); _AJTO = value; ReportPropertyChanged("AJTO"); } } string _AJTO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AUTONEV1 { get => _AUTONEV1; set { ReportPropertyChanging("AUTONEV1"); _AUTONEV1 = value; ReportPropertyChanged("AUTONEV1"); } } string _AUTONEV1;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AUTONEV2 { get => _AUTONEV2; set { ReportPropertyChanging("AUTONEV2"); _AUTONEV2 = value; ReportPropertyChanged("AUTONEV2"); } } string _AUTONEV2;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMELET { get => _EMELET; set { ReportPropertyChanging("EMELET"); _EMELET = value; ReportPropertyChanged("EMELET"); } } string _EMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EPULET { get => _EPULET; set { ReportPropertyChanging("EPULET"); _EPULET = value; ReportPropertyChanged("EPULET"); } } string _EPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HAZSZAM { get => _HAZSZAM; set { ReportPropertyChanging("HAZSZAM"); _HAZSZAM = value; ReportPropertyChanged("HAZSZAM"); } } string _HAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HELYSEG { get => _HELYSEG; set { ReportPropertyChanging("HELYSEG"); _HELYSEG = value; ReportPropertyChanged("HELYSEG"); } } string _HELYSEG;
		/// <summary>
		/// Typed as string, so the value is kept exactly as given, including leading zeros or
		/// non-digit characters, and is never parsed here.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IRSZAM { get => _IRSZAM; set { ReportPropertyChanging("IRSZAM"); _IRSZAM = value; ReportPropertyChanged("IRSZAM"); } } string _IRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTER { get => _KOZTER; set { ReportPropertyChanging("KOZTER"); _KOZTER = value; ReportPropertyChanged("KOZTER"); } } string _KOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTJEL { get => _KOZTJEL; set { ReportPropertyChanging("KOZTJEL"); _KOZTJEL = value; ReportPropertyChanged("KOZTJEL"); } } string _KOZTJEL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPCSO { get => _LEPCSO; set { ReportPropertyChanging("LEPCSO"); _LEPCSO = value; ReportPropertyChanged("LEPCSO"); } } string _LEPCSO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TAJ { get => _TAJ; set { ReportPropertyChanging("TAJ"); _TAJ = value; ReportPropertyChanged("TAJ"); } } string _TAJ;
		/// <summary>
		/// Navigation to the JOGEltartott end of FK_JOGEltartott_ELTARTOTT. The string passed to
		/// Col must match the relationship name in the attribute, so renaming one without the other
		/// breaks the lookup. There is no setter: rows are added or removed through the returned
		/// collection.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerElozoEvModel", "FK_JOGEltartott_ELTARTOTT", "JOGEltartott")] public EntityCollection<JOGEltartott> JOGEltartott => this.Col<JOGEltartott>("FK_JOGEltartott_ELTARTOTT");
	}
}
