/*
 * Defines SZAMFEJT as an Entity Framework EntityObject whose scalar properties map to columns and
 * feed its change tracking. Every setter runs the same five steps in a fixed order. A partial
 * OnXChanging hook sees the incoming value, and ReportPropertyChanging tells the tracker that the
 * named member is about to change. StructuralObject.SetValidValue then checks the value and
 * returns what goes into the backing field. ReportPropertyChanged records the change, and the
 * partial OnXChanged hook lets other parts of the class react. Getters only return the backing
 * field, and for strings the IsNullable flag in each EdmScalarPropertyAttribute matches the flag
 * passed to SetValidValue.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject
    {
        /// <summary>
        /// FOGMOD is an optional string. IsNullable=true here and the true passed to SetValidValue
        /// below both allow null, so readers must handle null as well as text.
        /// EntityKeyProperty=false keeps it out of the entity key, so changing it does not change
        /// the entity's identity in the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FOGMOD
        {
            // The getter reads the backing field directly and runs no hooks or tracking calls, so
            // a read cannot fail or record anything.
            get
            {
                return _FOGMOD;
            }
            set
            {
                // This hook runs first. It gets the new value while FOGMOD still returns the old
                // one, so a hook body can compare the two or throw to stop the assignment before
                // the tracker hears of it.
                OnFOGMODChanging(value);
                // The string must match the property's name exactly, because the tracker finds the
                // mapped member by this name. The Changing and Changed calls must also name the
                // same member.
                ReportPropertyChanging("FOGMOD");
                // SetValidValue(value, true) accepts null for this optional string and returns the
                // value to store. For example, FOGMOD = null leaves _FOGMOD null with no error.
                _FOGMOD = StructuralObject.SetValidValue(value, true);
                // This call comes only after the field holds the new value, so the tracker and any
                // PropertyChanged handler see the updated value when they read FOGMOD.
                ReportPropertyChanged("FOGMOD");
                // OnFOGMODChanged runs last, so it sees a value that is already stored and
                // reported. Nothing checks whether the value actually differs, so assigning the
                // current value still runs every step.
                OnFOGMODChanged();
            }
        }
        /// <summary>
        /// These are partial hook declarations. When no other part of the class gives a body, the
        /// language drops each call along with the evaluation of its arguments, so the setter costs
        /// only the tracking calls.
        /// </summary>
        partial void OnFOGMODChanging(global::System.String value);
        partial void OnFOGMODChanged();
    
        /// <summary>
        /// BERFIZMOD is another optional string and is stored exactly as given. The setter does no
        /// trimming and no length check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BERFIZMOD
        {
            get
            {
                return _BERFIZMOD;
            }
            set
            {
                // If OnBERFIZMODChanging throws, nothing after it runs. The field keeps its old
                // value and no change is reported to the tracker.
                OnBERFIZMODChanging(value);
                ReportPropertyChanging("BERFIZMOD");
                _BERFIZMOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BERFIZMOD");
                OnBERFIZMODChanged();
            }
        }
        partial void OnBERFIZMODChanging(global::System.String value);
        partial void OnBERFIZMODChanged();
    
        /// <summary>
        /// MODDATE is a nullable DateTime. The nullability lives in the type itself, which is why
        /// the SetValidValue call below takes no flag, unlike the string setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MODDATE
        {
            get
            {
                return _MODDATE;
            }
            set
            {
                OnMODDATEChanging(value);
                ReportPropertyChanging("MODDATE");
                // For example, MODDATE = null stores null, and assigning a DateTime stores it as
                // given. This setter itself applies no conversion of the date or its Kind.
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// MODNEV is an optional string. Nothing in this setter checks its content, so an empty
        /// string and null are both accepted and remain distinct values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODNEV
        {
            get
            {
                return _MODNEV;
            }
            set
            {
                OnMODNEVChanging(value);
                ReportPropertyChanging("MODNEV");
                _MODNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MODNEV");
                OnMODNEVChanged();
            }
        }
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// This is a nullable decimal, so null and 0 are different states here. C# lifted
        /// arithmetic yields null if either operand is null: 8m + (decimal?)null gives null, not 8.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizSzabadsagOra
        {
            get
            {
                return _FizSzabadsagOra;
            }
            set
            {
                // The hook receives a decimal?, so a hook body must test HasValue before it reads
                // Value, or it will throw on null.
                OnFizSzabadsagOraChanging(value);
                ReportPropertyChanging("FizSzabadsagOra");
                _FizSzabadsagOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizSzabadsagOra");
                OnFizSzabadsagOraChanged();
            }
        }
        partial void OnFizSzabadsagOraChanging(Nullable<global::System.Decimal> value);
        partial void OnFizSzabadsagOraChanged();
    
        /// <summary>
        /// This is another nullable decimal with the same null handling as FizSzabadsagOra. The
        /// setter has no range or sign check, so negative values are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizIgazoltTavolOra
        {
            get
            {
                return _FizIgazoltTavolOra;
            }
            set
            {
                // The hook may throw to reject a value. In that case _FizIgazoltTavolOra stays as
                // it was and no change is reported.
                OnFizIgazoltTavolOraChanging(value);
                ReportPropertyChanging("FizIgazoltTavolOra");
                _FizIgazoltTavolOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizIgazoltTavolOra");
                OnFizIgazoltTavolOraChanged();
            }
        }
        partial void OnFizIgazoltTavolOraChanging(Nullable<global::System.Decimal> value);
        partial void OnFizIgazoltTavolOraChanged();
    
        /// <summary>
        /// This is a nullable decimal. decimal keeps base-10 fractions exact: 0.1m + 0.2m equals
        /// 0.3m, which double arithmetic does not guarantee.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizApakMunkKedvOra
        {
            get
            {
                return _FizApakMunkKedvOra;
            }
            set
            {
                OnFizApakMunkKedvOraChanging(value);
                ReportPropertyChanging("FizApakMunkKedvOra");
                _FizApakMunkKedvOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizApakMunkKedvOra");
                OnFizApakMunkKedvOraChanged();
            }
        }
        partial void OnFizApakMunkKedvOraChanging(Nullable<global::System.Decimal> value);
        partial void OnFizApakMunkKedvOraChanged();
    
        /// <summary>
        /// This is a nullable decimal with no scale or rounding applied here. Any precision limit
        /// comes from the mapped column, not from this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FizAllasidoOra
        {
            get
            {
                return _FizAllasidoOra;
            }
            set
            {
                OnFizAllasidoOraChanging(value);
                ReportPropertyChanging("FizAllasidoOra");
                _FizAllasidoOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizAllasidoOra");
                OnFizAllasidoOraChanged();
            }
        }
        partial void OnFizAllasidoOraChanging(Nullable<global::System.Decimal> value);
        partial void OnFizAllasidoOraChanged();
    
        /// <summary>
        /// This is one of three nullable decimals whose names start with TBEllEBLevont. Each has
        /// its own setter, and none of them updates the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TBEllEBLevontSZJA
        {
            get
            {
                return _TBEllEBLevontSZJA;
            }
            set
            {
                OnTBEllEBLevontSZJAChanging(value);
                ReportPropertyChanging("TBEllEBLevontSZJA");
                // The single-argument SetValidValue overload for decimal? takes no nullability
                // flag. Null passes through and is stored.
                _TBEllEBLevontSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllEBLevontSZJA");
                OnTBEllEBLevontSZJAChanged();
            }
        }
        partial void OnTBEllEBLevontSZJAChanging(Nullable<global::System.Decimal> value);
        partial void OnTBEllEBLevontSZJAChanged();
    
        /// <summary>
        /// This is a nullable decimal, independent of TBEllEBLevontSZJA and TBEllEBLevontTagdij.
        /// Setting one leaves the other two unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TBEllEBLevontNyugdijJar
        {
            get
            {
                return _TBEllEBLevontNyugdijJar;
            }
            set
            {
                OnTBEllEBLevontNyugdijJarChanging(value);
                ReportPropertyChanging("TBEllEBLevontNyugdijJar");
                _TBEllEBLevontNyugdijJar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllEBLevontNyugdijJar");
                OnTBEllEBLevontNyugdijJarChanged();
            }
        }
        partial void OnTBEllEBLevontNyugdijJarChanging(Nullable<global::System.Decimal> value);
        partial void OnTBEllEBLevontNyugdijJarChanged();
    
        /// <summary>
        /// This is the last of the TBEllEBLevont nullable decimals. It follows the same five-step
        /// setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TBEllEBLevontTagdij
        {
            get
            {
                return _TBEllEBLevontTagdij;
            }
            set
            {
                OnTBEllEBLevontTagdijChanging(value);
                ReportPropertyChanging("TBEllEBLevontTagdij");
                _TBEllEBLevontTagdij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllEBLevontTagdij");
                OnTBEllEBLevontTagdijChanged();
            }
        }
        partial void OnTBEllEBLevontTagdijChanging(Nullable<global::System.Decimal> value);
        partial void OnTBEllEBLevontTagdijChanged();
    
        /// <summary>
        /// BerezesiForma is a required string. IsNullable=false here pairs with
        /// SetValidValue(value, false) below, which throws a ConstraintException when given null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BerezesiForma
        {
            get
            {
                return _BerezesiForma;
            }
            set
            {
                OnBerezesiFormaChanging(value);
                ReportPropertyChanging("BerezesiForma");
                // For example, BerezesiForma = null throws here. By then OnBerezesiFormaChanging
                // and ReportPropertyChanging have run, but _BerezesiForma keeps its old value and
                // OnBerezesiFormaChanged is never reached. An empty string passes, because only
                // null is rejected.
                _BerezesiForma = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("BerezesiForma");
                OnBerezesiFormaChanged();
            }
        }
        /// <summary>
        /// OnBerezesiFormaChanging runs before the SetValidValue check, so a hook body can receive
        /// null even though the assignment will then fail.
        /// </summary>
        partial void OnBerezesiFormaChanging(global::System.String value);
        partial void OnBerezesiFormaChanged();
    
        /// <summary>
        /// NevTitulus is an optional string, unlike the two required name strings that follow. Null
        /// is stored without error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NevTitulus
        {
            get
            {
                return _NevTitulus;
            }
            set
            {
                OnNevTitulusChanging(value);
                ReportPropertyChanging("NevTitulus");
                _NevTitulus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NevTitulus");
                OnNevTitulusChanged();
            }
        }
        partial void OnNevTitulusChanging(global::System.String value);
        partial void OnNevTitulusChanged();
    
        /// <summary>
        /// NevVezeteknev is a required string. Setting it to null throws from SetValidValue, while
        /// an empty or whitespace string is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NevVezeteknev
        {
            get
            {
                return _NevVezeteknev;
            }
            set
            {
                OnNevVezeteknevChanging(value);
                ReportPropertyChanging("NevVezeteknev");
                // The false flag is what enforces IsNullable=false at assignment time, before
                // anything is saved. The attribute alone describes the mapping but does not stop
                // null here.
                _NevVezeteknev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NevVezeteknev");
                OnNevVezeteknevChanged();
            }
        }
        partial void OnNevVezeteknevChanging(global::System.String value);
        partial void OnNevVezeteknevChanged();
    
        /// <summary>
        /// NevUtonev is required in the same way as NevVezeteknev, and neither setter references
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NevUtonev
        {
            get
            {
                return _NevUtonev;
            }
            set
            {
                OnNevUtonevChanging(value);
                ReportPropertyChanging("NevUtonev");
                _NevUtonev = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NevUtonev");
                OnNevUtonevChanged();
            }
        }
        partial void OnNevUtonevChanging(global::System.String value);
        partial void OnNevUtonevChanged();
    
        /// <summary>
        /// Adoazonosito is a required string. Only null is rejected, and the setter checks neither
        /// its length nor its characters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Adoazonosito
        {
            get
            {
                return _Adoazonosito;
            }
            set
            {
                OnAdoazonositoChanging(value);
                ReportPropertyChanging("Adoazonosito");
                _Adoazonosito = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Adoazonosito");
                OnAdoazonositoChanged();
            }
        }
        partial void OnAdoazonositoChanging(global::System.String value);
        partial void OnAdoazonositoChanged();
    
        /// <summary>
        /// Belepes is a non-nullable DateTime. The type itself stops null from reaching the setter,
        /// so IsNullable=false is met by the type rather than by SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Belepes
        {
            get
            {
                return _Belepes;
            }
            set
            {
                OnBelepesChanging(value);
                ReportPropertyChanging("Belepes");
                _Belepes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Belepes");
                OnBelepesChanged();
            }
        }
        partial void OnBelepesChanging(global::System.DateTime value);
        partial void OnBelepesChanged();
    
        /// <summary>
        /// Kilepes is a nullable DateTime. Nothing here compares it with Belepes, so a Kilepes
        /// earlier than Belepes is accepted by this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Kilepes
        {
            get
            {
                return _Kilepes;
            }
            set
            {
                OnKilepesChanging(value);
                ReportPropertyChanging("Kilepes");
                _Kilepes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Kilepes");
                OnKilepesChanged();
            }
        }
        partial void OnKilepesChanging(Nullable<global::System.DateTime> value);
        partial void OnKilepesChanged();
    
        /// <summary>
        /// UtolsoMunkanap is a nullable DateTime. It is set independently of Kilepes, so the two
        /// may hold different values or one may be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UtolsoMunkanap
        {
            get
            {
                return _UtolsoMunkanap;
            }
            set
            {
                OnUtolsoMunkanapChanging(value);
                ReportPropertyChanging("UtolsoMunkanap");
                _UtolsoMunkanap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UtolsoMunkanap");
                OnUtolsoMunkanapChanged();
            }
        }
        partial void OnUtolsoMunkanapChanging(Nullable<global::System.DateTime> value);
        partial void OnUtolsoMunkanapChanged();
    
        /// <summary>
        /// KifizetesNapjaString is a required string. Nothing here parses it or checks its format,
        /// so any non-null text is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KifizetesNapjaString
        {
            get
            {
                return _KifizetesNapjaString;
            }
            set
            {
                OnKifizetesNapjaStringChanging(value);
                ReportPropertyChanging("KifizetesNapjaString");
                _KifizetesNapjaString = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KifizetesNapjaString");
                OnKifizetesNapjaStringChanged();
            }
        }
        partial void OnKifizetesNapjaStringChanging(global::System.String value);
        partial void OnKifizetesNapjaStringChanged();
    
        /// <summary>
        /// HaviBer is a non-nullable decimal. It cannot hold null, and no rounding or sign check
        /// happens in the setter, so a negative amount is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal HaviBer
        {
            get
            {
                return _HaviBer;
            }
            set
            {
                OnHaviBerChanging(value);
                ReportPropertyChanging("HaviBer");
                _HaviBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HaviBer");
                OnHaviBerChanged();
            }
        }
        partial void OnHaviBerChanging(global::System.Decimal value);
        partial void OnHaviBerChanged();
    
        /// <summary>
        /// OraBer is a non-nullable decimal stored independently of HaviBer. Changing one does not
        /// recompute the other here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OraBer
        {
            get
            {
                return _OraBer;
            }
            set
            {
                OnOraBerChanging(value);
                ReportPropertyChanging("OraBer");
                _OraBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OraBer");
                OnOraBerChanged();
            }
        }
        partial void OnOraBerChanging(global::System.Decimal value);
        partial void OnOraBerChanged();
    
        /// <summary>
        /// This non-nullable decimal is stored as assigned. The setter does not check any range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BetegszabadsagSzorzo
        {
            get
            {
                return _BetegszabadsagSzorzo;
            }
            set
            {
                OnBetegszabadsagSzorzoChanging(value);
                ReportPropertyChanging("BetegszabadsagSzorzo");
                _BetegszabadsagSzorzo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetegszabadsagSzorzo");
                OnBetegszabadsagSzorzoChanged();
            }
        }
        partial void OnBetegszabadsagSzorzoChanging(global::System.Decimal value);
        partial void OnBetegszabadsagSzorzoChanged();
    
        /// <summary>
        /// This non-nullable decimal pairs by name with BetegszabadsagKorrekcioNap below, but each
        /// setter updates only its own field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BetegszabadsagKorrekcioPenz
        {
            get
            {
                return _BetegszabadsagKorrekcioPenz;
            }
            set
            {
                OnBetegszabadsagKorrekcioPenzChanging(value);
                ReportPropertyChanging("BetegszabadsagKorrekcioPenz");
                _BetegszabadsagKorrekcioPenz = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetegszabadsagKorrekcioPenz");
                OnBetegszabadsagKorrekcioPenzChanged();
            }
        }
        partial void OnBetegszabadsagKorrekcioPenzChanging(global::System.Decimal value);
        partial void OnBetegszabadsagKorrekcioPenzChanged();
    
        /// <summary>
        /// BetegszabadsagKorrekcioNap is an Int32 rather than a decimal, so it cannot hold
        /// fractions. A caller converting from decimal must round or truncate first; for example,
        /// (int)1.7m gives 1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BetegszabadsagKorrekcioNap
        {
            get
            {
                return _BetegszabadsagKorrekcioNap;
            }
            set
            {
                OnBetegszabadsagKorrekcioNapChanging(value);
                ReportPropertyChanging("BetegszabadsagKorrekcioNap");
                _BetegszabadsagKorrekcioNap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetegszabadsagKorrekcioNap");
                OnBetegszabadsagKorrekcioNapChanged();
            }
        }
        partial void OnBetegszabadsagKorrekcioNapChanging(global::System.Int32 value);
        partial void OnBetegszabadsagKorrekcioNapChanged();
    
        /// <summary>
        /// This non-nullable decimal is stored as given. No scale is applied here, so 50 and 0.5
        /// are different stored values and the setter cannot tell which one the caller meant.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenySzazalek
        {
            get
            {
                return _TeljesitmenySzazalek;
            }
            set
            {
                OnTeljesitmenySzazalekChanging(value);
                ReportPropertyChanging("TeljesitmenySzazalek");
                _TeljesitmenySzazalek = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenySzazalek");
                OnTeljesitmenySzazalekChanged();
            }
        }
        partial void OnTeljesitmenySzazalekChanging(global::System.Decimal value);
        partial void OnTeljesitmenySzazalekChanged();
    
        /// <summary>
        /// TeljesitmenyBer is a non-nullable decimal. It is not derived from TeljesitmenySzazalek
        /// in this setter; it holds whatever is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TeljesitmenyBer
        {
            get
            {
                return _TeljesitmenyBer;
            }
            set
            {
                OnTeljesitmenyBerChanging(value);
                ReportPropertyChanging("TeljesitmenyBer");
                _TeljesitmenyBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitmenyBer");
                OnTeljesitmenyBerChanged();
            }
        }
        partial void OnTeljesitmenyBerChanging(global::System.Decimal value);
        partial void OnTeljesitmenyBerChanged();
    
        /// <summary>
        /// This count is held as a decimal, unlike the Int32 BetegszabadsagKorrekcioNap, so a value
        /// such as 0.5 can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemFizTavolletNapokSzama
        {
            get
            {
                return _NemFizTavolletNapokSzama;
            }
            set
            {
                OnNemFizTavolletNapokSzamaChanging(value);
                ReportPropertyChanging("NemFizTavolletNapokSzama");
                _NemFizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemFizTavolletNapokSzama");
                OnNemFizTavolletNapokSzamaChanged();
            }
        }
        partial void OnNemFizTavolletNapokSzamaChanging(global::System.Decimal value);
        partial void OnNemFizTavolletNapokSzamaChanged();
    
        /// <summary>
        /// This non-nullable decimal count is kept separately from NemFizTavolletNapokSzama above.
        /// Nothing here keeps the two in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FizTavolletNapokSzama
        {
            get
            {
                return _FizTavolletNapokSzama;
            }
            set
            {
                OnFizTavolletNapokSzamaChanging(value);
                ReportPropertyChanging("FizTavolletNapokSzama");
                _FizTavolletNapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizTavolletNapokSzama");
                OnFizTavolletNapokSzamaChanged();
            }
        }
        partial void OnFizTavolletNapokSzamaChanging(global::System.Decimal value);
        partial void OnFizTavolletNapokSzamaChanged();
    
        /// <summary>
        /// FizTavolletBere is a non-nullable decimal. The setter stores it as assigned and does not
        /// compute it from FizTavolletNapokSzama or FizTavolletOrakSzama.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FizTavolletBere
        {
            get
            {
                return _FizTavolletBere;
            }
            set
            {
                OnFizTavolletBereChanging(value);
                ReportPropertyChanging("FizTavolletBere");
                _FizTavolletBere = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizTavolletBere");
                OnFizTavolletBereChanged();
            }
        }
        partial void OnFizTavolletBereChanging(global::System.Decimal value);
        partial void OnFizTavolletBereChanged();
    
        /// <summary>
        /// BetegSzabEllatasDija is a non-nullable decimal with the same five-step setter and no
        /// checks beyond its type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BetegSzabEllatasDija
        {
            get
            {
                return _BetegSzabEllatasDija;
            }
            set
            {
                OnBetegSzabEllatasDijaChanging(value);
                ReportPropertyChanging("BetegSzabEllatasDija");
                _BetegSzabEllatasDija = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BetegSzabEllatasDija");
                OnBetegSzabEllatasDijaChanged();
            }
        }
        partial void OnBetegSzabEllatasDijaChanging(global::System.Decimal value);
        partial void OnBetegSzabEllatasDijaChanged();
    
        /// <summary>
        /// LedolgozottNapokSzama is a non-nullable decimal. It has a nullable counterpart,
        /// KeziLedolgozottNapokSzama, further down, and the two setters are independent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LedolgozottNapokSzama
        {
            get
            {
                return _LedolgozottNapokSzama;
            }
            set
            {
                OnLedolgozottNapokSzamaChanging(value);
                ReportPropertyChanging("LedolgozottNapokSzama");
                _LedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LedolgozottNapokSzama");
                OnLedolgozottNapokSzamaChanged();
            }
        }
        partial void OnLedolgozottNapokSzamaChanging(global::System.Decimal value);
        partial void OnLedolgozottNapokSzamaChanged();
    
        /// <summary>
        /// LedolgozottOrakSzama is a non-nullable decimal. It has a nullable counterpart,
        /// KeziLedolgozottOrakSzama, further down, which it does not update.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LedolgozottOrakSzama
        {
            get
            {
                return _LedolgozottOrakSzama;
            }
            set
            {
                OnLedolgozottOrakSzamaChanging(value);
                ReportPropertyChanging("LedolgozottOrakSzama");
                _LedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LedolgozottOrakSzama");
                OnLedolgozottOrakSzamaChanged();
            }
        }
        partial void OnLedolgozottOrakSzamaChanging(global::System.Decimal value);
        partial void OnLedolgozottOrakSzamaChanged();
    
        /// <summary>
        /// BerpotlekokBere is a non-nullable decimal. It is stored as assigned, with no sign or
        /// range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal BerpotlekokBere
        {
            get
            {
                return _BerpotlekokBere;
            }
            set
            {
                OnBerpotlekokBereChanging(value);
                ReportPropertyChanging("BerpotlekokBere");
                _BerpotlekokBere = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BerpotlekokBere");
                OnBerpotlekokBereChanged();
            }
        }
        partial void OnBerpotlekokBereChanging(global::System.Decimal value);
        partial void OnBerpotlekokBereChanged();
    
        /// <summary>
        /// OsszesBer is stored as its own column. This setter does not sum the other amounts, so
        /// its value changes only when something assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsszesBer
        {
            get
            {
                return _OsszesBer;
            }
            set
            {
                OnOsszesBerChanging(value);
                ReportPropertyChanging("OsszesBer");
                _OsszesBer = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged marks OsszesBer as modified even if the new value equals
                // the old one, because no comparison happens first.
                ReportPropertyChanged("OsszesBer");
                OnOsszesBerChanged();
            }
        }
        partial void OnOsszesBerChanging(global::System.Decimal value);
        partial void OnOsszesBerChanged();
    
        /// <summary>
        /// KeziLedolgozottNapokSzama is a nullable decimal, so null here is a distinct state from
        /// 0. Code choosing between this value and LedolgozottNapokSzama must test HasValue rather
        /// than compare with 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziLedolgozottNapokSzama
        {
            get
            {
                return _KeziLedolgozottNapokSzama;
            }
            set
            {
                OnKeziLedolgozottNapokSzamaChanging(value);
                ReportPropertyChanging("KeziLedolgozottNapokSzama");
                _KeziLedolgozottNapokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziLedolgozottNapokSzama");
                OnKeziLedolgozottNapokSzamaChanged();
            }
        }
        partial void OnKeziLedolgozottNapokSzamaChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziLedolgozottNapokSzamaChanged();
    
        /// <summary>
        /// KeziLedolgozottOrakSzama is a nullable decimal and parallels KeziLedolgozottNapokSzama.
        /// Null and 0 stay distinguishable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KeziLedolgozottOrakSzama
        {
            get
            {
                return _KeziLedolgozottOrakSzama;
            }
            set
            {
                OnKeziLedolgozottOrakSzamaChanging(value);
                ReportPropertyChanging("KeziLedolgozottOrakSzama");
                _KeziLedolgozottOrakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziLedolgozottOrakSzama");
                OnKeziLedolgozottOrakSzamaChanged();
            }
        }
        partial void OnKeziLedolgozottOrakSzamaChanging(Nullable<global::System.Decimal> value);
        partial void OnKeziLedolgozottOrakSzamaChanged();
    
        /// <summary>
        /// KifizetedoOsszeg is a nullable decimal. The setter accepts null and does not check the
        /// value against any other amount in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> KifizetedoOsszeg
        {
            get
            {
                return _KifizetedoOsszeg;
            }
            set
            {
                OnKifizetedoOsszegChanging(value);
                ReportPropertyChanging("KifizetedoOsszeg");
                _KifizetedoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KifizetedoOsszeg");
                OnKifizetedoOsszegChanged();
            }
        }
        partial void OnKifizetedoOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnKifizetedoOsszegChanged();
    
        /// <summary>
        /// Jovedelem is a nullable decimal stored independently of the amount properties around it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Jovedelem
        {
            get
            {
                return _Jovedelem;
            }
            set
            {
                OnJovedelemChanging(value);
                ReportPropertyChanging("Jovedelem");
                _Jovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Jovedelem");
                OnJovedelemChanged();
            }
        }
        partial void OnJovedelemChanging(Nullable<global::System.Decimal> value);
        partial void OnJovedelemChanged();
    
        /// <summary>
        /// This non-nullable decimal has a partner ending in NemAdoAlap just below. Each setter
        /// writes only its own field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlap;
            }
            set
            {
                OnEgyebJuttatasokDijaAdoAlapChanging(value);
                ReportPropertyChanging("EgyebJuttatasokDijaAdoAlap");
                _EgyebJuttatasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebJuttatasokDijaAdoAlap");
                OnEgyebJuttatasokDijaAdoAlapChanged();
            }
        }
        partial void OnEgyebJuttatasokDijaAdoAlapChanging(global::System.Decimal value);
        partial void OnEgyebJuttatasokDijaAdoAlapChanged();
    
        /// <summary>
        /// This non-nullable decimal is the NemAdoAlap partner of EgyebJuttatasokDijaAdoAlap. It
        /// cannot be null, so callers never need a HasValue check when reading it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EgyebJuttatasokDijaNemAdoAlap
        {
            get
            {
                return _EgyebJuttatasokDijaNemAdoAlap;
            }
            set
            {
                OnEgyebJuttatasokDijaNemAdoAlapChanging(value);
                ReportPropertyChanging("EgyebJuttatasokDijaNemAdoAlap");
                _EgyebJuttatasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebJuttatasokDijaNemAdoAlap");
                OnEgyebJuttatasokDijaNemAdoAlapChanged();
            }
        }
        partial void OnEgyebJuttatasokDijaNemAdoAlapChanging(global::System.Decimal value);
        partial void OnEgyebJuttatasokDijaNemAdoAlapChanged();
    
        /// <summary>
        /// NemRendszeresJovedelemDija is a non-nullable decimal that follows the standard setter
        /// without extra checks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal NemRendszeresJovedelemDija
        {
            get
            {
                return _NemRendszeresJovedelemDija;
            }
            set
            {
                OnNemRendszeresJovedelemDijaChanging(value);
                ReportPropertyChanging("NemRendszeresJovedelemDija");
                _NemRendszeresJovedelemDija = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDija");
                OnNemRendszeresJovedelemDijaChanged();
            }
        }
        partial void OnNemRendszeresJovedelemDijaChanging(global::System.Decimal value);
        partial void OnNemRendszeresJovedelemDijaChanged();
    
        /// <summary>
        /// This non-nullable decimal has a partner ending in NemAdoAlap just below. The two are
        /// stored separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LevonasokDijaAdoAlap
        {
            get
            {
                return _LevonasokDijaAdoAlap;
            }
            set
            {
                OnLevonasokDijaAdoAlapChanging(value);
                ReportPropertyChanging("LevonasokDijaAdoAlap");
                _LevonasokDijaAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonasokDijaAdoAlap");
                OnLevonasokDijaAdoAlapChanged();
            }
        }
        partial void OnLevonasokDijaAdoAlapChanging(global::System.Decimal value);
        partial void OnLevonasokDijaAdoAlapChanged();
    
        /// <summary>
        /// LevonasokDijaNemAdoAlap is a non-nullable decimal and the NemAdoAlap partner of
        /// LevonasokDijaAdoAlap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LevonasokDijaNemAdoAlap
        {
            get
            {
                return _LevonasokDijaNemAdoAlap;
            }
            set
            {
                OnLevonasokDijaNemAdoAlapChanging(value);
                ReportPropertyChanging("LevonasokDijaNemAdoAlap");
                _LevonasokDijaNemAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LevonasokDijaNemAdoAlap");
                OnLevonasokDijaNemAdoAlapChanged();
            }
        }
        partial void OnLevonasokDijaNemAdoAlapChanging(global::System.Decimal value);
        partial void OnLevonasokDijaNemAdoAlapChanged();
    
        /// <summary>
        /// This count is held as a decimal, so fractional values such as 7.5 are stored exactly. It
        /// is independent of FizTavolletNapokSzama.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FizTavolletOrakSzama
        {
            get
            {
                return _FizTavolletOrakSzama;
            }
            set
            {
                OnFizTavolletOrakSzamaChanging(value);
                ReportPropertyChanging("FizTavolletOrakSzama");
                _FizTavolletOrakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizTavolletOrakSzama");
                OnFizTavolletOrakSzamaChanged();
            }
        }
        partial void OnFizTavolletOrakSzamaChanging(global::System.Decimal value);
        partial void OnFizTavolletOrakSzamaChanged();
    
        /// <summary>
        /// OsszevontAdoAlap is a non-nullable decimal. The setter stores it as assigned and does
        /// not compute it from the AdoAlap amounts above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OsszevontAdoAlap
        {
            get
            {
                return _OsszevontAdoAlap;
            }
            set
            {
                OnOsszevontAdoAlapChanging(value);
                ReportPropertyChanging("OsszevontAdoAlap");
                _OsszevontAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszevontAdoAlap");
                OnOsszevontAdoAlapChanged();
            }
        }
        partial void OnOsszevontAdoAlapChanging(global::System.Decimal value);
        partial void OnOsszevontAdoAlapChanged();
    
        /// <summary>
        /// EltartottakSzama is an Int32, while KedvezEltartottakSzama below is a decimal. Assigning
        /// this int to that decimal converts implicitly, but going the other way needs an explicit
        /// cast that drops any fraction.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EltartottakSzama
        {
            get
            {
                return _EltartottakSzama;
            }
            set
            {
                OnEltartottakSzamaChanging(value);
                ReportPropertyChanging("EltartottakSzama");
                // For non-nullable value types, SetValidValue has nothing to reject, so any Int32,
                // including 0 or a negative number, is stored.
                _EltartottakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottakSzama");
                OnEltartottakSzamaChanged();
            }
        }
        partial void OnEltartottakSzamaChanging(global::System.Int32 value);
        partial void OnEltartottakSzamaChanged();
    
        /// <summary>
        /// KedvezEltartottakSzama is a non-nullable decimal. It is not derived from
        /// EltartottakSzama in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal KedvezEltartottakSzama
        {
            get
            {
                return _KedvezEltartottakSzama;
            }
            set
            {
                OnKedvezEltartottakSzamaChanging(value);
                ReportPropertyChanging("KedvezEltartottakSzama");
                _KedvezEltartottakSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KedvezEltartottakSzama");
                OnKedvezEltartottakSzamaChanged();
            }
        }
        partial void OnKedvezEltartottakSzamaChanging(global::System.Decimal value);
        partial void OnKedvezEltartottakSzamaChanged();
    
        /// <summary>
        /// EltartottKedvMegosztasMod is a required string. Null throws from SetValidValue below,
        /// and the setter checks the text against no fixed set of values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EltartottKedvMegosztasMod
        {
            get
            {
                return _EltartottKedvMegosztasMod;
            }
            set
            {
                OnEltartottKedvMegosztasModChanging(value);
                ReportPropertyChanging("EltartottKedvMegosztasMod");
                _EltartottKedvMegosztasMod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EltartottKedvMegosztasMod");
                OnEltartottKedvMegosztasModChanged();
            }
        }
        partial void OnEltartottKedvMegosztasModChanging(global::System.String value);
        partial void OnEltartottKedvMegosztasModChanged();
    
        /// <summary>
        /// EltartottKedvMegosztasErteke is a nullable decimal. Nothing here ties it to
        /// EltartottKedvMegosztasMod, so either can be set without the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EltartottKedvMegosztasErteke
        {
            get
            {
                return _EltartottKedvMegosztasErteke;
            }
            set
            {
                OnEltartottKedvMegosztasErtekeChanging(value);
                ReportPropertyChanging("EltartottKedvMegosztasErteke");
                _EltartottKedvMegosztasErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvMegosztasErteke");
                OnEltartottKedvMegosztasErtekeChanged();
            }
        }
        partial void OnEltartottKedvMegosztasErtekeChanging(Nullable<global::System.Decimal> value);
        partial void OnEltartottKedvMegosztasErtekeChanged();
    
        /// <summary>
        /// This non-nullable decimal is stored as assigned, with no check against
        /// EltartottKedvezmenyErteke.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EltartottKedvIgenybeNemVettErteke
        {
            get
            {
                return _EltartottKedvIgenybeNemVettErteke;
            }
            set
            {
                OnEltartottKedvIgenybeNemVettErtekeChanging(value);
                ReportPropertyChanging("EltartottKedvIgenybeNemVettErteke");
                _EltartottKedvIgenybeNemVettErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvIgenybeNemVettErteke");
                OnEltartottKedvIgenybeNemVettErtekeChanged();
            }
        }
        partial void OnEltartottKedvIgenybeNemVettErtekeChanging(global::System.Decimal value);
        partial void OnEltartottKedvIgenybeNemVettErtekeChanged();
    
        /// <summary>
        /// JarSzemelyiKedv is a non-nullable Boolean. It has exactly two states and cannot be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean JarSzemelyiKedv
        {
            get
            {
                return _JarSzemelyiKedv;
            }
            set
            {
                OnJarSzemelyiKedvChanging(value);
                ReportPropertyChanging("JarSzemelyiKedv");
                // This setter does not read SzemelyiKedvKezdete or SzemelyiKedvVege, so setting
                // the flag leaves those dates as they are.
                _JarSzemelyiKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("JarSzemelyiKedv");
                OnJarSzemelyiKedvChanged();
            }
        }
        partial void OnJarSzemelyiKedvChanging(global::System.Boolean value);
        partial void OnJarSzemelyiKedvChanged();
    
        /// <summary>
        /// SzemelyiKedvKezdete is a nullable DateTime. No ordering against SzemelyiKedvVege is
        /// enforced here, so a start later than the end is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvKezdete
        {
            get
            {
                return _SzemelyiKedvKezdete;
            }
            set
            {
                OnSzemelyiKedvKezdeteChanging(value);
                ReportPropertyChanging("SzemelyiKedvKezdete");
                _SzemelyiKedvKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvKezdete");
                OnSzemelyiKedvKezdeteChanged();
            }
        }
        partial void OnSzemelyiKedvKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnSzemelyiKedvKezdeteChanged();
    
        /// <summary>
        /// SzemelyiKedvVege is a nullable DateTime that may be null while SzemelyiKedvKezdete holds
        /// a date, or the reverse.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzemelyiKedvVege
        {
            get
            {
                return _SzemelyiKedvVege;
            }
            set
            {
                OnSzemelyiKedvVegeChanging(value);
                ReportPropertyChanging("SzemelyiKedvVege");
                _SzemelyiKedvVege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvVege");
                OnSzemelyiKedvVegeChanged();
            }
        }
        partial void OnSzemelyiKedvVegeChanging(Nullable<global::System.DateTime> value);
        partial void OnSzemelyiKedvVegeChanged();
    
        /// <summary>
        /// EltartottKedvezmenyErteke is a non-nullable decimal. It is not computed from
        /// KedvezEltartottakSzama or EltartottakSzama in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EltartottKedvezmenyErteke
        {
            get
            {
                return _EltartottKedvezmenyErteke;
            }
            set
            {
                OnEltartottKedvezmenyErtekeChanging(value);
                ReportPropertyChanging("EltartottKedvezmenyErteke");
                _EltartottKedvezmenyErteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EltartottKedvezmenyErteke");
                OnEltartottKedvezmenyErtekeChanged();
            }
        }
        partial void OnEltartottKedvezmenyErtekeChanging(global::System.Decimal value);
        partial void OnEltartottKedvezmenyErtekeChanged();
    
        /// <summary>
        /// SZJAMerteke is a non-nullable decimal stored as assigned. It is not derived here from
        /// OsszevontAdoAlap or any other field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SZJAMerteke
        {
            get
            {
                return _SZJAMerteke;
            }
            set
            {
                OnSZJAMertekeChanging(value);
                ReportPropertyChanging("SZJAMerteke");
                _SZJAMerteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMerteke");
                OnSZJAMertekeChanged();
            }
        }
        partial void OnSZJAMertekeChanging(global::System.Decimal value);
        partial void OnSZJAMertekeChanged();
    
        /// <summary>
        /// SzemelyiKedvMerteke is a non-nullable decimal, set independently of JarSzemelyiKedv, so
        /// it can hold a value while that flag is false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SzemelyiKedvMerteke
        {
            get
            {
                return _SzemelyiKedvMerteke;
            }
            set
            {
                OnSzemelyiKedvMertekeChanging(value);
                ReportPropertyChanging("SzemelyiKedvMerteke");
                _SzemelyiKedvMerteke = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzemelyiKedvMerteke");
                OnSzemelyiKedvMertekeChanged();
            }
        }
        /// <summary>
        /// This last pair of hooks follows the same rule as the others: a body supplied in another
        /// part of the partial class runs at the points marked in the setter, and with no body the
        /// calls disappear.
        /// </summary>
        partial void OnSzemelyiKedvMertekeChanging(global::System.Decimal value);
        partial void OnSzemelyiKedvMertekeChanged();
    }
    
    #endregion
    
}
