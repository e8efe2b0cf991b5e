/*
 * Defines an Entity Framework entity, SZAMFEJT, whose scalar properties are tracked by an object
 * context through the EntityObject base class. The assembly-level EdmSchemaAttribute tells Entity
 * Framework that this assembly holds attributed CLR types to match against the conceptual model.
 * Every property uses the same setter sequence: a partial Changing hook receives the incoming
 * value, ReportPropertyChanging lets the change tracker keep the current value,
 * StructuralObject.SetValidValue stores the new value in the private field, ReportPropertyChanged
 * marks the property modified and raises change notification, and a partial Changed hook runs
 * last. Getters only return their field, so nothing is derived here: the Alap and Osszeg pairs and
 * the Kedv flags with their Datumtol dates are stored independently, and nothing keeps them
 * consistent. The class is serializable and a data contract with IsReference=true, so every
 * DataMember property travels in serialized copies.
 */
[assembly: System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace Ber.ElozoEviDB
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    #region EDM Relationship Metadata
    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SZAMFEJT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
        
        /// <summary>
        /// A non-key, non-nullable scalar that maps to the model property with the same name.
        /// Renaming the CLR property changes both the model match and the serialized data-member
        /// name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EltartottKedvOEPErvenyesiti
        {
            // Reads only the private field. Reading does not involve the change tracker.
            get
            {
                return _EltartottKedvOEPErvenyesiti;
            }
            // The five steps below must run in this order. For example, assigning true while false
            // is stored calls OnEltartottKedvOEPErvenyesitiChanging(true), lets the tracker keep
            // false as the original value, stores true, marks the property modified, then calls
            // the Changed hook.
            set
            {
                // Another part of this partial class may implement this hook to inspect the
                // incoming value or reject it by throwing. It runs before anything is reported, so
                // an exception here leaves both the field and the tracked state untouched. If the
                // hook has no implementation, the call does nothing and its argument is not
                // evaluated.
                OnEltartottKedvOEPErvenyesitiChanging(value);
                // The string must match the model property name exactly. A mismatch is not caught
                // at build time, but the change tracker of an attached entity rejects it.
                ReportPropertyChanging("EltartottKedvOEPErvenyesiti");
                // A bool has no invalid values, so true or false is stored as given.
                _EltartottKedvOEPErvenyesiti = StructuralObject.SetValidValue(value);
                // Must follow the earlier ReportPropertyChanging call for the same name, because
                // the change tracker does not accept a Changed report without its Changing
                // partner. This call also raises PropertyChanged for listeners.
                ReportPropertyChanged("EltartottKedvOEPErvenyesiti");
                // Runs after the value is stored and reported. The hook takes no argument, so an
                // implementation reads the property to see the new value.
                OnEltartottKedvOEPErvenyesitiChanged();
            }
        }
        /// <summary>
        /// Only a declaration; a body may be supplied in another part of the class. Because partial
        /// methods return void, the hook cannot replace the value, only observe it or throw.
        /// </summary>
        partial void OnEltartottKedvOEPErvenyesitiChanging(bool value);
        /// <summary>
        /// Parameterless companion hook, called last by the setter above.
        /// </summary>
        partial void OnEltartottKedvOEPErvenyesitiChanged();
        
        /// <summary>
        /// An int count, so it cannot hold fractions. A value such as 2.5 has to be rounded by the
        /// caller before assignment, unlike the decimal day counts further down.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ElozolegKivettBetegszabadsagNapok
        {
            get
            {
                return _ElozolegKivettBetegszabadsagNapok;
            }
            // Nothing in this setter clamps negative or very large values. Both -3 and
            // int.MaxValue are passed to SetValidValue unchanged.
            set
            {
                OnElozolegKivettBetegszabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok");
                _ElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok");
                OnElozolegKivettBetegszabadsagNapokChanged();
            }
        }
        /// <summary>
        /// Receives the proposed int before it is stored, so an implementation can still read the
        /// old value through the getter and compare the two.
        /// </summary>
        partial void OnElozolegKivettBetegszabadsagNapokChanging(int value);
        partial void OnElozolegKivettBetegszabadsagNapokChanged();
        
        /// <summary>
        /// A non-nullable int kept separate from ElozolegKivettBetegszabadsagNapok. This class
        /// never sums or compares the two, so any relation between them is up to the code that sets
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ElozolegKivetBetegszabadsagKorrNapok
        {
            get
            {
                return _ElozolegKivetBetegszabadsagKorrNapok;
            }
            set
            {
                OnElozolegKivetBetegszabadsagKorrNapokChanging(value);
                ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok");
                // The name reported below matches this property's own spelling, ElozolegKivet with
                // one t. Copying the reporting lines from the neighbouring ElozolegKivett property
                // would report the wrong member.
                _ElozolegKivetBetegszabadsagKorrNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok");
                OnElozolegKivetBetegszabadsagKorrNapokChanged();
            }
        }
        partial void OnElozolegKivetBetegszabadsagKorrNapokChanging(int value);
        partial void OnElozolegKivetBetegszabadsagKorrNapokChanged();
        
        /// <summary>
        /// The first decimal property. Decimal holds exact base-ten fractions, so a value of 0.5 is
        /// stored with no binary rounding error.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsszesLehetsegesSzabadsag
        {
            get
            {
                return _OsszesLehetsegesSzabadsag;
            }
            set
            {
                OnOsszesLehetsegesSzabadsagChanging(value);
                ReportPropertyChanging("OsszesLehetsegesSzabadsag");
                // The setter does no rounding of its own: 12.345 assigned here reads back as
                // 12.345 before any save.
                _OsszesLehetsegesSzabadsag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsszesLehetsegesSzabadsag");
                OnOsszesLehetsegesSzabadsagChanged();
            }
        }
        /// <summary>
        /// The hook receives the decimal exactly as assigned, and it is the only point where that
        /// value can be examined before the change tracker sees it.
        /// </summary>
        partial void OnOsszesLehetsegesSzabadsagChanging(decimal value);
        partial void OnOsszesLehetsegesSzabadsagChanged();
        
        /// <summary>
        /// A decimal day count, unlike the int counts ElozolegKivettBetegszabadsagNapok and
        /// ElozolegKivetBetegszabadsagKorrNapok, so a fractional value such as 1.5 can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivettSzabadsagNapok
        {
            get
            {
                return _ElozolegKivettSzabadsagNapok;
            }
            set
            {
                OnElozolegKivettSzabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegKivettSzabadsagNapok");
                _ElozolegKivettSzabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegKivettSzabadsagNapok");
                OnElozolegKivettSzabadsagNapokChanged();
            }
        }
        partial void OnElozolegKivettSzabadsagNapokChanging(decimal value);
        partial void OnElozolegKivettSzabadsagNapokChanged();
        
        /// <summary>
        /// Stored independently of ElozolegKivettSzabadsagNapok and OsszesLehetsegesSzabadsag. No
        /// getter combines these values, so any arithmetic across them is the caller's job.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegTulvettSzabadsagNapok
        {
            get
            {
                return _ElozolegTulvettSzabadsagNapok;
            }
            set
            {
                OnElozolegTulvettSzabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegTulvettSzabadsagNapok");
                // Negative decimals are not rejected. Assigning -1.5 calls
                // OnElozolegTulvettSzabadsagNapokChanging(-1.5) and then stores -1.5 as is.
                _ElozolegTulvettSzabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegTulvettSzabadsagNapok");
                OnElozolegTulvettSzabadsagNapokChanged();
            }
        }
        partial void OnElozolegTulvettSzabadsagNapokChanging(decimal value);
        partial void OnElozolegTulvettSzabadsagNapokChanged();
        
        /// <summary>
        /// Typed decimal and mapped with IsNullable=false, so this property never reports null. An
        /// absent amount has to be represented by an ordinary value such as 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegMegvaltottSzabadsagNapok
        {
            get
            {
                return _ElozolegMegvaltottSzabadsagNapok;
            }
            set
            {
                // The setter has no equality check, so the hook and both tracker reports run even
                // when the new value equals the current one.
                OnElozolegMegvaltottSzabadsagNapokChanging(value);
                ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok");
                _ElozolegMegvaltottSzabadsagNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok");
                OnElozolegMegvaltottSzabadsagNapokChanged();
            }
        }
        partial void OnElozolegMegvaltottSzabadsagNapokChanging(decimal value);
        partial void OnElozolegMegvaltottSzabadsagNapokChanged();
        
        /// <summary>
        /// An int kept beside FelmentesiIdoOsszesNapok. The setter does not compare the two, so 40
        /// here and 30 there are both stored without complaint.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FelmentesiIdoTargyhoNapok
        {
            get
            {
                return _FelmentesiIdoTargyhoNapok;
            }
            set
            {
                // No arithmetic is done on the incoming int; it is only passed along and stored,
                // so the setter itself cannot overflow.
                OnFelmentesiIdoTargyhoNapokChanging(value);
                ReportPropertyChanging("FelmentesiIdoTargyhoNapok");
                _FelmentesiIdoTargyhoNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelmentesiIdoTargyhoNapok");
                OnFelmentesiIdoTargyhoNapokChanged();
            }
        }
        partial void OnFelmentesiIdoTargyhoNapokChanging(int value);
        partial void OnFelmentesiIdoTargyhoNapokChanged();
        
        /// <summary>
        /// Assigning this property reports only FelmentesiIdoOsszesNapok as modified.
        /// FelmentesiIdoTargyhoNapok keeps its own tracked state.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FelmentesiIdoOsszesNapok
        {
            get
            {
                return _FelmentesiIdoOsszesNapok;
            }
            set
            {
                OnFelmentesiIdoOsszesNapokChanging(value);
                ReportPropertyChanging("FelmentesiIdoOsszesNapok");
                _FelmentesiIdoOsszesNapok = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelmentesiIdoOsszesNapok");
                OnFelmentesiIdoOsszesNapokChanged();
            }
        }
        partial void OnFelmentesiIdoOsszesNapokChanging(int value);
        partial void OnFelmentesiIdoOsszesNapokChanged();
        
        /// <summary>
        /// A decimal, although it shares the EltartottKedv stem with the bool
        /// EltartottKedvOEPErvenyesiti. They are separate columns, and setting one has no effect on
        /// the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettEltartottKedv
        {
            get
            {
                return _ElozolegIgenybeNemVettEltartottKedv;
            }
            set
            {
                OnElozolegIgenybeNemVettEltartottKedvChanging(value);
                ReportPropertyChanging("ElozolegIgenybeNemVettEltartottKedv");
                _ElozolegIgenybeNemVettEltartottKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozolegIgenybeNemVettEltartottKedv");
                OnElozolegIgenybeNemVettEltartottKedvChanged();
            }
        }
        partial void OnElozolegIgenybeNemVettEltartottKedvChanging(decimal value);
        partial void OnElozolegIgenybeNemVettEltartottKedvChanged();
        
        /// <summary>
        /// The first nullable scalar: IsNullable=true matches Nullable&lt;DateTime&gt;, so null is
        /// a valid stored value. Callers must check HasValue before reading Value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkKeretKezdete
        {
            get
            {
                return _MunkKeretKezdete;
            }
            set
            {
                // A null proposal also reaches this hook, which runs before the tracker is told
                // anything.
                OnMunkKeretKezdeteChanging(value);
                ReportPropertyChanging("MunkKeretKezdete");
                // The nullable DateTime overload of SetValidValue is used, so null is stored as
                // null. This setter does no time-zone conversion.
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkKeretKezdete");
                OnMunkKeretKezdeteChanged();
            }
        }
        /// <summary>
        /// The hook parameter is nullable too, so an implementation must handle a null proposal.
        /// </summary>
        partial void OnMunkKeretKezdeteChanging(Nullable<global::System.DateTime> value);
        partial void OnMunkKeretKezdeteChanged();
        
        /// <summary>
        /// A non-nullable int stored separately from NaptariUnnepnapokSzamaSzemelyes. The class
        /// derives neither value from the other or from any date range.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int MunkaEsUnnepnapokSzamaSzemelyes
        {
            get
            {
                return _MunkaEsUnnepnapokSzamaSzemelyes;
            }
            set
            {
                OnMunkaEsUnnepnapokSzamaSzemelyesChanging(value);
                ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes");
                _MunkaEsUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes");
                OnMunkaEsUnnepnapokSzamaSzemelyesChanged();
            }
        }
        partial void OnMunkaEsUnnepnapokSzamaSzemelyesChanging(int value);
        partial void OnMunkaEsUnnepnapokSzamaSzemelyesChanged();
        
        /// <summary>
        /// As with the previous count, the setter accepts any int, including 0 or a negative
        /// number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NaptariUnnepnapokSzamaSzemelyes
        {
            get
            {
                return _NaptariUnnepnapokSzamaSzemelyes;
            }
            set
            {
                OnNaptariUnnepnapokSzamaSzemelyesChanging(value);
                ReportPropertyChanging("NaptariUnnepnapokSzamaSzemelyes");
                _NaptariUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NaptariUnnepnapokSzamaSzemelyes");
                OnNaptariUnnepnapokSzamaSzemelyesChanged();
            }
        }
        partial void OnNaptariUnnepnapokSzamaSzemelyesChanging(int value);
        partial void OnNaptariUnnepnapokSzamaSzemelyesChanged();
        
        /// <summary>
        /// A nullable decimal, unlike the KeziTavolletiDij amounts below. Null and 0 are different
        /// states here, so code that wants to treat null as zero must do it explicitly, for example
        /// KeziFizSzabadsagOra ?? 0m.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizSzabadsagOra
        {
            get
            {
                return _KeziFizSzabadsagOra;
            }
            set
            {
                // Receives either a decimal or null, before anything is stored.
                OnKeziFizSzabadsagOraChanging(value);
                ReportPropertyChanging("KeziFizSzabadsagOra");
                // With Nullable<decimal>, a null assignment is stored as null, and assigning 8.0
                // stores 8.0.
                _KeziFizSzabadsagOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizSzabadsagOra");
                OnKeziFizSzabadsagOraChanged();
            }
        }
        partial void OnKeziFizSzabadsagOraChanging(Nullable<decimal> value);
        partial void OnKeziFizSzabadsagOraChanged();
        
        /// <summary>
        /// One of four nullable hour fields with the KeziFiz prefix. Each is tracked on its own, so
        /// assigning this one marks only KeziFizIgazolTavolOra as modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizIgazolTavolOra
        {
            get
            {
                return _KeziFizIgazolTavolOra;
            }
            set
            {
                OnKeziFizIgazolTavolOraChanging(value);
                ReportPropertyChanging("KeziFizIgazolTavolOra");
                _KeziFizIgazolTavolOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizIgazolTavolOra");
                OnKeziFizIgazolTavolOraChanged();
            }
        }
        partial void OnKeziFizIgazolTavolOraChanging(Nullable<decimal> value);
        partial void OnKeziFizIgazolTavolOraChanged();
        
        /// <summary>
        /// Nullable like its neighbours. When this holds null, reading .Value throws
        /// InvalidOperationException, so callers test HasValue or use a default.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizApakMunkKedvOra
        {
            get
            {
                return _KeziFizApakMunkKedvOra;
            }
            set
            {
                OnKeziFizApakMunkKedvOraChanging(value);
                ReportPropertyChanging("KeziFizApakMunkKedvOra");
                _KeziFizApakMunkKedvOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizApakMunkKedvOra");
                OnKeziFizApakMunkKedvOraChanged();
            }
        }
        partial void OnKeziFizApakMunkKedvOraChanging(Nullable<decimal> value);
        partial void OnKeziFizApakMunkKedvOraChanged();
        
        /// <summary>
        /// The last of the nullable KeziFiz hour fields. Nothing in the class adds the four
        /// together, so any total is computed by callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizAllasidoOra
        {
            get
            {
                return _KeziFizAllasidoOra;
            }
            set
            {
                OnKeziFizAllasidoOraChanging(value);
                ReportPropertyChanging("KeziFizAllasidoOra");
                _KeziFizAllasidoOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizAllasidoOra");
                OnKeziFizAllasidoOraChanged();
            }
        }
        partial void OnKeziFizAllasidoOraChanging(Nullable<decimal> value);
        partial void OnKeziFizAllasidoOraChanged();
        
        /// <summary>
        /// A non-nullable decimal, in contrast to the nullable KeziFiz fields above, so it has no
        /// null state to signal absence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijOrara
        {
            get
            {
                return _KeziTavolletiDijOrara;
            }
            set
            {
                OnKeziTavolletiDijOraraChanging(value);
                ReportPropertyChanging("KeziTavolletiDijOrara");
                _KeziTavolletiDijOrara = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziTavolletiDijOrara");
                OnKeziTavolletiDijOraraChanged();
            }
        }
        partial void OnKeziTavolletiDijOraraChanging(decimal value);
        partial void OnKeziTavolletiDijOraraChanged();
        
        /// <summary>
        /// Stored separately from KeziTavolletiDijOrara. The class does not convert between them,
        /// so assigning one leaves the other unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijNapra
        {
            get
            {
                return _KeziTavolletiDijNapra;
            }
            set
            {
                OnKeziTavolletiDijNapraChanging(value);
                ReportPropertyChanging("KeziTavolletiDijNapra");
                _KeziTavolletiDijNapra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziTavolletiDijNapra");
                OnKeziTavolletiDijNapraChanged();
            }
        }
        partial void OnKeziTavolletiDijNapraChanging(decimal value);
        partial void OnKeziTavolletiDijNapraChanged();
        
        /// <summary>
        /// The only string property. IsNullable=true permits null, and the true passed to
        /// SetValidValue below is what lets a null assignment through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TavolletiDijSzamitasiMod
        {
            get
            {
                return _TavolletiDijSzamitasiMod;
            }
            set
            {
                // The hook sees the raw proposed string, which may be null, before SetValidValue
                // runs.
                OnTavolletiDijSzamitasiModChanging(value);
                ReportPropertyChanging("TavolletiDijSzamitasiMod");
                // The second argument tells SetValidValue that null is acceptable. With false,
                // assigning null would throw instead of storing it.
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TavolletiDijSzamitasiMod");
                OnTavolletiDijSzamitasiModChanged();
            }
        }
        partial void OnTavolletiDijSzamitasiModChanging(string value);
        partial void OnTavolletiDijSzamitasiModChanged();
        
        /// <summary>
        /// A non-nullable decimal amount. Like every amount in this class it is stored, not
        /// computed, so the getter returns exactly the last value assigned or loaded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles
        {
            get
            {
                return _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            }
            set
            {
                OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanging(value);
                ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanged();
            }
        }
        partial void OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanging(decimal value);
        partial void OnEgyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesChanged();
        
        /// <summary>
        /// The first of several Alap/Osszeg pairs. NyugdijJarulekAlap is never used to calculate
        /// NyugdijjJarulekOsszeg in this class, so the caller must set both.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NyugdijJarulekAlap
        {
            get
            {
                return _NyugdijJarulekAlap;
            }
            set
            {
                OnNyugdijJarulekAlapChanging(value);
                // Reports only the Alap name. The Osszeg property of the pair stays unmodified in
                // the tracker.
                ReportPropertyChanging("NyugdijJarulekAlap");
                _NyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijJarulekAlap");
                OnNyugdijJarulekAlapChanged();
            }
        }
        partial void OnNyugdijJarulekAlapChanging(decimal value);
        partial void OnNyugdijJarulekAlapChanged();
        
        /// <summary>
        /// Spelled with a doubled j, and the same spelling appears in the field, the reported
        /// property name and both hook names. All of them must change together, because the
        /// reported string has to keep matching the model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NyugdijjJarulekOsszeg
        {
            get
            {
                return _NyugdijjJarulekOsszeg;
            }
            set
            {
                OnNyugdijjJarulekOsszegChanging(value);
                ReportPropertyChanging("NyugdijjJarulekOsszeg");
                _NyugdijjJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijjJarulekOsszeg");
                OnNyugdijjJarulekOsszegChanged();
            }
        }
        partial void OnNyugdijjJarulekOsszegChanging(decimal value);
        partial void OnNyugdijjJarulekOsszegChanged();
        
        /// <summary>
        /// The base of a pair with TermEgeszsegBiztJarulekOsszeg. Nothing checks that an amount
        /// accompanies a nonzero base, so a base of 100000 with an amount of 0 is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekAlap
        {
            get
            {
                return _TermEgeszsegBiztJarulekAlap;
            }
            set
            {
                OnTermEgeszsegBiztJarulekAlapChanging(value);
                ReportPropertyChanging("TermEgeszsegBiztJarulekAlap");
                _TermEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TermEgeszsegBiztJarulekAlap");
                OnTermEgeszsegBiztJarulekAlapChanged();
            }
        }
        partial void OnTermEgeszsegBiztJarulekAlapChanging(decimal value);
        partial void OnTermEgeszsegBiztJarulekAlapChanged();
        
        /// <summary>
        /// Set independently of TermEgeszsegBiztJarulekAlap, so changing the base later does not
        /// refresh this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _TermEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                OnTermEgeszsegBiztJarulekOsszegChanging(value);
                ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg");
                _TermEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg");
                OnTermEgeszsegBiztJarulekOsszegChanged();
            }
        }
        partial void OnTermEgeszsegBiztJarulekOsszegChanging(decimal value);
        partial void OnTermEgeszsegBiztJarulekOsszegChanged();
        
        /// <summary>
        /// Another Alap/Osszeg pair, independent in the same way as the others: each setter reports
        /// only its own property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekAlap
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekAlap;
            }
            set
            {
                OnPenzbeliEgeszsegBiztJarulekAlapChanging(value);
                ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap");
                _PenzbeliEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap");
                OnPenzbeliEgeszsegBiztJarulekAlapChanged();
            }
        }
        partial void OnPenzbeliEgeszsegBiztJarulekAlapChanging(decimal value);
        partial void OnPenzbeliEgeszsegBiztJarulekAlapChanged();
        
        /// <summary>
        /// The amount partner of PenzbeliEgeszsegBiztJarulekAlap. Being decimal, an amount such as
        /// 1234.5 keeps its fraction in memory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekOsszeg
        {
            get
            {
                return _PenzbeliEgeszsegBiztJarulekOsszeg;
            }
            set
            {
                OnPenzbeliEgeszsegBiztJarulekOsszegChanging(value);
                ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg");
                _PenzbeliEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg");
                OnPenzbeliEgeszsegBiztJarulekOsszegChanged();
            }
        }
        partial void OnPenzbeliEgeszsegBiztJarulekOsszegChanging(decimal value);
        partial void OnPenzbeliEgeszsegBiztJarulekOsszegChanged();
        
        /// <summary>
        /// The base of the MunkaeroPiaci pair, stored as a non-nullable decimal.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekAlap
        {
            get
            {
                return _MunkaeroPiaciJarulekAlap;
            }
            set
            {
                OnMunkaeroPiaciJarulekAlapChanging(value);
                ReportPropertyChanging("MunkaeroPiaciJarulekAlap");
                _MunkaeroPiaciJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiaciJarulekAlap");
                OnMunkaeroPiaciJarulekAlapChanged();
            }
        }
        partial void OnMunkaeroPiaciJarulekAlapChanging(decimal value);
        partial void OnMunkaeroPiaciJarulekAlapChanged();
        
        /// <summary>
        /// The amount of the MunkaeroPiaci pair. It does not follow changes to
        /// MunkaeroPiaciJarulekAlap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekOsszeg
        {
            get
            {
                return _MunkaeroPiaciJarulekOsszeg;
            }
            set
            {
                OnMunkaeroPiaciJarulekOsszegChanging(value);
                ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg");
                _MunkaeroPiaciJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg");
                OnMunkaeroPiaciJarulekOsszegChanged();
            }
        }
        partial void OnMunkaeroPiaciJarulekOsszegChanging(decimal value);
        partial void OnMunkaeroPiaciJarulekOsszegChanged();
        
        /// <summary>
        /// The first of three NemRendszeresJovedelemDija amounts. Each has its own column and
        /// setter, and none is derived from another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaEgBiztJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaEgBiztJarKoteles;
            }
            set
            {
                OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanging(value);
                ReportPropertyChanging("NemRendszeresJovedelemDijaEgBiztJarKoteles");
                _NemRendszeresJovedelemDijaEgBiztJarKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaEgBiztJarKoteles");
                OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanged();
            }
        }
        partial void OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanging(decimal value);
        partial void OnNemRendszeresJovedelemDijaEgBiztJarKotelesChanged();
        
        /// <summary>
        /// The second of the three. Assigning it does not alter
        /// NemRendszeresJovedelemDijaEgBiztJarKoteles.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKoteles
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKoteles;
            }
            set
            {
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanging(value);
                ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                _NemRendszeresJovedelemDijaNyugdijJarKoteles = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanged();
            }
        }
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanging(decimal value);
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesChanged();
        
        /// <summary>
        /// The third of the three, with a Jutalom suffix that its hooks carry as well. An
        /// implementation must use the full hook name to attach to this property rather than the
        /// one above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom
        {
            get
            {
                return _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            }
            set
            {
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanging(value);
                ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanged();
            }
        }
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanging(decimal value);
        partial void OnNemRendszeresJovedelemDijaNyugdijJarKotelesJutalomChanged();
        
        /// <summary>
        /// A decimal hour value, so fractional hours such as 7.25 are kept exactly, unlike the int
        /// day counts earlier in the class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal TeljesitemenyBeresOra
        {
            get
            {
                return _TeljesitemenyBeresOra;
            }
            set
            {
                OnTeljesitemenyBeresOraChanging(value);
                ReportPropertyChanging("TeljesitemenyBeresOra");
                _TeljesitemenyBeresOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesitemenyBeresOra");
                OnTeljesitemenyBeresOraChanged();
            }
        }
        partial void OnTeljesitemenyBeresOraChanging(decimal value);
        partial void OnTeljesitemenyBeresOraChanged();
        
        /// <summary>
        /// SzocHoAdoAlap, SzocHoAdoBruttoAlap and SzocHoOsszeg are three separate columns. None of
        /// their getters reads another, so keeping them consistent depends on the caller.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoAlap
        {
            get
            {
                return _SzocHoAdoAlap;
            }
            set
            {
                OnSzocHoAdoAlapChanging(value);
                ReportPropertyChanging("SzocHoAdoAlap");
                _SzocHoAdoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoAdoAlap");
                OnSzocHoAdoAlapChanged();
            }
        }
        partial void OnSzocHoAdoAlapChanging(decimal value);
        partial void OnSzocHoAdoAlapChanged();
        
        /// <summary>
        /// Stored on its own: assigning 250000 here does not change SzocHoAdoAlap.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoBruttoAlap
        {
            get
            {
                return _SzocHoAdoBruttoAlap;
            }
            set
            {
                OnSzocHoAdoBruttoAlapChanging(value);
                ReportPropertyChanging("SzocHoAdoBruttoAlap");
                _SzocHoAdoBruttoAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoAdoBruttoAlap");
                OnSzocHoAdoBruttoAlapChanged();
            }
        }
        partial void OnSzocHoAdoBruttoAlapChanging(decimal value);
        partial void OnSzocHoAdoBruttoAlapChanged();
        
        /// <summary>
        /// The amount that goes with the two SzocHo base values above, set independently of them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SzocHoOsszeg
        {
            get
            {
                return _SzocHoOsszeg;
            }
            set
            {
                OnSzocHoOsszegChanging(value);
                ReportPropertyChanging("SzocHoOsszeg");
                _SzocHoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocHoOsszeg");
                OnSzocHoOsszegChanged();
            }
        }
        partial void OnSzocHoOsszegChanging(decimal value);
        partial void OnSzocHoOsszegChanged();
        
        /// <summary>
        /// A non-nullable decimal amount. Its hooks and reported name use the EHO prefix exactly as
        /// written here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHOMunkavallaloOsszeg
        {
            get
            {
                return _EHOMunkavallaloOsszeg;
            }
            set
            {
                OnEHOMunkavallaloOsszegChanging(value);
                ReportPropertyChanging("EHOMunkavallaloOsszeg");
                _EHOMunkavallaloOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHOMunkavallaloOsszeg");
                OnEHOMunkavallaloOsszegChanged();
            }
        }
        partial void OnEHOMunkavallaloOsszegChanging(decimal value);
        partial void OnEHOMunkavallaloOsszegChanged();
        
        /// <summary>
        /// A nullable bool with three states: true, false, and null for not set. A test written as
        /// == true treats null the same as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzettsegetNemIgenyloMunkakor
        {
            get
            {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            set
            {
                // Null, true and false all pass through this setter, and each assignment, even
                // null over null, is reported to the tracker.
                OnSzakkepzettsegetNemIgenyloMunkakorChanging(value);
                ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
                OnSzakkepzettsegetNemIgenyloMunkakorChanged();
            }
        }
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanging(Nullable<bool> value);
        partial void OnSzakkepzettsegetNemIgenyloMunkakorChanged();
        
        /// <summary>
        /// Also a nullable bool. Its underscore appears in the hook names OnFEOR_OKChanging and
        /// OnFEOR_OKChanged as well.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> FEOR_OK
        {
            get
            {
                return _FEOR_OK;
            }
            set
            {
                OnFEOR_OKChanging(value);
                ReportPropertyChanging("FEOR_OK");
                _FEOR_OK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FEOR_OK");
                OnFEOR_OKChanged();
            }
        }
        partial void OnFEOR_OKChanging(Nullable<bool> value);
        partial void OnFEOR_OKChanged();
        
        /// <summary>
        /// The first Kedv flag: a non-nullable bool followed by a nullable Datumtol date. The
        /// setter neither requires the date when the flag is true nor clears it when the flag is
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Alatt25Felett55Kedv
        {
            get
            {
                return _Alatt25Felett55Kedv;
            }
            set
            {
                OnAlatt25Felett55KedvChanging(value);
                ReportPropertyChanging("Alatt25Felett55Kedv");
                _Alatt25Felett55Kedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55Kedv");
                OnAlatt25Felett55KedvChanged();
            }
        }
        partial void OnAlatt25Felett55KedvChanging(bool value);
        partial void OnAlatt25Felett55KedvChanged();
        
        /// <summary>
        /// The date partner of Alatt25Felett55Kedv. Null is allowed even while the flag is true,
        /// and setting this date does not change the flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Alatt25Felett55KedvDatumtol
        {
            get
            {
                return _Alatt25Felett55KedvDatumtol;
            }
            set
            {
                // The hook receives the proposed date, possibly null, with the flag's current
                // value still readable for comparison.
                OnAlatt25Felett55KedvDatumtolChanging(value);
                ReportPropertyChanging("Alatt25Felett55KedvDatumtol");
                _Alatt25Felett55KedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Alatt25Felett55KedvDatumtol");
                OnAlatt25Felett55KedvDatumtolChanged();
            }
        }
        partial void OnAlatt25Felett55KedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnAlatt25Felett55KedvDatumtolChanged();
        
        /// <summary>
        /// Same flag-and-date shape as Alatt25Felett55Kedv. This flag is independent of every other
        /// Kedv flag, so several can be true at once.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool TartosAllaskeresoKedv
        {
            get
            {
                return _TartosAllaskeresoKedv;
            }
            set
            {
                OnTartosAllaskeresoKedvChanging(value);
                ReportPropertyChanging("TartosAllaskeresoKedv");
                _TartosAllaskeresoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedv");
                OnTartosAllaskeresoKedvChanged();
            }
        }
        partial void OnTartosAllaskeresoKedvChanging(bool value);
        partial void OnTartosAllaskeresoKedvChanged();
        
        /// <summary>
        /// The nullable start date for TartosAllaskeresoKedv, stored with no checks against the
        /// flag or against other dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TartosAllaskeresoKedvDatumtol
        {
            get
            {
                return _TartosAllaskeresoKedvDatumtol;
            }
            set
            {
                OnTartosAllaskeresoKedvDatumtolChanging(value);
                ReportPropertyChanging("TartosAllaskeresoKedvDatumtol");
                _TartosAllaskeresoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedvDatumtol");
                OnTartosAllaskeresoKedvDatumtolChanged();
            }
        }
        partial void OnTartosAllaskeresoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnTartosAllaskeresoKedvDatumtolChanged();
        
        /// <summary>
        /// The flag of the GyedetKoveto pair. Assigning false leaves GyedetKovetoKedvDatumtol as it
        /// was.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool GyedetKovetoKedv
        {
            get
            {
                return _GyedetKovetoKedv;
            }
            set
            {
                OnGyedetKovetoKedvChanging(value);
                ReportPropertyChanging("GyedetKovetoKedv");
                _GyedetKovetoKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedv");
                OnGyedetKovetoKedvChanged();
            }
        }
        partial void OnGyedetKovetoKedvChanging(bool value);
        partial void OnGyedetKovetoKedvChanged();
        
        /// <summary>
        /// The nullable date of the GyedetKoveto pair. It is accepted whether it falls before or
        /// after any other Datumtol value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumtol
        {
            get
            {
                return _GyedetKovetoKedvDatumtol;
            }
            set
            {
                OnGyedetKovetoKedvDatumtolChanging(value);
                ReportPropertyChanging("GyedetKovetoKedvDatumtol");
                _GyedetKovetoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumtol");
                OnGyedetKovetoKedvDatumtolChanged();
            }
        }
        partial void OnGyedetKovetoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnGyedetKovetoKedvDatumtolChanged();
        
        /// <summary>
        /// The flag of the SzabadValZona pair, a plain non-nullable bool.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SzabadValZonaKedv
        {
            get
            {
                return _SzabadValZonaKedv;
            }
            set
            {
                OnSzabadValZonaKedvChanging(value);
                ReportPropertyChanging("SzabadValZonaKedv");
                _SzabadValZonaKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedv");
                OnSzabadValZonaKedvChanged();
            }
        }
        partial void OnSzabadValZonaKedvChanging(bool value);
        partial void OnSzabadValZonaKedvChanged();
        
        /// <summary>
        /// The date of the SzabadValZona pair. Null is a valid state.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzabadValZonaKedvDatumtol
        {
            get
            {
                return _SzabadValZonaKedvDatumtol;
            }
            set
            {
                OnSzabadValZonaKedvDatumtolChanging(value);
                ReportPropertyChanging("SzabadValZonaKedvDatumtol");
                _SzabadValZonaKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedvDatumtol");
                OnSzabadValZonaKedvDatumtolChanged();
            }
        }
        partial void OnSzabadValZonaKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnSzabadValZonaKedvDatumtolChanged();
        
        /// <summary>
        /// The flag of the KutatokUtani pair. It is reported to the tracker only under its own
        /// name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KutatokUtaniKedv
        {
            get
            {
                return _KutatokUtaniKedv;
            }
            set
            {
                OnKutatokUtaniKedvChanging(value);
                ReportPropertyChanging("KutatokUtaniKedv");
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedv");
                OnKutatokUtaniKedvChanged();
            }
        }
        partial void OnKutatokUtaniKedvChanging(bool value);
        partial void OnKutatokUtaniKedvChanged();
        
        /// <summary>
        /// The date of the KutatokUtani pair, passed through the nullable DateTime overload of
        /// SetValidValue like the other dates.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol
        {
            get
            {
                return _KutatokUtaniKedvDatumtol;
            }
            set
            {
                OnKutatokUtaniKedvDatumtolChanging(value);
                ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedvDatumtol");
                OnKutatokUtaniKedvDatumtolChanged();
            }
        }
        partial void OnKutatokUtaniKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnKutatokUtaniKedvDatumtolChanged();
        
        /// <summary>
        /// The last flag in the class. Like the others, it is stored on its own and reported only
        /// under its own name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool RehabilitaciosKartyaKedv
        {
            get
            {
                return _RehabilitaciosKartyaKedv;
            }
            set
            {
                OnRehabilitaciosKartyaKedvChanging(value);
                ReportPropertyChanging("RehabilitaciosKartyaKedv");
                _RehabilitaciosKartyaKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RehabilitaciosKartyaKedv");
                OnRehabilitaciosKartyaKedvChanged();
            }
        }
        partial void OnRehabilitaciosKartyaKedvChanging(bool value);
        partial void OnRehabilitaciosKartyaKedvChanged();
        
        /// <summary>
        /// The last property: the nullable date paired with RehabilitaciosKartyaKedv, set with the
        /// same step order as every property above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RehabilitaciosKartyaKedvDatumtol
        {
            get
            {
                return _RehabilitaciosKartyaKedvDatumtol;
            }
            set
            {
                OnRehabilitaciosKartyaKedvDatumtolChanging(value);
                ReportPropertyChanging("RehabilitaciosKartyaKedvDatumtol");
                _RehabilitaciosKartyaKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RehabilitaciosKartyaKedvDatumtol");
                OnRehabilitaciosKartyaKedvDatumtolChanged();
            }
        }
        partial void OnRehabilitaciosKartyaKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnRehabilitaciosKartyaKedvDatumtolChanged();
        #endregion

    }

    #endregion
    
}
