/*
 * Holds one SZAMFEJT record of the PellaLorBerElozoEvModel Entity Framework model as an
 * EntityObject, so an ObjectContext can load it, track its changes and save it. Each scalar
 * property reads a backing field and, on write, calls ReportPropertyChanging, stores the value
 * through StructuralObject.SetValidValue, then calls ReportPropertyChanged; the context records
 * changes through that sequence. The navigation properties hold no state of their own: they go
 * through the entity's RelationshipManager to the JOGVISZONY, KTGHELY, Levonas and NORA references
 * and the SZBERPOT collection. The Reference and collection setters accept a value only when it is
 * not null.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber.ElozoEviDB
{
        #region Entitások
          #region SZAMFEJT
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public partial class SZAMFEJT : EntityObject
        {
            #region Primitive Properties
            /// <summary>
            /// A non-nullable decimal, so IsNullable=false matches the CLR type. A new entity holds
            /// 0m here until it is assigned, and that 0 is the value written on insert if nothing
            /// sets it.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal HazasKedvezmenyErteke
            {
                get
                {
                    return _HazasKedvezmenyErteke;
                }
                set
                {
                    // The order matters: ReportPropertyChanging must run before the field is
                    // written, so the state manager can capture the original value.
                    // ReportPropertyChanged then marks the property modified and raises
                    // PropertyChanged. Reversing the two calls or skipping either one leaves the
                    // change untracked, so SaveChanges would not write it.
                    ReportPropertyChanging("HazasKedvezmenyErteke");
                    // For a decimal, SetValidValue passes the value through unchanged. No rounding
                    // or range check happens in this setter, so any limit on precision or sign has
                    // to be enforced elsewhere.
                    _HazasKedvezmenyErteke = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HazasKedvezmenyErteke");
                }
            }
    
            /// <summary>
            /// This amount is independent of HazasKedvezmenyErteke and the other HazasKedv fields.
            /// Setting one of them recomputes none of the others, so the caller must keep any
            /// relation between them, such as a sum.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal ElozoekbolFelhasnzaltHazasKedv
            {
                get
                {
                    return _ElozoekbolFelhasnzaltHazasKedv;
                }
                set
                {
                    // The string must match the CLR property name exactly. The change tracker
                    // looks the member up by this name, so a mismatch fails at run time when the
                    // setter is called, not when the code is compiled.
                    ReportPropertyChanging("ElozoekbolFelhasnzaltHazasKedv");
                    _ElozoekbolFelhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ElozoekbolFelhasnzaltHazasKedv");
                }
            }
    
            /// <summary>
            /// Non-nullable decimal. "Nothing left" and "never set" both read as 0 here, because no
            /// null state is available to tell them apart.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal ElozoekbolFelNEMhasnzaltHazasKedv
            {
                get
                {
                    return _ElozoekbolFelNEMhasnzaltHazasKedv;
                }
                set
                {
                    // When the entity is detached from any context, these two calls still raise
                    // PropertyChanged but record nothing for saving. The value is tracked only
                    // after the entity is attached or added.
                    ReportPropertyChanging("ElozoekbolFelNEMhasnzaltHazasKedv");
                    _ElozoekbolFelNEMhasnzaltHazasKedv = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ElozoekbolFelNEMhasnzaltHazasKedv");
                }
            }
    
            /// <summary>
            /// Another non-nullable decimal. Its setter is separate from the neighbouring HazasKedv
            /// amounts and updates only its own field.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal HazasKedvIgenybeNemVettErteke
            {
                get
                {
                    return _HazasKedvIgenybeNemVettErteke;
                }
                set
                {
                    // The setter follows the same Changing, write, Changed sequence as every
                    // scalar here. Any validation added to it should sit before
                    // ReportPropertyChanging, so a rejected value never reports a change.
                    ReportPropertyChanging("HazasKedvIgenybeNemVettErteke");
                    _HazasKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HazasKedvIgenybeNemVettErteke");
                }
            }
    
            /// <summary>
            /// Non-nullable decimal. As with the other amounts in this group, the setter derives
            /// nothing and leaves the other fields untouched.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal ElozolegIgenybeNemVettHazasKedv
            {
                get
                {
                    return _ElozolegIgenybeNemVettHazasKedv;
                }
                set
                {
                    ReportPropertyChanging("ElozolegIgenybeNemVettHazasKedv");
                    _ElozolegIgenybeNemVettHazasKedv = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ElozolegIgenybeNemVettHazasKedv");
                }
            }
    
            /// <summary>
            /// A nullable string column. Null is accepted and stays distinct from the empty string;
            /// both are stored exactly as given.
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
                    ReportPropertyChanging("EgyszKotelezoenFizBer");
                    // The second argument, true, tells SetValidValue that null is allowed. Compare
                    // the false used for MinimumJarulekAlapTagSzocho and GyorsVAzon, where null is
                    // rejected.
                    _EgyszKotelezoenFizBer = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("EgyszKotelezoenFizBer");
                }
            }
    
            /// <summary>
            /// A nullable decimal. Null means no value and is not the same as 0, so readers must
            /// check HasValue before doing arithmetic. Adding null to a number yields null, not the
            /// number.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> HatarRekreaciosEHOKulonbozetOsszeg
            {
                get
                {
                    return _HatarRekreaciosEHOKulonbozetOsszeg;
                }
                set
                {
                    ReportPropertyChanging("HatarRekreaciosEHOKulonbozetOsszeg");
                    // SetValidValue returns a Nullable<decimal> unchanged, null included.
                    _HatarRekreaciosEHOKulonbozetOsszeg = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HatarRekreaciosEHOKulonbozetOsszeg");
                }
            }
    
            /// <summary>
            /// A three-state flag: null, true or false. A test such as `== true` treats null like
            /// false, while `!= false` treats null like true, so the choice of comparison decides
            /// what happens for unset rows.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> NincsSzochoEsEgyeniJarulek
            {
                get
                {
                    return _NincsSzochoEsEgyeniJarulek;
                }
                set
                {
                    ReportPropertyChanging("NincsSzochoEsEgyeniJarulek");
                    // Assigning null here clears the flag to the unset state. It does not store
                    // false.
                    _NincsSzochoEsEgyeniJarulek = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NincsSzochoEsEgyeniJarulek");
                }
            }
    
            /// <summary>
            /// Stored as a nullable decimal rather than an integer, so fractional hours such as 7.5
            /// are kept as given.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> ValosMunkarendSzerintiOrak
            {
                get
                {
                    return _ValosMunkarendSzerintiOrak;
                }
                set
                {
                    ReportPropertyChanging("ValosMunkarendSzerintiOrak");
                    _ValosMunkarendSzerintiOrak = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ValosMunkarendSzerintiOrak");
                }
            }
    
            /// <summary>
            /// A non-nullable string column, unlike EgyszKotelezoenFizBer just above.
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
                    ReportPropertyChanging("MinimumJarulekAlapTagSzocho");
                    // Passing false makes SetValidValue throw a ConstraintException when value is
                    // null. The throw happens before the field is assigned, so the previous value
                    // remains. Only null is rejected; an empty string passes.
                    _MinimumJarulekAlapTagSzocho = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MinimumJarulekAlapTagSzocho");
                }
            }
    
            /// <summary>
            /// A nullable decimal. No code in this setter checks that it falls within a percentage
            /// range such as 0–100.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> HonapbanLejaroRehabkartyaAranySzaz
            {
                get
                {
                    return _HonapbanLejaroRehabkartyaAranySzaz;
                }
                set
                {
                    ReportPropertyChanging("HonapbanLejaroRehabkartyaAranySzaz");
                    // A null assignment is passed through and stored as null.
                    _HonapbanLejaroRehabkartyaAranySzaz = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("HonapbanLejaroRehabkartyaAranySzaz");
                }
            }
    
            /// <summary>
            /// A nullable string. As with EgyszKotelezoenFizBer, null is accepted and kept apart
            /// from the empty string.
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
                    ReportPropertyChanging("SZJALenemvonhatoKod");
                    // The true argument allows null here.
                    _SZJALenemvonhatoKod = StructuralObject.SetValidValue(value, true);
                    ReportPropertyChanged("SZJALenemvonhatoKod");
                }
            }
    
            /// <summary>
            /// Nullable decimal amount. Null and 0 are different states for readers of this
            /// property.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> MGazdasagbanFoglKedvOsszeg
            {
                get
                {
                    return _MGazdasagbanFoglKedvOsszeg;
                }
                set
                {
                    // The same tracking sequence as the other scalars. Only the first write of a
                    // new value is recorded as the original, so several assignments before
                    // SaveChanges still compare against the loaded value.
                    ReportPropertyChanging("MGazdasagbanFoglKedvOsszeg");
                    _MGazdasagbanFoglKedvOsszeg = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MGazdasagbanFoglKedvOsszeg");
                }
            }
    
            /// <summary>
            /// A nullable flag. Null, true and false are all stored as given.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> SzakmunkasTanuloAdomentesOsszegSZJAKezi
            {
                get
                {
                    return _SzakmunkasTanuloAdomentesOsszegSZJAKezi;
                }
                set
                {
                    ReportPropertyChanging("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                    _SzakmunkasTanuloAdomentesOsszegSZJAKezi = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SzakmunkasTanuloAdomentesOsszegSZJAKezi");
                }
            }
    
            /// <summary>
            /// A non-nullable string. Assigning null throws, as with MinimumJarulekAlapTagSzocho.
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
                    ReportPropertyChanging("GyorsVAzon");
                    // With false as the second argument, null raises a ConstraintException at
                    // assignment time, before any database call. The empty string is accepted.
                    _GyorsVAzon = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("GyorsVAzon");
                }
            }
    
            /// <summary>
            /// A count of days kept as a nullable decimal, so non-integer values such as 0.5 are
            /// accepted without rounding.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> SzakmKiesoMunkanapSzama
            {
                get
                {
                    return _SzakmKiesoMunkanapSzama;
                }
                set
                {
                    ReportPropertyChanging("SzakmKiesoMunkanapSzama");
                    _SzakmKiesoMunkanapSzama = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SzakmKiesoMunkanapSzama");
                }
            }
    
            /// <summary>
            /// A nullable flag. Code that needs a plain bool must decide how to treat null, for
            /// example with GetValueOrDefault(), which gives false.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> KozutiArufuvarozo
            {
                get
                {
                    return _KozutiArufuvarozo;
                }
                set
                {
                    ReportPropertyChanging("KozutiArufuvarozo");
                    _KozutiArufuvarozo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KozutiArufuvarozo");
                }
            }
    
            /// <summary>
            /// Another independent nullable flag. Setting it changes no related field.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> KozfoglMunkszunDijazas
            {
                get
                {
                    return _KozfoglMunkszunDijazas;
                }
                set
                {
                    ReportPropertyChanging("KozfoglMunkszunDijazas");
                    _KozfoglMunkszunDijazas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KozfoglMunkszunDijazas");
                }
            }
    
            /// <summary>
            /// A nullable flag. Nothing in this setter requires KarrierHidDatumtol,
            /// KarrierHidDatumig or KarrierHidKedvOsszeg to be filled in when it is true.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> KarrierHid
            {
                get
                {
                    return _KarrierHid;
                }
                set
                {
                    ReportPropertyChanging("KarrierHid");
                    _KarrierHid = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KarrierHid");
                }
            }
    
            /// <summary>
            /// The start of a date pair with KarrierHidDatumig. The two are set separately, and
            /// nothing here checks that this date is not after KarrierHidDatumig or that both are
            /// present.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.DateTime> KarrierHidDatumtol
            {
                get
                {
                    return _KarrierHidDatumtol;
                }
                set
                {
                    ReportPropertyChanging("KarrierHidDatumtol");
                    // SetValidValue returns the DateTime? as given. Its Kind and time-of-day part
                    // are kept and not normalised.
                    _KarrierHidDatumtol = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KarrierHidDatumtol");
                }
            }
    
            /// <summary>
            /// The end of the date pair. A null here leaves the range open on that side, as far as
            /// this class is concerned.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.DateTime> KarrierHidDatumig
            {
                get
                {
                    return _KarrierHidDatumig;
                }
                set
                {
                    ReportPropertyChanging("KarrierHidDatumig");
                    // A value earlier than KarrierHidDatumtol is stored without complaint. Any
                    // ordering rule has to be checked by the caller.
                    _KarrierHidDatumig = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KarrierHidDatumig");
                }
            }
    
            /// <summary>
            /// A nullable decimal amount stored as given. It is not calculated from the KarrierHid
            /// dates.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> KarrierHidKedvOsszeg
            {
                get
                {
                    return _KarrierHidKedvOsszeg;
                }
                set
                {
                    ReportPropertyChanging("KarrierHidKedvOsszeg");
                    // A null assignment clears the amount. It does not set it to 0.
                    _KarrierHidKedvOsszeg = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KarrierHidKedvOsszeg");
                }
            }
    
            /// <summary>
            /// A nullable date. Null means no date is recorded in this field.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.DateTime> EmailbanElkuldveDatum
            {
                get
                {
                    return _EmailbanElkuldveDatum;
                }
                set
                {
                    ReportPropertyChanging("EmailbanElkuldveDatum");
                    // The value is stored exactly as passed. Nothing here sets the current time
                    // automatically when a send happens.
                    _EmailbanElkuldveDatum = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EmailbanElkuldveDatum");
                }
            }
    
            /// <summary>
            /// The first of several non-nullable EHOSZ1 decimals. Each defaults to 0 on a new
            /// entity and is set independently.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal EHOSZ1MunkaltatoNemBerenKivuli
            {
                get
                {
                    return _EHOSZ1MunkaltatoNemBerenKivuli;
                }
                set
                {
                    // The same Changing, write, Changed sequence as every scalar here. Writing the
                    // current value again still reports a change to the tracker.
                    ReportPropertyChanging("EHOSZ1MunkaltatoNemBerenKivuli");
                    _EHOSZ1MunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHOSZ1MunkaltatoNemBerenKivuli");
                }
            }
    
            /// <summary>
            /// An Alap amount that pairs by name with EHOSZ1SzakmunkasTanuloOsszeg. Neither setter
            /// computes the other, so both must be assigned.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal EHOSZ1SzakmunkasTanuloAlap
            {
                get
                {
                    return _EHOSZ1SzakmunkasTanuloAlap;
                }
                set
                {
                    ReportPropertyChanging("EHOSZ1SzakmunkasTanuloAlap");
                    _EHOSZ1SzakmunkasTanuloAlap = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHOSZ1SzakmunkasTanuloAlap");
                }
            }
    
            /// <summary>
            /// Stored as given. It is not derived from EHOSZ1SzakmunkasTanuloAlap inside this
            /// class.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal EHOSZ1SzakmunkasTanuloOsszeg
            {
                get
                {
                    return _EHOSZ1SzakmunkasTanuloOsszeg;
                }
                set
                {
                    ReportPropertyChanging("EHOSZ1SzakmunkasTanuloOsszeg");
                    _EHOSZ1SzakmunkasTanuloOsszeg = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHOSZ1SzakmunkasTanuloOsszeg");
                }
            }
    
            /// <summary>
            /// Pairs by name with EHOSZ1MunkaltatoOsszevonandoAlap further down. The two values are
            /// set independently.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal EHOSZ1MunkaltatoOsszevonando
            {
                get
                {
                    return _EHOSZ1MunkaltatoOsszevonando;
                }
                set
                {
                    ReportPropertyChanging("EHOSZ1MunkaltatoOsszevonando");
                    _EHOSZ1MunkaltatoOsszevonando = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHOSZ1MunkaltatoOsszevonando");
                }
            }
    
            /// <summary>
            /// Non-nullable decimal. As with the other EHOSZ1 amounts, 0 is both the default and
            /// the value for "none".
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal EHOSZ1HallgatoiSzerzOsszeg
            {
                get
                {
                    return _EHOSZ1HallgatoiSzerzOsszeg;
                }
                set
                {
                    ReportPropertyChanging("EHOSZ1HallgatoiSzerzOsszeg");
                    _EHOSZ1HallgatoiSzerzOsszeg = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHOSZ1HallgatoiSzerzOsszeg");
                }
            }
    
            /// <summary>
            /// The Alap side of the EHOSZ1HallgatoiSzerz pair. Updating it leaves
            /// EHOSZ1HallgatoiSzerzOsszeg unchanged.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal EHOSZ1HallgatoiSzerzAlap
            {
                get
                {
                    return _EHOSZ1HallgatoiSzerzAlap;
                }
                set
                {
                    ReportPropertyChanging("EHOSZ1HallgatoiSzerzAlap");
                    _EHOSZ1HallgatoiSzerzAlap = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHOSZ1HallgatoiSzerzAlap");
                }
            }
    
            /// <summary>
            /// The last of the EHOSZ1 decimals. It is assigned separately from
            /// EHOSZ1MunkaltatoOsszevonando.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Decimal EHOSZ1MunkaltatoOsszevonandoAlap
            {
                get
                {
                    return _EHOSZ1MunkaltatoOsszevonandoAlap;
                }
                set
                {
                    ReportPropertyChanging("EHOSZ1MunkaltatoOsszevonandoAlap");
                    _EHOSZ1MunkaltatoOsszevonandoAlap = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EHOSZ1MunkaltatoOsszevonandoAlap");
                }
            }
    
            /// <summary>
            /// The first of three nullable SzochoKedv decimals. Each is stored separately, and no
            /// total across them is kept here.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> SzochoKedv000SzazAlap
            {
                get
                {
                    return _SzochoKedv000SzazAlap;
                }
                set
                {
                    ReportPropertyChanging("SzochoKedv000SzazAlap");
                    _SzochoKedv000SzazAlap = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SzochoKedv000SzazAlap");
                }
            }
    
            /// <summary>
            /// Independent of SzochoKedv000SzazAlap and SzochoKedv150SzazAlap. Null means unset,
            /// not 0.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> SzochoKedv110SzazAlap
            {
                get
                {
                    return _SzochoKedv110SzazAlap;
                }
                set
                {
                    ReportPropertyChanging("SzochoKedv110SzazAlap");
                    _SzochoKedv110SzazAlap = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SzochoKedv110SzazAlap");
                }
            }
    
            /// <summary>
            /// The third nullable SzochoKedv amount. It is stored as given.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> SzochoKedv150SzazAlap
            {
                get
                {
                    return _SzochoKedv150SzazAlap;
                }
                set
                {
                    ReportPropertyChanging("SzochoKedv150SzazAlap");
                    _SzochoKedv150SzazAlap = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SzochoKedv150SzazAlap");
                }
            }
    
            /// <summary>
            /// A nullable flag. Null is kept as null and is not turned into false.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> KIVAMagasabbAlap
            {
                get
                {
                    return _KIVAMagasabbAlap;
                }
                set
                {
                    ReportPropertyChanging("KIVAMagasabbAlap");
                    _KIVAMagasabbAlap = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("KIVAMagasabbAlap");
                }
            }
    
            /// <summary>
            /// A nullable flag with no dependency on the other flags in this class.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> FejlesztoFoglalkoztatas
            {
                get
                {
                    return _FejlesztoFoglalkoztatas;
                }
                set
                {
                    ReportPropertyChanging("FejlesztoFoglalkoztatas");
                    _FejlesztoFoglalkoztatas = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FejlesztoFoglalkoztatas");
                }
            }
    
            /// <summary>
            /// A nullable flag. Its setter touches only this field.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> NyugdijasSzovetkezetTag
            {
                get
                {
                    return _NyugdijasSzovetkezetTag;
                }
                set
                {
                    ReportPropertyChanging("NyugdijasSzovetkezetTag");
                    _NyugdijasSzovetkezetTag = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NyugdijasSzovetkezetTag");
                }
            }
    
            /// <summary>
            /// One of two nullable EKHO flags. Setting one does not clear the other, so both can be
            /// true at once as far as this class is concerned.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> EKHOHivatasosSportolo
            {
                get
                {
                    return _EKHOHivatasosSportolo;
                }
                set
                {
                    ReportPropertyChanging("EKHOHivatasosSportolo");
                    _EKHOHivatasosSportolo = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EKHOHivatasosSportolo");
                }
            }
    
            /// <summary>
            /// The second EKHO flag. It is stored independently of EKHOHivatasosSportolo.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> EKHO36Oras
            {
                get
                {
                    return _EKHO36Oras;
                }
                set
                {
                    // The same tracking sequence ends every scalar setter. A value assigned
                    // without going through this setter, such as by writing the field directly, is
                    // not seen by the change tracker.
                    ReportPropertyChanging("EKHO36Oras");
                    _EKHO36Oras = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EKHO36Oras");
                }
            }

            #endregion

            #region Navigation Properties
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
            public JOGVISZONY JOGVISZONY
            {
                // Returns null when the related JOGVISZONY is not in the context and lazy loading
                // does not fetch it. Reading this property can therefore cause a database query or
                // return null for a row that has a related record.
                get
                {
                    // The relationship name "PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY" and
                    // the role "JOGVISZONY" must match the EDM model. A typo throws at run time,
                    // not at compile time.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
                }
                // Assigning replaces the related JOGVISZONY through the relationship manager, and
                // assigning null removes the link. If this entity is attached and the assigned one
                // is detached, the context adds the assigned entity. If it belongs to a different
                // context, the assignment throws.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<JOGVISZONY> JOGVISZONYReference
            {
                // Gives the EntityReference itself, including IsLoaded, Load() and EntityKey. Call
                // Load() to fetch the related row explicitly when lazy loading is off.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
                }
                // This setter exists so a serialized reference, marked DataMember, can be
                // restored.
                set
                {
                    // A null value is ignored, so assigning null here neither clears nor changes
                    // the relationship. To remove the link, set JOGVISZONY to null instead.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                    }
                }
            }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
            public KTGHELY KTGHELY
            {
                // Same pattern as JOGVISZONY, but over the FK_SZAMFEJT_KTGHELY association. It
                // yields null when the KTGHELY is not loaded.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
                }
                // Assigning changes which KTGHELY this record points to; null unlinks it. Both
                // entities must not belong to different contexts.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<KTGHELY> KTGHELYReference
            {
                // The EntityKey on this reference identifies the related KTGHELY even when the
                // entity is not loaded. This allows the key to be read without a query.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
                }
                set
                {
                    // A null value is skipped, so the existing KTGHELY link is left as it was.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerElozoEvModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                    }
                }
            }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
            public Levonas Levonas
            {
                // A single Levonas reached through FK_SZAMFEJT_LEVONAS. The getter returns null
                // when it is not loaded.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
                }
                // Replaces or, with null, removes the Levonas link. The same context rules apply
                // as for JOGVISZONY.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<Levonas> LevonasReference
            {
                // Use LevonasReference.Load() or check IsLoaded to tell "not loaded" from "no
                // related Levonas". The Value alone cannot show the difference.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas");
                }
                set
                {
                    // Null input is ignored here.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("PellaLorBerElozoEvModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                    }
                }
            }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_NORA_SZAMFEJT", "NORA")]
            public NORA NORA
            {
                // The association is named FK_NORA_SZAMFEJT, but from this side it still gives at
                // most one NORA, through the role "NORA".
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA").Value;
                }
                // Assigning changes which NORA this record is linked to; null removes the link.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<NORA> NORAReference
            {
                // Returns the EntityReference for explicit loading and key access over
                // FK_NORA_SZAMFEJT.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA");
                }
                set
                {
                    // A null value does nothing, as with the other Reference setters.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("PellaLorBerElozoEvModel.FK_NORA_SZAMFEJT", "NORA", value);
                    }
                }
            }

            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PellaLorBerElozoEvModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
            public EntityCollection<SZBERPOT> SZBERPOT
            {
                // A collection of SZBERPOT rows over FK_BERPOTLEK_SZAMFEJTES. It is empty until it
                // is loaded, so a Count of 0 does not prove that no rows exist. Check IsLoaded or
                // call Load() first.
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
                }
                // Adding to or removing from the returned collection changes the relationship.
                // This setter exists only to attach a whole collection, for example after
                // deserialization.
                set
                {
                    // A null value is skipped, so the collection can never be replaced with null
                    // through this setter.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("PellaLorBerElozoEvModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                    }
                }
            }
            #endregion
        }

        #endregion
   #endregion
}
