/*
 * Holds scalar properties of the SZAMFEJT entity for an Entity Framework ObjectContext model.
 * EdmScalarPropertyAttribute ties each property to a non-key scalar of the conceptual model, and
 * DataMemberAttribute ties it to data-contract serialization. Every getter returns its field
 * unchanged. Every setter runs the same five steps: the OnXChanging partial hook,
 * ReportPropertyChanging, the store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then the OnXChanged hook. The two reports, inherited from EntityObject, let an attached entity's
 * change tracker mark just that property modified for the next SaveChanges, and they raise the
 * property-change events. Each setter touches only its own field.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Common;
using System.Data.Objects.DataClasses;
using System.Data.Mapping;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    #region Table SZAMFEJT for 19.0
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// A nullable DateTime mapped as a non-key scalar. IsNullable=true makes null a legal model
        /// value, distinct from any date. Because no check here ties this date to any other date
        /// property, any value, null included, is accepted as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            // Reads the field directly. A read never reports anything to the change tracker, so
            // reading a property never marks the entity modified.
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            // The step order matters. The Changing hook and report must run while the field still
            // holds the old value, and the Changed report and hook must run after the store.
            // Moving the assignment before ReportPropertyChanging would let the tracker see the
            // new value as the original.
            set
            {
                // The hook gets the incoming value while _SzocSzovetkezetTagjaDatumtol still holds
                // the old one, so an implementation can compare the two. If it throws, nothing has
                // been reported or stored yet, and the entity stays unchanged.
                OnSzocSzovetkezetTagjaDatumtolChanging(value);
                // For an entity attached to an ObjectContext, this tells its state entry that the
                // member is about to change, and it raises PropertyChanging. The string must equal
                // the property name exactly, because the tracker looks the member up by that name.
                // Renaming the property without changing the string breaks tracking of it.
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                // For a Nullable<DateTime>, SetValidValue returns the value as given. Null passes
                // through, and the date's Kind is not converted.
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                // This must follow ReportPropertyChanging for the same name. The state entry
                // rejects a Changed report that has no matching Changing with an
                // InvalidOperationException. On an attached entity it marks this one property
                // modified, so SaveChanges writes it. On a detached entity it only raises
                // PropertyChanged.
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
                // Runs after the field holds the new value and both reports are done, so reading
                // the property inside the hook gives the new value. If the hook throws, the store
                // and the modified mark have already happened and are not rolled back.
                OnSzocSzovetkezetTagjaDatumtolChanged();
            }
        }
        /// <summary>
        /// Backing field. Writing it directly bypasses both the change reports and the hooks, so
        /// the change would not be saved; write it through the property instead.
        /// </summary>
        /// <summary>
        /// Partial hook declarations. With no implementing declaration elsewhere in the partial
        /// class, the compiler removes both the declarations and their calls, and the argument
        /// expressions are not evaluated.
        /// </summary>
        partial void OnSzocSzovetkezetTagjaDatumtolChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// The Changed hook takes no argument. An implementation reads the property itself to see
        /// the value just stored.
        /// </summary>
        partial void OnSzocSzovetkezetTagjaDatumtolChanged();
    
        /// <summary>
        /// Decimal? keeps null apart from 0. Lifted arithmetic on a null value yields null: for
        /// example, EUSzolgaltatasiJarulekKedvezmeny + 5 is null when the property is null. Totals
        /// that use it must decide how to treat null first, for example with GetValueOrDefault(),
        /// which gives 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> EUSzolgaltatasiJarulekKedvezmeny
        {
            get
            {
                return _EUSzolgaltatasiJarulekKedvezmeny;
            }
            set
            {
                // An implementing declaration of this hook must take exactly
                // Nullable<global::System.Decimal>. A plain Decimal parameter would not match this
                // declaration.
                OnEUSzolgaltatasiJarulekKedvezmenyChanging(value);
                ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny");
                // SetValidValue returns a Decimal? unchanged, including null and negative values.
                // The scale of the decimal, for example 1.50m against 1.5m, is kept in memory.
                _EUSzolgaltatasiJarulekKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny");
                OnEUSzolgaltatasiJarulekKedvezmenyChanged();
            }
        }
        partial void OnEUSzolgaltatasiJarulekKedvezmenyChanging(Nullable<global::System.Decimal> value);
        partial void OnEUSzolgaltatasiJarulekKedvezmenyChanged();
    
        /// <summary>
        /// Holds a nullable Decimal and is stored on its own. Setting it does not recompute or
        /// clear TBJA56BiztFoglJarulekOsszeg, and the reverse is also true. Any link between the
        /// two comes only from code that sets both.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> TBJA56BiztFoglJarulekAlap
        {
            get
            {
                return _TBJA56BiztFoglJarulekAlap;
            }
            set
            {
                OnTBJA56BiztFoglJarulekAlapChanging(value);
                ReportPropertyChanging("TBJA56BiztFoglJarulekAlap");
                _TBJA56BiztFoglJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekAlap");
                OnTBJA56BiztFoglJarulekAlapChanged();
            }
        }
        partial void OnTBJA56BiztFoglJarulekAlapChanging(Nullable<global::System.Decimal> value);
        partial void OnTBJA56BiztFoglJarulekAlapChanged();
    
        /// <summary>
        /// The Osszeg counterpart of TBJA56BiztFoglJarulekAlap. It is also nullable, so one of the
        /// pair can be null while the other holds a number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> TBJA56BiztFoglJarulekOsszeg
        {
            get
            {
                return _TBJA56BiztFoglJarulekOsszeg;
            }
            set
            {
                OnTBJA56BiztFoglJarulekOsszegChanging(value);
                ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg");
                _TBJA56BiztFoglJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg");
                OnTBJA56BiztFoglJarulekOsszegChanged();
            }
        }
        partial void OnTBJA56BiztFoglJarulekOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnTBJA56BiztFoglJarulekOsszegChanged();
    
        /// <summary>
        /// Declared with IsNullable=false and a plain Decimal, so it can never hold null. A caller
        /// that holds a Decimal? must resolve null before assigning, for example with
        /// GetValueOrDefault(), which turns null into 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AlapBer
        {
            get
            {
                return _AlapBer;
            }
            set
            {
                OnAlapBerChanging(value);
                ReportPropertyChanging("AlapBer");
                // For a non-nullable Decimal, SetValidValue returns the value as given. There is
                // no range check, so a negative AlapBer is stored as is.
                _AlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlapBer");
                OnAlapBerChanged();
            }
        }
        partial void OnAlapBerChanging(global::System.Decimal value);
        partial void OnAlapBerChanged();
    
        /// <summary>
        /// Nullable, unlike AlapBer, which sits next to it. Each setter reports only its own name,
        /// so assigning KeziAlapBer marks only this property modified and leaves AlapBer untouched.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> KeziAlapBer
        {
            get
            {
                return _KeziAlapBer;
            }
            set
            {
                OnKeziAlapBerChanging(value);
                ReportPropertyChanging("KeziAlapBer");
                _KeziAlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAlapBer");
                OnKeziAlapBerChanged();
            }
        }
        partial void OnKeziAlapBerChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziAlapBerChanged();
    
        /// <summary>
        /// A non-nullable Boolean with only two states, true and false. SetValidValue passes it
        /// through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean BeosztasNelkOrakKezelese
        {
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                OnBeosztasNelkOrakKezeleseChanging(value);
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
                OnBeosztasNelkOrakKezeleseChanged();
            }
        }
        partial void OnBeosztasNelkOrakKezeleseChanging(global::System.Boolean value);
        partial void OnBeosztasNelkOrakKezeleseChanged();
    
        /// <summary>
        /// A nullable Decimal with no sign check, so negative differences are stored as given. Null
        /// and 0 remain distinct.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> ElteroBeosztasKulonbozet
        {
            get
            {
                return _ElteroBeosztasKulonbozet;
            }
            set
            {
                OnElteroBeosztasKulonbozetChanging(value);
                ReportPropertyChanging("ElteroBeosztasKulonbozet");
                _ElteroBeosztasKulonbozet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElteroBeosztasKulonbozet");
                OnElteroBeosztasKulonbozetChanged();
            }
        }
        partial void OnElteroBeosztasKulonbozetChanging(Nullable<global::System.Decimal> value);
        partial void OnElteroBeosztasKulonbozetChanged();
    
        /// <summary>
        /// A non-nullable Decimal, so it always holds a number. Nothing here limits its range or
        /// rounds it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AtalanyAdoTargyhaviAdoalap
        {
            get
            {
                return _AtalanyAdoTargyhaviAdoalap;
            }
            set
            {
                OnAtalanyAdoTargyhaviAdoalapChanging(value);
                ReportPropertyChanging("AtalanyAdoTargyhaviAdoalap");
                _AtalanyAdoTargyhaviAdoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AtalanyAdoTargyhaviAdoalap");
                OnAtalanyAdoTargyhaviAdoalapChanged();
            }
        }
        partial void OnAtalanyAdoTargyhaviAdoalapChanging(global::System.Decimal value);
        partial void OnAtalanyAdoTargyhaviAdoalapChanged();
    
        /// <summary>
        /// A nullable Decimal, so fractional values such as 7.5 are kept exactly. Null means no
        /// value, not 0 hours.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> FizUnnOra
        {
            get
            {
                return _FizUnnOra;
            }
            set
            {
                OnFizUnnOraChanging(value);
                ReportPropertyChanging("FizUnnOra");
                _FizUnnOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizUnnOra");
                OnFizUnnOraChanged();
            }
        }
        partial void OnFizUnnOraChanging(Nullable<global::System.Decimal> value);
        partial void OnFizUnnOraChanged();
    
        /// <summary>
        /// Stored independently of FizUnnOra. Setting one leaves the other as it was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> KeziFizUnnOra
        {
            get
            {
                return _KeziFizUnnOra;
            }
            set
            {
                OnKeziFizUnnOraChanging(value);
                ReportPropertyChanging("KeziFizUnnOra");
                _KeziFizUnnOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizUnnOra");
                OnKeziFizUnnOraChanged();
            }
        }
        partial void OnKeziFizUnnOraChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziFizUnnOraChanged();
    
        /// <summary>
        /// A non-nullable Boolean. Assigning it goes through the same five-step sequence as the
        /// other properties, even when the new value equals the current one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MunkaviszonyNemFizetMPiaciJar
        {
            get
            {
                return _MunkaviszonyNemFizetMPiaciJar;
            }
            set
            {
                OnMunkaviszonyNemFizetMPiaciJarChanging(value);
                ReportPropertyChanging("MunkaviszonyNemFizetMPiaciJar");
                _MunkaviszonyNemFizetMPiaciJar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaviszonyNemFizetMPiaciJar");
                OnMunkaviszonyNemFizetMPiaciJarChanged();
            }
        }
        partial void OnMunkaviszonyNemFizetMPiaciJarChanging(global::System.Boolean value);
        partial void OnMunkaviszonyNemFizetMPiaciJarChanged();
    
        /// <summary>
        /// Typed as a non-nullable Decimal rather than an integer, so a count such as 2.5 is
        /// accepted. It is separate from NemFizTavNapokAmiMunkanapSzemelyesNaptarban, which holds
        /// its own value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemFizTavNapokAmiMunkanapCegesNaptarban
        {
            get
            {
                return _NemFizTavNapokAmiMunkanapCegesNaptarban;
            }
            set
            {
                OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanging(value);
                ReportPropertyChanging("NemFizTavNapokAmiMunkanapCegesNaptarban");
                _NemFizTavNapokAmiMunkanapCegesNaptarban = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemFizTavNapokAmiMunkanapCegesNaptarban");
                OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanged();
            }
        }
        partial void OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanging(global::System.Decimal value);
        partial void OnNemFizTavNapokAmiMunkanapCegesNaptarbanChanged();
    
        /// <summary>
        /// A nullable DateTime. Nothing compares it with GyedetKoveto3GYKedvDatumtol or
        /// GyedetKoveto3GYKedvDatumig, so any date or null is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> GyedetKovetoKedvDatumig
        {
            get
            {
                return _GyedetKovetoKedvDatumig;
            }
            set
            {
                OnGyedetKovetoKedvDatumigChanging(value);
                ReportPropertyChanging("GyedetKovetoKedvDatumig");
                _GyedetKovetoKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumig");
                OnGyedetKovetoKedvDatumigChanged();
            }
        }
        partial void OnGyedetKovetoKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKovetoKedvDatumigChanged();
    
        /// <summary>
        /// A non-nullable Boolean with no dependency on any other property in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean KATAMagasabbAdoValasztasa
        {
            get
            {
                return _KATAMagasabbAdoValasztasa;
            }
            set
            {
                OnKATAMagasabbAdoValasztasaChanging(value);
                ReportPropertyChanging("KATAMagasabbAdoValasztasa");
                _KATAMagasabbAdoValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAMagasabbAdoValasztasa");
                OnKATAMagasabbAdoValasztasaChanged();
            }
        }
        partial void OnKATAMagasabbAdoValasztasaChanging(global::System.Boolean value);
        partial void OnKATAMagasabbAdoValasztasaChanged();
    
        /// <summary>
        /// The flag, its date (DoktorjeloltUtaniKedvDatumtol) and its amount
        /// (DoktorjeloltUtaniKedvOsszeg) are three separate properties. Setting this flag to false
        /// does not clear the other two, so stale values stay until they are set themselves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DoktorjeloltUtaniKedv
        {
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                OnDoktorjeloltUtaniKedvChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
                OnDoktorjeloltUtaniKedvChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvChanging(global::System.Boolean value);
        partial void OnDoktorjeloltUtaniKedvChanged();
    
        /// <summary>
        /// A nullable DateTime. It can be set even while DoktorjeloltUtaniKedv is false, because no
        /// setter checks the flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            set
            {
                OnDoktorjeloltUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
                OnDoktorjeloltUtaniKedvDatumtolChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnDoktorjeloltUtaniKedvDatumtolChanged();
    
        /// <summary>
        /// A nullable Decimal amount. Null and 0 are different values here: null == 0 is false with
        /// the lifted operators.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> DoktorjeloltUtaniKedvOsszeg
        {
            get
            {
                return _DoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                OnDoktorjeloltUtaniKedvOsszegChanging(value);
                ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg");
                _DoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg");
                OnDoktorjeloltUtaniKedvOsszegChanged();
            }
        }
        partial void OnDoktorjeloltUtaniKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnDoktorjeloltUtaniKedvOsszegChanged();
    
        /// <summary>
        /// A non-nullable Boolean. It has its own PropertyChanging and PropertyChanged
        /// notifications, keyed by the name string passed to the reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CsaladiKedvJarulekokbol
        {
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                OnCsaladiKedvJarulekokbolChanging(value);
                ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvJarulekokbol");
                OnCsaladiKedvJarulekokbolChanged();
            }
        }
        partial void OnCsaladiKedvJarulekokbolChanging(global::System.Boolean value);
        partial void OnCsaladiKedvJarulekokbolChanged();
    
        /// <summary>
        /// A non-nullable Boolean. Its hooks receive and see only this value, not any related
        /// amounts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                OnEKHOsKozteherTeljesitesChanging(value);
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
                OnEKHOsKozteherTeljesitesChanged();
            }
        }
        partial void OnEKHOsKozteherTeljesitesChanging(global::System.Boolean value);
        partial void OnEKHOsKozteherTeljesitesChanged();
    
        /// <summary>
        /// This and the five properties after it are non-nullable Decimals, in Alap/Osszeg pairs.
        /// No setter derives an Osszeg from its Alap, so both values of each pair must be assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvNyugdijjarAlap
        {
            get
            {
                return _CsaladiKedvNyugdijjarAlap;
            }
            set
            {
                OnCsaladiKedvNyugdijjarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvNyugdijjarAlap");
                _CsaladiKedvNyugdijjarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarAlap");
                OnCsaladiKedvNyugdijjarAlapChanged();
            }
        }
        partial void OnCsaladiKedvNyugdijjarAlapChanging(global::System.Decimal value);
        partial void OnCsaladiKedvNyugdijjarAlapChanged();
    
        /// <summary>
        /// Assigning it does not touch CsaladiKedvNyugdijjarAlap. A mismatched pair is stored
        /// without complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvNyugdijjarOsszeg
        {
            get
            {
                return _CsaladiKedvNyugdijjarOsszeg;
            }
            set
            {
                OnCsaladiKedvNyugdijjarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg");
                _CsaladiKedvNyugdijjarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg");
                OnCsaladiKedvNyugdijjarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvNyugdijjarOsszegChanging(global::System.Decimal value);
        partial void OnCsaladiKedvNyugdijjarOsszegChanged();
    
        /// <summary>
        /// A non-nullable Decimal. A null cannot reach it, so no path through the setter stores a
        /// database null for this property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvPenzbenijarAlap
        {
            get
            {
                return _CsaladiKedvPenzbenijarAlap;
            }
            set
            {
                OnCsaladiKedvPenzbenijarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvPenzbenijarAlap");
                _CsaladiKedvPenzbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarAlap");
                OnCsaladiKedvPenzbenijarAlapChanged();
            }
        }
        partial void OnCsaladiKedvPenzbenijarAlapChanging(global::System.Decimal value);
        partial void OnCsaladiKedvPenzbenijarAlapChanged();
    
        /// <summary>
        /// The Osszeg half of the CsaladiKedvPenzbenijar pair, stored independently of
        /// CsaladiKedvPenzbenijarAlap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvPenzbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvPenzbenijarOsszeg;
            }
            set
            {
                OnCsaladiKedvPenzbenijarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg");
                _CsaladiKedvPenzbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg");
                OnCsaladiKedvPenzbenijarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvPenzbenijarOsszegChanging(global::System.Decimal value);
        partial void OnCsaladiKedvPenzbenijarOsszegChanged();
    
        /// <summary>
        /// A non-nullable Decimal. Its value is serialized through DataMemberAttribute like every
        /// other property here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvTermbenijarAlap
        {
            get
            {
                return _CsaladiKedvTermbenijarAlap;
            }
            set
            {
                OnCsaladiKedvTermbenijarAlapChanging(value);
                ReportPropertyChanging("CsaladiKedvTermbenijarAlap");
                _CsaladiKedvTermbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarAlap");
                OnCsaladiKedvTermbenijarAlapChanged();
            }
        }
        partial void OnCsaladiKedvTermbenijarAlapChanging(global::System.Decimal value);
        partial void OnCsaladiKedvTermbenijarAlapChanged();
    
        /// <summary>
        /// The last of the three Alap/Osszeg pairs. Like the others, it is stored as given, with no
        /// calculation.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvTermbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvTermbenijarOsszeg;
            }
            set
            {
                OnCsaladiKedvTermbenijarOsszegChanging(value);
                ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg");
                _CsaladiKedvTermbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg");
                OnCsaladiKedvTermbenijarOsszegChanged();
            }
        }
        partial void OnCsaladiKedvTermbenijarOsszegChanging(global::System.Decimal value);
        partial void OnCsaladiKedvTermbenijarOsszegChanged();
    
        /// <summary>
        /// A flag whose related dates and amounts are the following properties. None of their
        /// setters reads this flag, and this setter clears none of them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean GyedetKoveto3GYKedv
        {
            get
            {
                return _GyedetKoveto3GYKedv;
            }
            set
            {
                OnGyedetKoveto3GYKedvChanging(value);
                ReportPropertyChanging("GyedetKoveto3GYKedv");
                _GyedetKoveto3GYKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedv");
                OnGyedetKoveto3GYKedvChanged();
            }
        }
        partial void OnGyedetKoveto3GYKedvChanging(global::System.Boolean value);
        partial void OnGyedetKoveto3GYKedvChanged();
    
        /// <summary>
        /// A nullable DateTime. The setters do not enforce any ordering against
        /// GyedetKoveto3GYKedvDatumig; an earlier or later date, or null on either side, is
        /// accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumtol
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumtol;
            }
            set
            {
                OnGyedetKoveto3GYKedvDatumtolChanging(value);
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol");
                _GyedetKoveto3GYKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol");
                OnGyedetKoveto3GYKedvDatumtolChanged();
            }
        }
        partial void OnGyedetKoveto3GYKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKoveto3GYKedvDatumtolChanged();
    
        /// <summary>
        /// A nullable DateTime that is stored independently of GyedetKoveto3GYKedvDatumtol.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumig
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumig;
            }
            set
            {
                OnGyedetKoveto3GYKedvDatumigChanging(value);
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumig");
                _GyedetKoveto3GYKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumig");
                OnGyedetKoveto3GYKedvDatumigChanged();
            }
        }
        partial void OnGyedetKoveto3GYKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKoveto3GYKedvDatumigChanged();
    
        /// <summary>
        /// A nullable Decimal amount. It is separate from the Szakkepzesi and KIVA amounts that
        /// follow, and none of them is derived from another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> GyedetKoveto3GYKedvOsszeg
        {
            get
            {
                return _GyedetKoveto3GYKedvOsszeg;
            }
            set
            {
                OnGyedetKoveto3GYKedvOsszegChanging(value);
                ReportPropertyChanging("GyedetKoveto3GYKedvOsszeg");
                _GyedetKoveto3GYKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvOsszeg");
                OnGyedetKoveto3GYKedvOsszegChanged();
            }
        }
        partial void OnGyedetKoveto3GYKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnGyedetKoveto3GYKedvOsszegChanged();
    
        /// <summary>
        /// A nullable Decimal. Assigning it reports only this name, so only this property becomes
        /// modified in the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> SzakkepzesiGyedetKoveto3GYKedvOsszeg
        {
            get
            {
                return _SzakkepzesiGyedetKoveto3GYKedvOsszeg;
            }
            set
            {
                OnSzakkepzesiGyedetKoveto3GYKedvOsszegChanging(value);
                ReportPropertyChanging("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
                _SzakkepzesiGyedetKoveto3GYKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzesiGyedetKoveto3GYKedvOsszeg");
                OnSzakkepzesiGyedetKoveto3GYKedvOsszegChanged();
            }
        }
        partial void OnSzakkepzesiGyedetKoveto3GYKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnSzakkepzesiGyedetKoveto3GYKedvOsszegChanged();
    
        /// <summary>
        /// A nullable Decimal. The 3Ev and 2Ev amounts are two separate properties that do not
        /// constrain each other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> KIVAGyedetKoveto3GY3EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY3EvKedvOsszeg;
            }
            set
            {
                OnKIVAGyedetKoveto3GY3EvKedvOsszegChanging(value);
                ReportPropertyChanging("KIVAGyedetKoveto3GY3EvKedvOsszeg");
                _KIVAGyedetKoveto3GY3EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAGyedetKoveto3GY3EvKedvOsszeg");
                OnKIVAGyedetKoveto3GY3EvKedvOsszegChanged();
            }
        }
        partial void OnKIVAGyedetKoveto3GY3EvKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKIVAGyedetKoveto3GY3EvKedvOsszegChanged();
    
        /// <summary>
        /// The 2Ev counterpart of KIVAGyedetKoveto3GY3EvKedvOsszeg. It is nullable and independent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> KIVAGyedetKoveto3GY2EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY2EvKedvOsszeg;
            }
            set
            {
                OnKIVAGyedetKoveto3GY2EvKedvOsszegChanging(value);
                ReportPropertyChanging("KIVAGyedetKoveto3GY2EvKedvOsszeg");
                _KIVAGyedetKoveto3GY2EvKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAGyedetKoveto3GY2EvKedvOsszeg");
                OnKIVAGyedetKoveto3GY2EvKedvOsszegChanged();
            }
        }
        partial void OnKIVAGyedetKoveto3GY2EvKedvOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKIVAGyedetKoveto3GY2EvKedvOsszegChanged();
    
        /// <summary>
        /// This and the following TBEllatas_ properties are non-nullable Decimals. The underscore
        /// is part of the property name and must appear in the reported string exactly as written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_TGYESSZJAEloleg
        {
            get
            {
                return _TBEllatas_TGYESSZJAEloleg;
            }
            set
            {
                OnTBEllatas_TGYESSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                _TBEllatas_TGYESSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
                OnTBEllatas_TGYESSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_TGYESSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_TGYESSZJAElolegChanged();
    
        /// <summary>
        /// A non-nullable Decimal. The reported name TBEllatas_TappenzSZJAEloleg must match the
        /// property name, or the tracker cannot find the member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_TappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_TappenzSZJAEloleg;
            }
            set
            {
                OnTBEllatas_TappenzSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                _TBEllatas_TappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
                OnTBEllatas_TappenzSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_TappenzSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_TappenzSZJAElolegChanged();
    
        /// <summary>
        /// A separate field from TBEllatas_TappenzSZJAEloleg, despite the similar name. Each one is
        /// reported under its own string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_BTappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_BTappenzSZJAEloleg;
            }
            set
            {
                OnTBEllatas_BTappenzSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_BTappenzSZJAEloleg");
                _TBEllatas_BTappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_BTappenzSZJAEloleg");
                OnTBEllatas_BTappenzSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_BTappenzSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_BTappenzSZJAElolegChanged();
    
        /// <summary>
        /// A non-nullable Decimal with no range check. Its value is stored exactly as the caller
        /// passes it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_GYEDSZJAEloleg
        {
            get
            {
                return _TBEllatas_GYEDSZJAEloleg;
            }
            set
            {
                OnTBEllatas_GYEDSZJAElolegChanging(value);
                ReportPropertyChanging("TBEllatas_GYEDSZJAEloleg");
                _TBEllatas_GYEDSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_GYEDSZJAEloleg");
                OnTBEllatas_GYEDSZJAElolegChanged();
            }
        }
        partial void OnTBEllatas_GYEDSZJAElolegChanging(global::System.Decimal value);
        partial void OnTBEllatas_GYEDSZJAElolegChanged();
    
        /// <summary>
        /// A non-nullable Decimal. It is not computed from TBEllatas_GYEDSZJAEloleg, and each one
        /// is assigned on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TBEllatas_GYEDNyugdijjarulekOsszeg
        {
            get
            {
                return _TBEllatas_GYEDNyugdijjarulekOsszeg;
            }
            set
            {
                OnTBEllatas_GYEDNyugdijjarulekOsszegChanging(value);
                ReportPropertyChanging("TBEllatas_GYEDNyugdijjarulekOsszeg");
                _TBEllatas_GYEDNyugdijjarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_GYEDNyugdijjarulekOsszeg");
                OnTBEllatas_GYEDNyugdijjarulekOsszegChanged();
            }
        }
        partial void OnTBEllatas_GYEDNyugdijjarulekOsszegChanging(global::System.Decimal value);
        partial void OnTBEllatas_GYEDNyugdijjarulekOsszegChanged();
    
        /// <summary>
        /// A non-nullable Decimal, so it always carries a number. When nothing applies, the value
        /// is 0 rather than null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CsaladiKedvSZJAIgenybeNemVett
        {
            get
            {
                return _CsaladiKedvSZJAIgenybeNemVett;
            }
            set
            {
                OnCsaladiKedvSZJAIgenybeNemVettChanging(value);
                ReportPropertyChanging("CsaladiKedvSZJAIgenybeNemVett");
                _CsaladiKedvSZJAIgenybeNemVett = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvSZJAIgenybeNemVett");
                OnCsaladiKedvSZJAIgenybeNemVettChanged();
            }
        }
        partial void OnCsaladiKedvSZJAIgenybeNemVettChanging(global::System.Decimal value);
        partial void OnCsaladiKedvSZJAIgenybeNemVettChanged();
    
        /// <summary>
        /// A nullable Decimal of hours. Fractional values are allowed, and null stays distinct from
        /// 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> BetegSzabadsagOra
        {
            get
            {
                return _BetegSzabadsagOra;
            }
            set
            {
                OnBetegSzabadsagOraChanging(value);
                ReportPropertyChanging("BetegSzabadsagOra");
                _BetegSzabadsagOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetegSzabadsagOra");
                OnBetegSzabadsagOraChanged();
            }
        }
        partial void OnBetegSzabadsagOraChanging(Nullable<global::System.Decimal> value);
        partial void OnBetegSzabadsagOraChanged();
    
        /// <summary>
        /// Stored independently of BetegSzabadsagOra. Setting one does not mark the other modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> KeziBetegSzabadsagOra
        {
            get
            {
                return _KeziBetegSzabadsagOra;
            }
            set
            {
                OnKeziBetegSzabadsagOraChanging(value);
                ReportPropertyChanging("KeziBetegSzabadsagOra");
                _KeziBetegSzabadsagOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziBetegSzabadsagOra");
                OnKeziBetegSzabadsagOraChanged();
            }
        }
        partial void OnKeziBetegSzabadsagOraChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziBetegSzabadsagOraChanged();
    
        /// <summary>
        /// A nullable Int32 marked EntityKeyProperty=false, so it is an ordinary scalar, not part
        /// of this entity's key. Nothing here checks that the number matches any other record, and
        /// null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Int32> BerelolegLevonasAzonosito
        {
            get
            {
                return _BerelolegLevonasAzonosito;
            }
            set
            {
                OnBerelolegLevonasAzonositoChanging(value);
                ReportPropertyChanging("BerelolegLevonasAzonosito");
                // For a Nullable<Int32>, SetValidValue returns the value unchanged, including
                // null, negative values and int.MaxValue.
                _BerelolegLevonasAzonosito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerelolegLevonasAzonosito");
                OnBerelolegLevonasAzonositoChanged();
            }
        }
        partial void OnBerelolegLevonasAzonositoChanging(Nullable<global::System.Int32> value);
        partial void OnBerelolegLevonasAzonositoChanged();
    
        /// <summary>
        /// A non-nullable Decimal. It is kept apart from NemFizTavNapokAmiMunkanapCegesNaptarban,
        /// and each is set through its own setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemFizTavNapokAmiMunkanapSzemelyesNaptarban
        {
            get
            {
                return _NemFizTavNapokAmiMunkanapSzemelyesNaptarban;
            }
            set
            {
                OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanging(value);
                ReportPropertyChanging("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
                _NemFizTavNapokAmiMunkanapSzemelyesNaptarban = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemFizTavNapokAmiMunkanapSzemelyesNaptarban");
                OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanged();
            }
        }
        partial void OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanging(global::System.Decimal value);
        partial void OnNemFizTavNapokAmiMunkanapSzemelyesNaptarbanChanged();
    
        /// <summary>
        /// A nullable Decimal. Null leaves the value unset, which is different from an explicit 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Decimal> FelmentesiIdoreEsoUnnepnapokOraberesnek
        {
            get
            {
                return _FelmentesiIdoreEsoUnnepnapokOraberesnek;
            }
            set
            {
                OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanging(value);
                ReportPropertyChanging("FelmentesiIdoreEsoUnnepnapokOraberesnek");
                _FelmentesiIdoreEsoUnnepnapokOraberesnek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelmentesiIdoreEsoUnnepnapokOraberesnek");
                OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanged();
            }
        }
        partial void OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanging(Nullable<global::System.Decimal> value);
        partial void OnFelmentesiIdoreEsoUnnepnapokOraberesnekChanged();
    
        /// <summary>
        /// A non-nullable Boolean. HazasKedvKezdete, HazasKedvVege and HazasKedvMaxOsszeg are set
        /// separately, and setting this flag to false does not clear them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JarHazasKedvezmeny
        {
            get
            {
                return _JarHazasKedvezmeny;
            }
            set
            {
                OnJarHazasKedvezmenyChanging(value);
                ReportPropertyChanging("JarHazasKedvezmeny");
                _JarHazasKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarHazasKedvezmeny");
                OnJarHazasKedvezmenyChanged();
            }
        }
        partial void OnJarHazasKedvezmenyChanging(global::System.Boolean value);
        partial void OnJarHazasKedvezmenyChanged();
    
        /// <summary>
        /// A nullable DateTime. No setter checks that it comes before HazasKedvVege, so a reversed
        /// range is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> HazasKedvKezdete
        {
            get
            {
                return _HazasKedvKezdete;
            }
            set
            {
                OnHazasKedvKezdeteChanging(value);
                ReportPropertyChanging("HazasKedvKezdete");
                _HazasKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvKezdete");
                OnHazasKedvKezdeteChanged();
            }
        }
        partial void OnHazasKedvKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvKezdeteChanged();
    
        /// <summary>
        /// A nullable DateTime, where null leaves the end open. It is independent of
        /// HazasKedvKezdete.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.DateTime> HazasKedvVege
        {
            get
            {
                return _HazasKedvVege;
            }
            set
            {
                OnHazasKedvVegeChanging(value);
                ReportPropertyChanging("HazasKedvVege");
                _HazasKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvVege");
                OnHazasKedvVegeChanged();
            }
        }
        partial void OnHazasKedvVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasKedvVegeChanged();
    
        /// <summary>
        /// A non-nullable Decimal, so it holds 0 rather than null when no amount applies. There is
        /// no upper or lower bound check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HazasKedvMaxOsszeg
        {
            get
            {
                return _HazasKedvMaxOsszeg;
            }
            set
            {
                OnHazasKedvMaxOsszegChanging(value);
                ReportPropertyChanging("HazasKedvMaxOsszeg");
                _HazasKedvMaxOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasKedvMaxOsszeg");
                OnHazasKedvMaxOsszegChanged();
            }
        }
        partial void OnHazasKedvMaxOsszegChanging(global::System.Decimal value);
        partial void OnHazasKedvMaxOsszegChanged();
    
        /// <summary>
        /// A non-nullable Boolean that is not linked to any other property in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean FEOR9VEletkoerAlapjanTiltas
        {
            get
            {
                return _FEOR9VEletkoerAlapjanTiltas;
            }
            set
            {
                OnFEOR9VEletkoerAlapjanTiltasChanging(value);
                ReportPropertyChanging("FEOR9VEletkoerAlapjanTiltas");
                _FEOR9VEletkoerAlapjanTiltas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR9VEletkoerAlapjanTiltas");
                OnFEOR9VEletkoerAlapjanTiltasChanged();
            }
        }
        partial void OnFEOR9VEletkoerAlapjanTiltasChanging(global::System.Boolean value);
        partial void OnFEOR9VEletkoerAlapjanTiltasChanged();
    
        /// <summary>
        /// A nullable Boolean with three states: null, true and false. Code that reads it must
        /// handle null explicitly. For example, FelhalmozottCsaladiEsHazasKedvIgenybeveszi == true
        /// is false for both null and false, and GetValueOrDefault() maps null to false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public System.Nullable<global::System.Boolean> FelhalmozottCsaladiEsHazasKedvIgenybeveszi
        {
            get
            {
                return _FelhalmozottCsaladiEsHazasKedvIgenybeveszi;
            }
            set
            {
                OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanging(value);
                ReportPropertyChanging("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                // For a Nullable<Boolean>, SetValidValue returns the value as given, so null is
                // stored rather than turned into false.
                _FelhalmozottCsaladiEsHazasKedvIgenybeveszi = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhalmozottCsaladiEsHazasKedvIgenybeveszi");
                OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanged();
            }
        }
        /// <summary>
        /// The implementing declaration must take Nullable&lt;global::System.Boolean&gt;, which
        /// matches the three-state type of the property.
        /// </summary>
        partial void OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanging(Nullable<global::System.Boolean> value);
        partial void OnFelhalmozottCsaladiEsHazasKedvIgenybevesziChanged();

        #endregion
    }
    #endregion

}
