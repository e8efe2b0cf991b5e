/*
 * Exposes the scalar columns of the SZAMFEJT entity as properties of an Entity Framework
 * EntityObject, so an ObjectContext can track their changes and they can be serialized. Every
 * property follows one pattern: the getter returns a private backing field, and the setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged. That order lets an attached context note the old value before it is
 * overwritten, then mark the property modified and raise PropertyChanged. The IsNullable flag in
 * each mapping attribute matches the CLR type: Nullable<T> where it is true, and the same flag
 * passed to SetValidValue for strings.
 */
namespace Ber {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject {

        #region Primitive Properties

        /// <summary>
        /// Every EdmScalarProperty attribute in this class sets EntityKeyProperty=false, so none of
        /// these properties is part of the entity key. IsNullable=false marks this decimal as
        /// required in the conceptual model. DataMember includes it whenever the entity is
        /// serialized with the DataContractSerializer.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_BTappenzSZJAEloleg
        {
            // The getter returns the backing field as it is, with no conversion or loading.
            // Reading a property therefore never notifies the change tracker or raises an event.
            get
            {
                return _TBEllatas_BTappenzSZJAEloleg;
            }
            set
            {
                // ReportPropertyChanging runs before the field is overwritten. When the entity is
                // attached to an ObjectContext, this is the point where the tracker can still see
                // the old value and record it as the original. It also raises PropertyChanging for
                // any listeners.
                this.ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                // For a decimal, SetValidValue returns its argument unchanged; for example,
                // 1500.25m is stored as 1500.25m. No rounding or range check happens at this step.
                _TBEllatas_BTappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged comes after the assignment, marks the property modified
                // for the next save and raises PropertyChanged. Listeners that read the property
                // in response see the new value, which they would not if this call came before the
                // assignment.
                this.ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
            }
        }

        /// <summary>
        /// This required decimal is mapped the same way as the one above. Because its type is a
        /// plain decimal, it holds 0m until it is assigned or loaded, and a missing value cannot be
        /// represented.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_GYEDSZJAEloleg
        {
            get
            {
                return _TBEllatas_GYEDSZJAEloleg;
            }
            set
            {
                // The string passed to both report calls must match the property name exactly,
                // because the change tracker and PropertyChanged subscribers identify the member
                // by that text. Renaming the property means renaming the literal in both calls as
                // well.
                this.ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                _TBEllatas_GYEDSZJAEloleg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
            }
        }

