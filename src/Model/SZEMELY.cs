/*
 * Entity Framework entity classes for the PellaLorBerModel model, each deriving from EntityObject
 * and mapped by the namespace and name in its EdmEntityType attribute. Every scalar property keeps
 * its value in a private field and sends each write through its class's own S helper. S brackets
 * the assignment with ReportPropertyChanging and ReportPropertyChanged, so the context's change
 * tracking sees both the old and the new value. Navigation properties name a relationship and a
 * target role, and fetch related objects through this.Col for collections or this.Ref for single
 * references. SZEMELY links outward to most of the other classes here.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.CompilerServices;

namespace Ber
{
	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SZEMELY")]
	public partial class SZEMELY : EntityObject
	{
		/// <summary>
		/// EntityKeyProperty=true makes SZEMELYAZ the identity the framework uses to tell SZEMELY
		/// instances apart. It is a non-nullable int, so a new instance reads 0 until assigned.
		/// Entity Framework rejects a change to a key property once a context tracks the entity, so
		/// the key has to be set before the entity is attached.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int SZEMELYAZ { get => _SZEMELYAZ; set => S(ref _SZEMELYAZ, value); } int _SZEMELYAZ;
		/// <summary>
		/// Every mapped scalar property below follows this pattern. The getter returns the private
		/// field as is. The setter passes that field by reference to S, where CallerMemberName
		/// fills in "ADOAZON" at compile time. IsNullable=true lets the model hold null, and this
		/// code never turns a null string into an empty one.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADOAZON { get => _ADOAZON; set => S(ref _ADOAZON, value); } string _ADOAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VEZNEV { get => _VEZNEV; set => S(ref _VEZNEV, value); } string _VEZNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string UTONEV { get => _UTONEV; set => S(ref _UTONEV, value); } string _UTONEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TAJ { get => _TAJ; set => S(ref _TAJ, value); } string _TAJ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TITULUS { get => _TITULUS; set => S(ref _TITULUS, value); } string _TITULUS;
		/// <summary>
		/// A DateTime? stays null until it is assigned. Compare MODDATE further down: it is a plain
		/// DateTime and reads DateTime.MinValue when never set.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? SZULIDO { get => _SZULIDO; set => S(ref _SZULIDO, value); } DateTime? _SZULIDO;
		/// <summary>
		/// Nullable decimal, so null and 0 are separate values. A reader needs HasValue or
		/// GetValueOrDefault rather than treating an unset amount as 0. HozottEKHO below follows
		/// the same rule.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? EKHOMaximum { get => _EKHOMaximum; set => S(ref _EKHOMaximum, value); } decimal? _EKHOMaximum;
		/// <summary>
		/// The HazasT-prefixed members are separate nullable columns spread through the list. The
		/// setters do not require them to be filled together, so any subset of them may be null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HazasTAdoazonosito { get => _HazasTAdoazonosito; set => S(ref _HazasTAdoazonosito, value); } string _HazasTAdoazonosito;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HazasTVezeteknev { get => _HazasTVezeteknev; set => S(ref _HazasTVezeteknev, value); } string _HazasTVezeteknev;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string BANKSZ { get => _BANKSZ; set => S(ref _BANKSZ, value); } string _BANKSZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HazasTUtonev { get => _HazasTUtonev; set => S(ref _HazasTUtonev, value); } string _HazasTUtonev;
		/// <summary>
		/// The L-prefixed strings match the unprefixed address and name columns only in name. Each
		/// has its own field and setter, and writing one never changes its unprefixed partner.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LUTONEV { get => _LUTONEV; set => S(ref _LUTONEV, value); } string _LUTONEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LVEZNEV { get => _LVEZNEV; set => S(ref _LVEZNEV, value); } string _LVEZNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AJTO { get => _AJTO; set => S(ref _AJTO, value); } string _AJTO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMELET { get => _EMELET; set => S(ref _EMELET, value); } string _EMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EPULET { get => _EPULET; set => S(ref _EPULET, value); } string _EPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HAZSZAM { get => _HAZSZAM; set => S(ref _HAZSZAM, value); } string _HAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HELYSEG { get => _HELYSEG; set => S(ref _HELYSEG, value); } string _HELYSEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HazasTTipus { get => _HazasTTipus; set => S(ref _HazasTTipus, value); } string _HazasTTipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IRSZAM { get => _IRSZAM; set => S(ref _IRSZAM, value); } string _IRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTER { get => _KOZTER; set => S(ref _KOZTER, value); } string _KOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTNEV { get => _KOZTNEV; set => S(ref _KOZTNEV, value); } string _KOZTNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPCSO { get => _LEPCSO; set => S(ref _LEPCSO, value); } string _LEPCSO;
		/// <summary>
		/// A bool? has three states: true, false and null, and the model accepts null here. A plain
		/// if (NEME) does not compile, so a caller must compare with true or call
		/// GetValueOrDefault, and that choice decides how null is treated.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? NEME { get => _NEME; set => S(ref _NEME, value); } bool? _NEME;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ALLAMPOLG { get => _ALLAMPOLG; set => S(ref _ALLAMPOLG, value); } string _ALLAMPOLG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SZULHELY { get => _SZULHELY; set => S(ref _SZULHELY, value); } string _SZULHELY;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AUTONEV { get => _AUTONEV; set => S(ref _AUTONEV, value); } string _AUTONEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AVEZNEV { get => _AVEZNEV; set => S(ref _AVEZNEV, value); } string _AVEZNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Azonosito { get => _Azonosito; set => S(ref _Azonosito, value); } string _Azonosito;
		/// <summary>
		/// Non-nullable bool mapped with IsNullable=false. A new instance carries false until it is
		/// set, and unlike the bool? members it cannot hold "no value".
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Diak { get => _Diak; set => S(ref _Diak, value); } bool _Diak;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? NEVVALTDATUM { get => _NEVVALTDATUM; set => S(ref _NEVVALTDATUM, value); } DateTime? _NEVVALTDATUM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NYUGDKOD { get => _NYUGDKOD; set => S(ref _NYUGDKOD, value); } string _NYUGDKOD;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ETITULUS { get => _ETITULUS; set => S(ref _ETITULUS, value); } string _ETITULUS;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EUTONEV { get => _EUTONEV; set => S(ref _EUTONEV, value); } string _EUTONEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EVEZNEV { get => _EVEZNEV; set => S(ref _EVEZNEV, value); } string _EVEZNEV;
		/// <summary>
		/// Like Diak, LEVVAN is a plain bool with IsNullable=false and starts as false.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool LEVVAN { get => _LEVVAN; set => S(ref _LEVVAN, value); } bool _LEVVAN;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? EGTTagallambanBiztositott { get => _EGTTagallambanBiztositott; set => S(ref _EGTTagallambanBiztositott, value); } bool? _EGTTagallambanBiztositott;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMAIL { get => _EMAIL; set => S(ref _EMAIL, value); } string _EMAIL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? HazasTValtozasDatum { get => _HazasTValtozasDatum; set => S(ref _HazasTValtozasDatum, value); } DateTime? _HazasTValtozasDatum;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? HozottEKHO { get => _HozottEKHO; set => S(ref _HozottEKHO, value); } decimal? _HozottEKHO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ISKVEGZ { get => _ISKVEGZ; set => S(ref _ISKVEGZ, value); } string _ISKVEGZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LAJTO { get => _LAJTO; set => S(ref _LAJTO, value); } string _LAJTO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEMELET { get => _LEMELET; set => S(ref _LEMELET, value); } string _LEMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPULET { get => _LEPULET; set => S(ref _LEPULET, value); } string _LEPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LHAZSZAM { get => _LHAZSZAM; set => S(ref _LHAZSZAM, value); } string _LHAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LHELYSEG { get => _LHELYSEG; set => S(ref _LHELYSEG, value); } string _LHELYSEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LIRSZAM { get => _LIRSZAM; set => S(ref _LIRSZAM, value); } string _LIRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LKOZTER { get => _LKOZTER; set => S(ref _LKOZTER, value); } string _LKOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LKOZTNEV { get => _LKOZTNEV; set => S(ref _LKOZTNEV, value); } string _LKOZTNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LLEPCSO { get => _LLEPCSO; set => S(ref _LLEPCSO, value); } string _LLEPCSO;
		/// <summary>
		/// MODDATE and MODNEV are ordinary mapped properties, and nothing in this class fills them
		/// when the entity is saved. Whoever writes the entity sets them; otherwise MODDATE keeps
		/// DateTime.MinValue, since it cannot be null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string NYUGTSZ { get => _NYUGTSZ; set => S(ref _NYUGTSZ, value); } string _NYUGTSZ;
		/// <summary>
		/// The four NyugdijasIdoszak date properties and the bool? NyugdijasIdoszakSzuneteltetes
		/// are each set on their own. No setter here compares one of these dates with another, so
		/// any ordering among them is accepted.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? NyugdijasIdoszakKezdet { get => _NyugdijasIdoszakKezdet; set => S(ref _NyugdijasIdoszakKezdet, value); } DateTime? _NyugdijasIdoszakKezdet;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? NyugdijasIdoszakSzunetKezdet { get => _NyugdijasIdoszakSzunetKezdet; set => S(ref _NyugdijasIdoszakSzunetKezdet, value); } DateTime? _NyugdijasIdoszakSzunetKezdet;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? NyugdijasIdoszakSzunetVeg { get => _NyugdijasIdoszakSzunetVeg; set => S(ref _NyugdijasIdoszakSzunetVeg, value); } DateTime? _NyugdijasIdoszakSzunetVeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public bool? NyugdijasIdoszakSzuneteltetes { get => _NyugdijasIdoszakSzuneteltetes; set => S(ref _NyugdijasIdoszakSzuneteltetes, value); } bool? _NyugdijasIdoszakSzuneteltetes;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? NyugdijasIdoszakVeg { get => _NyugdijasIdoszakVeg; set => S(ref _NyugdijasIdoszakVeg, value); } DateTime? _NyugdijasIdoszakVeg;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TELEFON { get => _TELEFON; set => S(ref _TELEFON, value); } string _TELEFON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VAzon { get => _VAzon; set => S(ref _VAzon, value); } string _VAzon;
		/// <summary>
		/// Nothing here ties this string to Diak. It may be set while Diak is false, or be null
		/// while Diak is true.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string DiakIgazolvanySzama { get => _DiakIgazolvanySzama; set => S(ref _DiakIgazolvanySzama, value); } string _DiakIgazolvanySzama;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string UTCA { get => _UTCA; set => S(ref _UTCA, value); } string _UTCA;
		/// <summary>
		/// S is the only write path for the scalar properties of SZEMELY. ReportPropertyChanging
		/// runs first so the change tracker can record the current value. The field is then
		/// replaced, and ReportPropertyChanged lets the tracker mark the property modified and
		/// raise PropertyChanged. Writing a field directly skips both calls, so the context never
		/// learns of the change. S does not check for equality, so assigning the same value still
		/// reports a change. nev is always the calling property's name, so renaming a property
		/// changes the name reported to the model.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Collection navigation. The attribute gives the model namespace, the relationship name
		/// and the target role. The getter calls this.Col with the same relationship name on every
		/// access, so the string in the attribute and the string in the call must stay identical.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGVISZONY_SZEMELY", "JOGVISZONY")] public EntityCollection<JOGVISZONY> JOGVISZONY => this.Col<JOGVISZONY>("FK_JOGVISZONY_SZEMELY");
		/// <summary>
		/// Single reference. The getter reads Value from what this.Ref returns for
		/// FK_SZEMELY_VALLALAT, and the setter assigns that Value, so each access repeats the
		/// lookup. The relationship string, not the property name, decides which association is
		/// used.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZEMELY_VALLALAT", "VALLAL")] public VALLAL VALLAL { get => this.Ref<VALLAL>("FK_SZEMELY_VALLALAT").Value; set => this.Ref<VALLAL>("FK_SZEMELY_VALLALAT").Value = value; }
		/// <summary>
		/// The property, the role and the element type all share the name SzemelySZJAAdat. Only the
		/// relationship string passed to Col picks the association.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SzemelySZJAAdat")] public EntityCollection<SzemelySZJAAdat> SzemelySZJAAdat => this.Col<SzemelySZJAAdat>("FK_SZEMELYSZJAADAT_SZEMELY");
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_ELTARTOTT_SZEMELY", "ELTARTOTT")] public EntityCollection<ELTARTOTT> ELTARTOTT => this.Col<ELTARTOTT>("FK_ELTARTOTT_SZEMELY");
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_SZJAADATLAPADAT_SZEMELY", "SZJAAdatlapAdat")] public EntityCollection<SZJAAdatlapAdat> SZJAAdatlapAdat => this.Col<SZJAAdatlapAdat>("FK_SZJAADATLAPADAT_SZEMELY");
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ")] public EntityCollection<EMLEKEZ> EMLEKEZ => this.Col<EMLEKEZ>("FK_EMLEKEZTETO_SZEMELY");
		/// <summary>
		/// The relationship name is used exactly as it stands, numeric suffix included. Changing it
		/// here without changing the model's name breaks the navigation.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK__Vegzettseg__0000000000001045", "Vegzettseg")] public EntityCollection<Vegzettseg> Vegzettseg => this.Col<Vegzettseg>("FK__Vegzettseg__0000000000001045");
		/// <summary>
		/// Like the other collection properties, this one has no setter. Members are added or
		/// removed through the returned collection; the collection itself is never replaced.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_CSATOLMANY_SZEMELY", "Csatolmany")] public EntityCollection<Csatolmany> Csatolmany => this.Col<Csatolmany>("FK_CSATOLMANY_SZEMELY");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="ELTARTOTT")]
	public partial class ELTARTOTT : EntityObject
	{
		/// <summary>
		/// ELTARTAZ is this class's key. JOGEltartott keeps its own int named ELTARTAZ next to its
		/// ELTARTOTT reference, and nothing in this code keeps the two in step.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ELTARTAZ { get => _ELTARTAZ; set => S(ref _ELTARTAZ, value); } int _ELTARTAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string JogosultsagJogcim { get => _JogosultsagJogcim; set => S(ref _JogosultsagJogcim, value); } string _JogosultsagJogcim;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ADOAZON { get => _ADOAZON; set => S(ref _ADOAZON, value); } string _ADOAZON;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ELTKOD { get => _ELTKOD; set => S(ref _ELTKOD, value); } string _ELTKOD;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? SZULIDO { get => _SZULIDO; set => S(ref _SZULIDO, value); } DateTime? _SZULIDO;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KNEV { get => _KNEV; set => S(ref _KNEV, value); } string _KNEV;
		/// <summary>
		/// A non-nullable DateTime, so an instance nobody has stamped carries DateTime.MinValue
		/// rather than null.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string SZULHELY { get => _SZULHELY; set => S(ref _SZULHELY, value); } string _SZULHELY;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string VNEV { get => _VNEV; set => S(ref _VNEV, value); } string _VNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string ACSNEV { get => _ACSNEV; set => S(ref _ACSNEV, value); } string _ACSNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AJTO { get => _AJTO; set => S(ref _AJTO, value); } string _AJTO;
		/// <summary>
		/// AUTONEV1 and AUTONEV2 are independent nullable strings. Nothing here requires one to be
		/// set when the other is.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AUTONEV1 { get => _AUTONEV1; set => S(ref _AUTONEV1, value); } string _AUTONEV1;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string AUTONEV2 { get => _AUTONEV2; set => S(ref _AUTONEV2, value); } string _AUTONEV2;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMELET { get => _EMELET; set => S(ref _EMELET, value); } string _EMELET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EPULET { get => _EPULET; set => S(ref _EPULET, value); } string _EPULET;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HAZSZAM { get => _HAZSZAM; set => S(ref _HAZSZAM, value); } string _HAZSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string HELYSEG { get => _HELYSEG; set => S(ref _HELYSEG, value); } string _HELYSEG;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IRSZAM { get => _IRSZAM; set => S(ref _IRSZAM, value); } string _IRSZAM;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTER { get => _KOZTER; set => S(ref _KOZTER, value); } string _KOZTER;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KOZTJEL { get => _KOZTJEL; set => S(ref _KOZTJEL, value); } string _KOZTJEL;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string LEPCSO { get => _LEPCSO; set => S(ref _LEPCSO, value); } string _LEPCSO;
		/// <summary>
		/// TAJ has the same name and type as SZEMELY.TAJ, but it is a separate column on this
		/// entity. No code here copies values between the two.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string TAJ { get => _TAJ; set => S(ref _TAJ, value); } string _TAJ;
		/// <summary>
		/// Same write path as SZEMELY.S. Each class declares its own private copy, so a change to
		/// how changes are reported must be repeated in every class. No other part of a partial
		/// class may declare an S with this signature.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Collection end of FK_JOGEltartott_ELTARTOTT. JOGEltartott.ELTARTOTT names the same
		/// relationship as its reference end, so the two properties are views of one association.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGEltartott_ELTARTOTT", "JOGEltartott")] public EntityCollection<JOGEltartott> JOGEltartott => this.Col<JOGEltartott>("FK_JOGEltartott_ELTARTOTT");
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="JOGEltartott")]
	public partial class JOGEltartott : EntityObject
	{
		/// <summary>
		/// ID is the key. Honap, ELTARTAZ and JOGAZON are non-nullable ints that read 0 until set,
		/// and that 0 cannot be told apart from an explicit zero.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Tipus { get => _Tipus; set => S(ref _Tipus, value); } string _Tipus;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Honap { get => _Honap; set => S(ref _Honap, value); } int _Honap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// ELTARTAZ is written on its own. Assigning it does not change the ELTARTOTT reference
		/// below, and setting the reference does not change this int anywhere in this code.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int ELTARTAZ { get => _ELTARTAZ; set => S(ref _ELTARTAZ, value); } int _ELTARTAZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int JOGAZON { get => _JOGAZON; set => S(ref _JOGAZON, value); } int _JOGAZON;
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
		/// <summary>
		/// Reference end of the relationship whose collection end is ELTARTOTT.JOGEltartott. Both
		/// accessors call this.Ref with that relationship name and read or write its Value.
		/// </summary>
		[EdmRelationshipNavigationProperty("PellaLorBerModel", "FK_JOGEltartott_ELTARTOTT", "ELTARTOTT")] public ELTARTOTT ELTARTOTT { get => this.Ref<ELTARTOTT>("FK_JOGEltartott_ELTARTOTT").Value; set => this.Ref<ELTARTOTT>("FK_JOGEltartott_ELTARTOTT").Value = value; }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="JOGEltartottKedvezmeny")]
	public partial class JOGEltartottKedvezmeny : EntityObject
	{
		/// <summary>
		/// JOGEltartottKedvezmeny declares no navigation property. Its key and scalar values are
		/// all it exposes.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string KedvMegosztasMod { get => _KedvMegosztasMod; set => S(ref _KedvMegosztasMod, value); } string _KedvMegosztasMod;
		/// <summary>
		/// CsaladiKedvJarulekokbol is non-nullable and starts false. KedvMegosztasMod and
		/// KedvMegosztasErteke are nullable and independent, so either may be set without the
		/// other.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool CsaladiKedvJarulekokbol { get => _CsaladiKedvJarulekokbol; set => S(ref _CsaladiKedvJarulekokbol, value); } bool _CsaladiKedvJarulekokbol;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? KedvMegosztasErteke { get => _KedvMegosztasErteke; set => S(ref _KedvMegosztasErteke, value); } decimal? _KedvMegosztasErteke;
		/// <summary>
		/// Honap is a non-nullable int with no range check in its setter, so any int, including 0
		/// and negative values, is accepted.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public int Honap { get => _Honap; set => S(ref _Honap, value); } int _Honap;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		/// <summary>
		/// Private write helper for this class. The order is the one in SZEMELY.S: report changing,
		/// assign, report changed.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="EMLEKEZ")]
	public partial class EMLEKEZ : EntityObject
	{
		/// <summary>
		/// AKTIV and Visszaallitando are non-nullable bools and start false. EMLEKD is nullable, so
		/// an instance can exist with no date at all.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool AKTIV { get => _AKTIV; set => S(ref _AKTIV, value); } bool _AKTIV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public DateTime? EMLEKD { get => _EMLEKD; set => S(ref _EMLEKD, value); } DateTime? _EMLEKD;
		/// <summary>
		/// EMLEKSZ is a nullable string with no length check here. Any limit comes only from the
		/// mapping.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string EMLEKSZ { get => _EMLEKSZ; set => S(ref _EMLEKSZ, value); } string _EMLEKSZ;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public bool Visszaallitando { get => _Visszaallitando; set => S(ref _Visszaallitando, value); } bool _Visszaallitando;
		/// <summary>
		/// The ID setter and every other setter in EMLEKEZ depend on this helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="Vegzettseg")]
	public partial class Vegzettseg : EntityObject
	{
		/// <summary>
		/// SZEMELY reaches Vegzettseg through a collection, but this class declares no property
		/// pointing back. From an instance here, the owning SZEMELY is not reachable through a
		/// property.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string IntezmenyNev { get => _IntezmenyNev; set => S(ref _IntezmenyNev, value); } string _IntezmenyNev;
		/// <summary>
		/// The MODDATE and MODNEV pair behaves as in the other classes: non-nullable date, nullable
		/// name, neither filled automatically.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)] public DateTime MODDATE { get => _MODDATE; set => S(ref _MODDATE, value); } DateTime _MODDATE;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string MODNEV { get => _MODNEV; set => S(ref _MODNEV, value); } string _MODNEV;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Megnevezes { get => _Megnevezes; set => S(ref _Megnevezes, value); } string _Megnevezes;
		/// <summary>
		/// OkiratSzam is stored as a string, so leading zeros and letters are kept exactly as
		/// written.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string OkiratSzam { get => _OkiratSzam; set => S(ref _OkiratSzam, value); } string _OkiratSzam;
		/// <summary>
		/// The scalar setters of Vegzettseg all call this helper.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="Csatolmany")]
	public partial class Csatolmany : EntityObject
	{
		/// <summary>
		/// Only the key and a nullable file name are mapped. There is no navigation back to
		/// SZEMELY, even though SZEMELY.Csatolmany lists these objects.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string FILENEV { get => _FILENEV; set => S(ref _FILENEV, value); } string _FILENEV;
		/// <summary>
		/// Write helper for Csatolmany's two properties.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}

	[EdmEntityType(NamespaceName="PellaLorBerModel", Name="SZJAAdatlapAdat")]
	public partial class SZJAAdatlapAdat : EntityObject
	{
		/// <summary>
		/// SZJAAdatlapAdat is reached from SZEMELY through FK_SZJAADATLAPADAT_SZEMELY and declares
		/// no reference back.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)] public int ID { get => _ID; set => S(ref _ID, value); } int _ID;
		/// <summary>
		/// SzamErtek, StringErtek and Cimke are all nullable, and nothing links them to one
		/// another. A row may carry a number, a string, both or neither.
		/// </summary>
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public decimal? SzamErtek { get => _SzamErtek; set => S(ref _SzamErtek, value); } decimal? _SzamErtek;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string StringErtek { get => _StringErtek; set => S(ref _StringErtek, value); } string _StringErtek;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)] public string Cimke { get => _Cimke; set => S(ref _Cimke, value); } string _Cimke;
		/// <summary>
		/// Private helper shared by this class's setters.
		/// </summary>
		void S<T>(ref T mezo, T ertek, [CallerMemberName] string nev = null) { ReportPropertyChanging(nev); mezo = ertek; ReportPropertyChanged(nev); }
	}
}