        /// <summary>
        /// This required decimal accepts any decimal value, including negatives, because the setter
        /// performs no bounds check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TBEllatas_GYEDNyugdijjarulekOsszeg
        {
            get
            {
                return _TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            set
            {
                // The setter does not compare the new value with the current one, so it reports a
                // change and raises both events even when the same value is assigned again.
                this.ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                _TBEllatas_GYEDNyugdijjarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal CsaladiKedvSZJAIgenybeNemVett
        {
            get
            {
                return _CsaladiKedvSZJAIgenybeNemVett;
            }
            set
            {
                this.ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                _CsaladiKedvSZJAIgenybeNemVett = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
            }
        }

        /// <summary>
        /// This is the first nullable decimal in the class. IsNullable=true together with
        /// Nullable&lt;decimal&gt; lets the column hold NULL, and assigning null stores null rather
        /// than 0m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> BetegSzabadsagOra
        {
            get
            {
                // Callers doing arithmetic on this value must handle null. With C# lifted
                // operators, null + 2m yields null, while GetValueOrDefault() turns null into 0m.
                return _BetegSzabadsagOra;
            }
            set
            {
                this.ReportPropertyChanging("BetegSzabadsagOra");
                _BetegSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BetegSzabadsagOra");
            }
        }

        /// <summary>
        /// This nullable decimal follows the same pattern. Null and 0m remain distinct values, so
        /// code that tests for an unset value must compare against null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziBetegSzabadsagOra
        {
            get
            {
                return _KeziBetegSzabadsagOra;
            }
            set
            {
                this.ReportPropertyChanging("KeziBetegSzabadsagOra");
                _KeziBetegSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziBetegSzabadsagOra");
            }
        }

        /// <summary>
        /// This is the only Nullable&lt;int&gt; property here. Null and 0 are different states, and
        /// reading .Value without checking HasValue throws InvalidOperationException when the value
        /// is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BerelolegLevonasAzonosito
        {
            get
            {
                return _BerelolegLevonasAzonosito;
            }
            set
            {
                this.ReportPropertyChanging("BerelolegLevonasAzonosito");
                _BerelolegLevonasAzonosito = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BerelolegLevonasAzonosito");
            }
        }

        /// <summary>
        /// This decimal is required, so unlike its nullable neighbours it cannot express a missing
        /// value. A number such as 0m is what the entity holds before assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemFizTavNapokAmiMunkanapSzemelyesNaptarban
        {
            get
            {
                return _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
            }
            set
            {
                this.ReportPropertyChanging("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
                _NemFizTavNapokAmiMunkanapSzemelyesNaptarban = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
            }
        }

        /// <summary>
        /// This is a nullable decimal. SetValidValue passes a Nullable&lt;decimal&gt; through
        /// unchanged, null included.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FelmentesiIdoreEsoUnnepnapokOraberesnek
        {
            get
            {
                return _FelmentesiIdoreEsoUnnepnapokOraberesnek;
            }
            set
            {
                this.ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapokOraberesnek");
                _FelmentesiIdoreEsoUnnepnapokOraberesnek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapokOraberesnek");
            }
        }

        /// <summary>
        /// This is the first required bool. It has exactly two states and is false until assigned,
        /// so a false value cannot be told apart from one that was never set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool JarHazasKedvezmeny
        {
            get
            {
                return _JarHazasKedvezmeny;
            }
            set
            {
                // For a bool, SetValidValue is a pass-through, so true and false are stored
                // exactly as given.
                this.ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("JarHazasKedvezmeny");
            }
        }

        /// <summary>
        /// For a Nullable&lt;DateTime&gt;, SetValidValue returns the value unchanged, keeping its
        /// Kind and time of day. No time zone conversion or truncation to a date happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> HazasKedvKezdete
        {
            get
            {
                return _HazasKedvKezdete;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvKezdete");
            }
        }

        /// <summary>
        /// This property and HazasKedvKezdete are set independently, and neither setter checks the
        /// order of the two. An end one day before the start is therefore accepted by both.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> HazasKedvVege
        {
            get
            {
                return _HazasKedvVege;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvVege");
            }
        }

        /// <summary>
        /// This is a required decimal. No setter in this class relates it to HazasKedvezmenyErteke
        /// or any other property, so no relationship between them is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvMaxOsszeg
        {
            get
            {
                return _HazasKedvMaxOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvMaxOsszeg");
            }
        }

        /// <summary>
        /// This required bool is false until assigned, like JarHazasKedvezmeny.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FEOR9VEletkoerAlapjanTiltas
        {
            get
            {
                return _FEOR9VEletkoerAlapjanTiltas;
            }
            set
            {
                this.ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; gives three states. A test such as value == true treats null as
        /// false, while value != false treats null as true, so the comparison decides how an unset
        /// value behaves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FelhalmozottCsaladiEsHazasKedvIgenybeveszi
        {
            get
            {
                return _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
            }
            set
            {
                this.ReportPropertyChanging("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                _FelhalmozottCsaladiEsHazasKedvIgenybeveszi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvezmenyErteke
        {
            get
            {
                return _HazasKedvezmenyErteke;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvezmenyErteke");
                _HazasKedvezmenyErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvezmenyErteke");
            }
        }

        /// <summary>
        /// This property and the next three are separate required decimals. Setting one never
        /// updates another, so values that must agree have to be kept in step by whatever code
        /// assigns them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelhasnzaltHazasKedv
        {
            get
            {
                return _ElozoekbolFelhasnzaltHazasKedv;
            }
            set
            {
                // The literal matches the property name as it is spelled, and must keep matching
                // it for the notifications to name this member.
                this.ReportPropertyChanging("ElozoekbolFelhasnzaltHazasKedv");
                _ElozoekbolFelhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelhasnzaltHazasKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozoekbolFelNEMhasnzaltHazasKedv
        {
            get
            {
                return _ElozoekbolFelNEMhasnzaltHazasKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozoekbolFelNEMhasnzaltHazasKedv");
                _ElozoekbolFelNEMhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozoekbolFelNEMhasnzaltHazasKedv");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal HazasKedvIgenybeNemVettErteke
        {
            get
            {
                return _HazasKedvIgenybeNemVettErteke;
            }
            set
            {
                this.ReportPropertyChanging("HazasKedvIgenybeNemVettErteke");
                _HazasKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HazasKedvIgenybeNemVettErteke");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettHazasKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettHazasKedv;
            }
            set
            {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettHazasKedv");
                _ElozolegIgenybeNemVettHazasKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettHazasKedv");
            }
        }

        /// <summary>
        /// This is the first string property. IsNullable=true in the attribute matches the true
        /// flag passed to SetValidValue below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EgyszKotelezoenFizBer
        {
            get
            {
                return _EgyszKotelezoenFizBer;
            }
            set
            {
                this.ReportPropertyChanging("EgyszKotelezoenFizBer");
                // With the flag set to true, SetValidValue accepts null and stores it. Any other
                // string is kept as given, with no trimming or length check at this step.
                _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EgyszKotelezoenFizBer");
            }
        }

        /// <summary>
        /// This Nullable&lt;bool&gt; can hold null, true or false, just like
        /// FelhalmozottCsaladiEsHazasKedvIgenybeveszi.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NincsSzochoEsEgyeniJarulek
        {
            get
            {
                return _NincsSzochoEsEgyeniJarulek;
            }
            set
            {
                this.ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
            }
        }

        /// <summary>
        /// This is a nullable decimal. A fractional value such as 7.5m is stored exactly, because
        /// decimal keeps base-ten digits without binary rounding.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ValosMunkarendSzerintiOrak
        {
            get
            {
                return _ValosMunkarendSzerintiOrak;
            }
            set
            {
                this.ReportPropertyChanging("ValosMunkarendSzerintiOrak");
                _ValosMunkarendSzerintiOrak = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ValosMunkarendSzerintiOrak");
            }
        }

        /// <summary>
        /// This is a required string. IsNullable=false in the attribute matches the false flag
        /// passed to SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MinimumJarulekAlapTagSzocho
        {
            get
            {
                return _MinimumJarulekAlapTagSzocho;
            }
            set
            {
                this.ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                // With the flag set to false, SetValidValue throws a ConstraintException for null.
                // ReportPropertyChanging has already run by then, the field keeps its previous
                // value, and ReportPropertyChanged is never reached.
                _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
            }
        }

        /// <summary>
        /// This nullable string uses the same true flag as EgyszKotelezoenFizBer, so null is stored
        /// as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZJALenemvonhatoKod
        {
            get
            {
                return _SZJALenemvonhatoKod;
            }
            set
            {
                this.ReportPropertyChanging("SZJALenemvonhatoKod");
                _SZJALenemvonhatoKod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SZJALenemvonhatoKod");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakmunkasTanuloAdomentesOsszegSZJAKezi
        {
            get
            {
                return _SzakmunkasTanuloAdomentesOsszegSZJAKezi;
            }
            set
            {
                this.ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                _SzakmunkasTanuloAdomentesOsszegSZJAKezi = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
            }
        }

        /// <summary>
        /// This is a required string whose setter throws on null, just like
        /// MinimumJarulekAlapTagSzocho. Callers copying values from nullable sources must supply a
        /// non-null string before assigning.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GyorsVAzon
        {
            get
            {
                return _GyorsVAzon;
            }
            set
            {
                this.ReportPropertyChanging("GyorsVAzon");
                // The check covers only null; any non-null string, of any length, passes through
                // unchanged.
                _GyorsVAzon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("GyorsVAzon");
            }
        }

        /// <summary>
        /// This is a nullable decimal. Null means no value is stored, which is distinct from 0m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakmKiesoMunkanapSzama
        {
            get
            {
                return _SzakmKiesoMunkanapSzama;
            }
            set
            {
                this.ReportPropertyChanging("SzakmKiesoMunkanapSzama");
                _SzakmKiesoMunkanapSzama = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakmKiesoMunkanapSzama");
            }
        }

        /// <summary>
        /// This is a Nullable&lt;bool&gt;. Reading it as a flag requires deciding how null counts;
        /// GetValueOrDefault() turns null into false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KozutiArufuvarozo
        {
            get
            {
                return _KozutiArufuvarozo;
            }
            set
            {
                this.ReportPropertyChanging("KozutiArufuvarozo");
                _KozutiArufuvarozo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KozutiArufuvarozo");
            }
        }

        /// <summary>
        /// This is a Nullable&lt;bool&gt; with the same three states as the properties around it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KozfoglMunkszunDijazas
        {
            get
            {
                return _KozfoglMunkszunDijazas;
            }
            set
            {
                this.ReportPropertyChanging("KozfoglMunkszunDijazas");
                _KozfoglMunkszunDijazas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KozfoglMunkszunDijazas");
            }
        }

        /// <summary>
        /// This is a nullable DateTime. It is stored without conversion, and null means no value is
        /// set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> EmailbanElkuldveDatum
        {
            get
            {
                return _EmailbanElkuldveDatum;
            }
            set
            {
                this.ReportPropertyChanging("EmailbanElkuldveDatum");
                _EmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmailbanElkuldveDatum");
            }
        }

        /// <summary>
        /// This is a nullable decimal. The digits in the name are part of the identifier and must
        /// appear identically in both report-call literals.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv000SzazAlap
        {
            get
            {
                return _SzochoKedv000SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv000SzazAlap");
                _SzochoKedv000SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv000SzazAlap");
            }
        }

        /// <summary>
        /// This Nullable&lt;bool&gt; follows the same three-state pattern; null is not the same as
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> KIVAMagasabbAlap
        {
            get
            {
                return _KIVAMagasabbAlap;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMagasabbAlap");
                _KIVAMagasabbAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMagasabbAlap");
            }
        }

        /// <summary>
        /// This and the next three nullable bools each accept null. Code that branches on them must
        /// treat null explicitly; for example, value.GetValueOrDefault() maps null to false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FejlesztoFoglalkoztatas
        {
            get
            {
                return _FejlesztoFoglalkoztatas;
            }
            set
            {
                this.ReportPropertyChanging("FejlesztoFoglalkoztatas");
                _FejlesztoFoglalkoztatas = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FejlesztoFoglalkoztatas");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> NyugdijasSzovetkezetTag
        {
            get
            {
                return _NyugdijasSzovetkezetTag;
            }
            set
            {
                this.ReportPropertyChanging("NyugdijasSzovetkezetTag");
                _NyugdijasSzovetkezetTag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijasSzovetkezetTag");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHOHivatasosSportolo
        {
            get
            {
                return _EKHOHivatasosSportolo;
            }
            set
            {
                this.ReportPropertyChanging("EKHOHivatasosSportolo");
                _EKHOHivatasosSportolo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHOHivatasosSportolo");
            }
        }

        /// <summary>
        /// This is the last nullable bool in the class. The digits in its name belong to the
        /// identifier and carry no behaviour in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> EKHO36Oras
        {
            get
            {
                return _EKHO36Oras;
            }
            set
            {
                this.ReportPropertyChanging("EKHO36Oras");
                _EKHO36Oras = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EKHO36Oras");
            }
        }

        /// <summary>
        /// This starts a run of nine required decimals that ends at
        /// MashonnanHozottSzochjMaganszemelyOsszeg. Each is stored on its own, and nothing in this
        /// class keeps them consistent with each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMaganszemelyOsszeg
        {
            get
            {
                return _SzochjMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMaganszemelyOsszeg");
                _SzochjMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMaganszemelyOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMaganszemelyAlap
        {
            get
            {
                return _SzochjMaganszemelyAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMaganszemelyAlap");
                _SzochjMaganszemelyAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMaganszemelyAlap");
            }
        }

        /// <summary>
        /// This required decimal and SzochjMunkaltatoNEMBerenKivuliOsszeg are independent values.
        /// Assigning one leaves the other unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoBerenKivuliOsszeg
        {
            get
            {
                return _SzochjMunkaltatoBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoBerenKivuliOsszeg");
                _SzochjMunkaltatoBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoBerenKivuliOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoNEMBerenKivuliOsszeg
        {
            get
            {
                return _SzochjMunkaltatoNEMBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoNEMBerenKivuliOsszeg");
                _SzochjMunkaltatoNEMBerenKivuliOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoNEMBerenKivuliOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoSzakmunkasTanuloOsszeg
        {
            get
            {
                return _SzochjMunkaltatoSzakmunkasTanuloOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
                _SzochjMunkaltatoSzakmunkasTanuloOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoSzakmunkasTanuloAlap
        {
            get
            {
                return _SzochjMunkaltatoSzakmunkasTanuloAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoSzakmunkasTanuloAlap");
                _SzochjMunkaltatoSzakmunkasTanuloAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoSzakmunkasTanuloAlap");
            }
        }

        /// <summary>
        /// This is a required decimal set through the same Changing, SetValidValue and Changed
        /// sequence as the rest of the run.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoOsszevonandoOsszeg
        {
            get
            {
                return _SzochjMunkaltatoOsszevonandoOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoOsszevonandoOsszeg");
                _SzochjMunkaltatoOsszevonandoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoOsszevonandoOsszeg");
            }
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzochjMunkaltatoOsszevonandoAlap
        {
            get
            {
                return _SzochjMunkaltatoOsszevonandoAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochjMunkaltatoOsszevonandoAlap");
                _SzochjMunkaltatoOsszevonandoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochjMunkaltatoOsszevonandoAlap");
            }
        }

        /// <summary>
        /// This is the last decimal of the required run. A new entity holds 0m here until it is
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MashonnanHozottSzochjMaganszemelyOsszeg
        {
            get
            {
                return _MashonnanHozottSzochjMaganszemelyOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MashonnanHozottSzochjMaganszemelyOsszeg");
                _MashonnanHozottSzochjMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MashonnanHozottSzochjMaganszemelyOsszeg");
            }
        }

        /// <summary>
        /// This nullable decimal follows the run of required ones. Null is allowed here and stays
        /// distinct from 0m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg
        {
            get
            {
                return _HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg");
                _HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HatarRekreaciosSzochjMaganszemelyKulonbozetOsszeg");
            }
        }

        /// <summary>
        /// This nullable decimal has the same pass-through setter as SzochoKedv000SzazAlap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzochoKedv050SzazAlap
        {
            get
            {
                return _SzochoKedv050SzazAlap;
            }
            set
            {
                this.ReportPropertyChanging("SzochoKedv050SzazAlap");
                _SzochoKedv050SzazAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzochoKedv050SzazAlap");
            }
        }

        /// <summary>
        /// This is the last property in the class: a nullable DateTime stored without conversion,
        /// where null means no value is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> VedettKoruKedvDatumtol
        {
            get
            {
                return _VedettKoruKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("VedettKoruKedvDatumtol");
                _VedettKoruKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VedettKoruKedvDatumtol");
            }
        }

        #endregion
    }
}
