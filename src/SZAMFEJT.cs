/*
 * Defines one Entity Framework entity, mapped to the EDM type named in its attribute, that holds a
 * flat record of figures: day and hour counts, manual pay rates, contribution bases and amounts,
 * and allowance flags, each with its own start date and amount. Every property follows the same
 * pattern. The getter returns a backing field. The setter wraps the write between
 * ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext can record the
 * modification and include it in SaveChanges. The setters do not check one property against
 * another. DataMember marks make each property part of the WCF data contract, and IsReference
 * keeps shared object references intact across serialization. The Serializable mark lets binary
 * formatters copy the fields directly, without going through these setters.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace Ber {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerModel", Name="SZAMFEJT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [System.Diagnostics.DebuggerDisplay("AZON = {SZAMFAZON} NEV = {NevVezeteknev + ' ' + NevUtonev} JOGAZON = {JOGAZON} Jelleg = {FOGJEL} Mod = {FOGMOD} Honap = {IDOSZAK} VAzon = {GyorsVAzon} ")]
    public partial class SZAMFEJT : EntityObject {

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal SzemelyiKedvMerteke {
            // The getter does no lazy loading or conversion: it reports whatever value was last
            // materialized from the store or assigned through the setter below.
            get {
                // On a freshly constructed entity that was never loaded, this is default(decimal),
                // which is 0. Nothing here tells that apart from a stored zero.
                return _SzemelyiKedvMerteke;
            }
            set {
                // The notification comes before the assignment so that, on a tracked entity, the
                // change tracker sees the value as it was before the write. If the two steps were
                // swapped, the tracker would see the new value at that point instead.
                this.ReportPropertyChanging("SzemelyiKedvMerteke");
                // For a decimal, SetValidValue returns its argument unchanged. No rounding or
                // range check happens here, so an assigned 0.125 is kept exactly in memory.
                _SzemelyiKedvMerteke = StructuralObject.SetValidValue(value);
                // Raised only after the field holds the new value, so PropertyChanged subscribers
                // and the tracker both read the updated figure. If ReportPropertyChanging throws,
                // execution never reaches the assignment or this line.
                this.ReportPropertyChanged("SzemelyiKedvMerteke");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool EltartottKedvOEPErvenyesiti {
            // A non-nullable bool has no "unknown" state. A new instance reads false until it is
            // set or loaded.
            get {
                return _EltartottKedvOEPErvenyesiti;
            }
            set {
                this.ReportPropertyChanging("EltartottKedvOEPErvenyesiti");
                // SetValidValue on a bool passes the value straight through. The EDM column is
                // declared non-nullable, which matches the C# type.
                _EltartottKedvOEPErvenyesiti = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EltartottKedvOEPErvenyesiti");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivettBetegszabadsagNapok {
            // These day counts are decimal rather than int, so fractional values such as 0.5 can
            // be stored as they are. The integer-typed counts further down cannot hold such
            // values.
            get {
                return _ElozolegKivettBetegszabadsagNapok;
            }
            set {
                this.ReportPropertyChanging("ElozolegKivettBetegszabadsagNapok");
                // The same notify, assign, notify sequence as the other setters. It runs even when
                // the new value equals the current one, because this code makes no equality check
                // first.
                _ElozolegKivettBetegszabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivettBetegszabadsagNapok");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivetBetegszabadsagKorrNapok {
            // Getter for a decimal day figure that is separate from the one above. The two are
            // stored and changed independently, and neither setter reads or adjusts the other.
            get {
                return _ElozolegKivetBetegszabadsagKorrNapok;
            }
            set {
                this.ReportPropertyChanging("ElozolegKivetBetegszabadsagKorrNapok");
                // Nothing keeps this value consistent with the related day counts. A negative
                // number is accepted, since SetValidValue for decimal does no range check.
                _ElozolegKivetBetegszabadsagKorrNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivetBetegszabadsagKorrNapok");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal OsszesLehetsegesSzabadsag {
            // A plain read of the stored total. The total is not computed from the taken,
            // over-taken or paid-out day properties around it, so a caller that changes those must
            // update this one itself if it is meant to match.
            get {
                return _OsszesLehetsegesSzabadsag;
            }
            set {
                this.ReportPropertyChanging("OsszesLehetsegesSzabadsag");
                // Writing this total does not recalculate or validate the other leave-day values.
                _OsszesLehetsegesSzabadsag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OsszesLehetsegesSzabadsag");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal ElozolegKivettSzabadsagNapok {
            // Returns the stored decimal day count without any derivation.
            get {
                return _ElozolegKivettSzabadsagNapok;
            }
            set {
                this.ReportPropertyChanging("ElozolegKivettSzabadsagNapok");
                // A value like 3.5 is kept exactly, because the decimal type stores it without
                // binary rounding.
                _ElozolegKivettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegKivettSzabadsagNapok");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal ElozolegTulvettSzabadsagNapok {
            // Another independent decimal day count. Its getter and setter follow the same
            // tracking pattern as the properties above.
            get {
                return _ElozolegTulvettSzabadsagNapok;
            }
            set {
                this.ReportPropertyChanging("ElozolegTulvettSzabadsagNapok");
                // The setter accepts any decimal, including zero and negatives. Callers enforce
                // any limits.
                _ElozolegTulvettSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegTulvettSzabadsagNapok");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal ElozolegMegvaltottSzabadsagNapok {
            // A read-only pass-through to the backing field.
            get {
                return _ElozolegMegvaltottSzabadsagNapok;
            }
            set {
                this.ReportPropertyChanging("ElozolegMegvaltottSzabadsagNapok");
                // Assigned between the change notifications so that tracked entities persist the
                // new value on the next save.
                _ElozolegMegvaltottSzabadsagNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegMegvaltottSzabadsagNapok");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int FelmentesiIdoTargyhoNapok {
            // This count is an int, so only whole days fit. A caller holding 2.5 must convert it
            // explicitly, and a C# cast such as (int)2.5m truncates it to 2.
            get {
                return _FelmentesiIdoTargyhoNapok;
            }
            set {
                this.ReportPropertyChanging("FelmentesiIdoTargyhoNapok");
                // SetValidValue for int returns the value unchanged, and no upper or lower bound
                // is applied.
                _FelmentesiIdoTargyhoNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoTargyhoNapok");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int FelmentesiIdoOsszesNapok {
            // A separate integer day total. The setter does not check it against the other integer
            // count above.
            get {
                return _FelmentesiIdoOsszesNapok;
            }
            set {
                this.ReportPropertyChanging("FelmentesiIdoOsszesNapok");
                // Assigned after the changing notification, so the previous integer is what the
                // tracker sees as the value before the change.
                _FelmentesiIdoOsszesNapok = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FelmentesiIdoOsszesNapok");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal ElozolegIgenybeNemVettEltartottKedv {
            // A decimal amount with the same non-nullable storage as the other decimal figures:
            // unset reads 0.
            get {
                return _ElozolegIgenybeNemVettEltartottKedv;
            }
            set {
                this.ReportPropertyChanging("ElozolegIgenybeNemVettEltartottKedv");
                // No validation beyond SetValidValue, which for decimal only returns its argument.
                _ElozolegIgenybeNemVettEltartottKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ElozolegIgenybeNemVettEltartottKedv");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkKeretKezdete {
            // A nullable DateTime. Null means no value is recorded, which is distinct from
            // DateTime.MinValue, and the EDM mark IsNullable = true allows null in the store.
            get {
                return _MunkKeretKezdete;
            }
            set {
                this.ReportPropertyChanging("MunkKeretKezdete");
                // For a Nullable<DateTime>, SetValidValue accepts null and returns it as it is, so
                // clearing the date is a valid assignment.
                _MunkKeretKezdete = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkKeretKezdete");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int MunkaEsUnnepnapokSzamaSzemelyes {
            // An int count. A new entity reads 0, and nothing here ties this count to the
            // companion holiday count below.
            get {
                return _MunkaEsUnnepnapokSzamaSzemelyes;
            }
            set {
                this.ReportPropertyChanging("MunkaEsUnnepnapokSzamaSzemelyes");
                // Stores the count as given. Any relationship between working days and holidays
                // has to be enforced by callers.
                _MunkaEsUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaEsUnnepnapokSzamaSzemelyes");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public int NaptariUnnepnapokSzamaSzemelyes {
            // Getter for the second integer count of this pair. It is stored independently of the
            // one above.
            get {
                return _NaptariUnnepnapokSzamaSzemelyes;
            }
            set {
                this.ReportPropertyChanging("NaptariUnnepnapokSzamaSzemelyes");
                // A plain assignment between notifications, with no clamping. A value larger than
                // the count above is accepted.
                _NaptariUnnepnapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NaptariUnnepnapokSzamaSzemelyes");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizSzabadsagOra {
            // This manual hour figure is a Nullable<decimal>, so null means "not entered" and 0 is
            // an explicit zero. Reading code should test HasValue before using Value.
            get {
                return _KeziFizSzabadsagOra;
            }
            set {
                this.ReportPropertyChanging("KeziFizSzabadsagOra");
                // SetValidValue for Nullable<decimal> lets null through. Assigning null clears a
                // previously entered figure, and the change is still reported.
                _KeziFizSzabadsagOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizSzabadsagOra");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizIgazolTavolOra {
            // Another optional manual hour figure. It is stored separately from the others, and
            // the entity does not sum them anywhere.
            get {
                return _KeziFizIgazolTavolOra;
            }
            set {
                this.ReportPropertyChanging("KeziFizIgazolTavolOra");
                // Null and numeric values are both stored as given. For example, assigning 8m and
                // then null leaves the getter returning null.
                _KeziFizIgazolTavolOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizIgazolTavolOra");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizApakMunkKedvOra {
            // Optional hour value. Like the other manual hour fields, it reads null until it is
            // loaded or set.
            get {
                return _KeziFizApakMunkKedvOra;
            }
            set {
                this.ReportPropertyChanging("KeziFizApakMunkKedvOra");
                // The same nullable handling as the neighbouring manual hour setters.
                _KeziFizApakMunkKedvOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizApakMunkKedvOra");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KeziFizAllasidoOra {
            // The last of the optional manual hour values. Its getter has no fallback to 0 when
            // the stored value is null.
            get {
                return _KeziFizAllasidoOra;
            }
            set {
                this.ReportPropertyChanging("KeziFizAllasidoOra");
                // The assignment accepts null, so a caller computing totals must treat null
                // explicitly, for example with GetValueOrDefault().
                _KeziFizAllasidoOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziFizAllasidoOra");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijOrara {
            // Unlike the nullable hour values above, this rate is a non-nullable decimal. An unset
            // rate reads 0 rather than null, so 0 cannot signal "not entered".
            get {
                return _KeziTavolletiDijOrara;
            }
            set {
                this.ReportPropertyChanging("KeziTavolletiDijOrara");
                // The value is stored with no check against the daily rate below. Any conversion
                // between hourly and daily rates happens outside this entity.
                _KeziTavolletiDijOrara = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijOrara");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal KeziTavolletiDijNapra {
            // A daily rate. It is a non-nullable decimal and is stored independently of the hourly
            // rate.
            get {
                return _KeziTavolletiDijNapra;
            }
            set {
                this.ReportPropertyChanging("KeziTavolletiDijNapra");
                // Writes the daily rate between the change notifications, so a tracked entity
                // persists it on the next save.
                _KeziTavolletiDijNapra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KeziTavolletiDijNapra");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string TavolletiDijSzamitasiMod {
            // A string-valued setting. Null is a legitimate stored value, as the EDM mark
            // IsNullable = true shows.
            get {
                return _TavolletiDijSzamitasiMod;
            }
            set {
                this.ReportPropertyChanging("TavolletiDijSzamitasiMod");
                // The second argument, true, tells SetValidValue that null is allowed. Passing
                // false would make a null assignment throw instead of storing it. Empty strings
                // pass through as they are.
                _TavolletiDijSzamitasiMod = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TavolletiDijSzamitasiMod");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles {
            // A non-nullable decimal amount. It reads 0 when unset.
            get {
                return _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles;
            }
            set {
                this.ReportPropertyChanging("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
                // No relation to the contribution bases below is enforced here, so updating this
                // amount does not change them.
                _EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EgyebJuttatasokDijaAdoAlapEgyeniJarulekKoteles");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal NyugdijJarulekAlap {
            // A base amount that is stored, not derived. The matching contribution amount is a
            // separate property and does not follow from this one.
            get {
                return _NyugdijJarulekAlap;
            }
            set {
                this.ReportPropertyChanging("NyugdijJarulekAlap");
                // Setting a base does not recalculate its amount. Callers must assign both if they
                // are meant to stay consistent.
                _NyugdijJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijJarulekAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal NyugdijjJarulekOsszeg {
            // Returns the stored contribution amount as it was last saved or set, independent of
            // the base above.
            get {
                return _NyugdijjJarulekOsszeg;
            }
            set {
                this.ReportPropertyChanging("NyugdijjJarulekOsszeg");
                // Stored as given. For example, setting the base to 1000m does not change this
                // amount from its previous value.
                _NyugdijjJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NyugdijjJarulekOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekAlap {
            // Another stored base, written and read in the same way as the other base and amount
            // pairs.
            get {
                return _TermEgeszsegBiztJarulekAlap;
            }
            set {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekAlap");
                // Plain decimal storage, with no percentage applied.
                _TermEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal TermEgeszsegBiztJarulekOsszeg {
            // The amount half of the preceding base. It is kept in its own field.
            get {
                return _TermEgeszsegBiztJarulekOsszeg;
            }
            set {
                this.ReportPropertyChanging("TermEgeszsegBiztJarulekOsszeg");
                // Changing it is reported separately from the base, so the tracker can mark this
                // column modified on its own.
                _TermEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TermEgeszsegBiztJarulekOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekAlap {
            // Base value. It reads 0 when nothing has been loaded or assigned.
            get {
                return _PenzbeliEgeszsegBiztJarulekAlap;
            }
            set {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekAlap");
                // Stored without validation. Negative bases are accepted by this setter.
                _PenzbeliEgeszsegBiztJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal PenzbeliEgeszsegBiztJarulekOsszeg {
            // Amount that pairs with the base above. The entity does not link the two.
            get {
                return _PenzbeliEgeszsegBiztJarulekOsszeg;
            }
            set {
                this.ReportPropertyChanging("PenzbeliEgeszsegBiztJarulekOsszeg");
                // The same notification order as every other scalar setter in this class.
                _PenzbeliEgeszsegBiztJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PenzbeliEgeszsegBiztJarulekOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekAlap {
            // A further base figure. It is stored independently.
            get {
                return _MunkaeroPiaciJarulekAlap;
            }
            set {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekAlap");
                // The assignment does not affect the related amount that follows.
                _MunkaeroPiaciJarulekAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal MunkaeroPiaciJarulekOsszeg {
            // The amount field for this pair. It is read straight from its backing field.
            get {
                return _MunkaeroPiaciJarulekOsszeg;
            }
            set {
                this.ReportPropertyChanging("MunkaeroPiaciJarulekOsszeg");
                // Tracked in the same way: notify, assign, notify.
                _MunkaeroPiaciJarulekOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiaciJarulekOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaEgBiztJarKoteles {
            // Non-nullable decimal. Zero is both the default and a valid stored value.
            get {
                return _NemRendszeresJovedelemDijaEgBiztJarKoteles;
            }
            set {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaEgBiztJarKoteles");
                // Stored as given. No cross-check with the pension-related counterpart below is
                // made.
                _NemRendszeresJovedelemDijaEgBiztJarKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaEgBiztJarKoteles");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKoteles {
            // A separate decimal with the same storage rules as the one above.
            get {
                return _NemRendszeresJovedelemDijaNyugdijJarKoteles;
            }
            set {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKoteles");
                // Setting this does not change the related reward-specific figure that follows.
                _NemRendszeresJovedelemDijaNyugdijJarKoteles = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKoteles");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom {
            // A distinct property from the previous one, with its own backing field and change
            // notifications.
            get {
                return _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom;
            }
            set {
                this.ReportPropertyChanging("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
                // Writes only this field. Any total across these figures must be computed
                // elsewhere.
                _NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NemRendszeresJovedelemDijaNyugdijJarKotelesJutalom");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal TeljesitemenyBeresOra {
            // An hour figure stored as decimal, so partial hours such as 7.75 fit exactly.
            get {
                return _TeljesitemenyBeresOra;
            }
            set {
                this.ReportPropertyChanging("TeljesitemenyBeresOra");
                // Plain decimal assignment with no rounding to whole hours.
                _TeljesitemenyBeresOra = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TeljesitemenyBeresOra");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoAlap {
            // The first of three related tax figures. Each has its own field, and none is computed
            // from the others here.
            get {
                return _SzocHoAdoAlap;
            }
            set {
                this.ReportPropertyChanging("SzocHoAdoAlap");
                // Stored as given. Updating the base does not update the gross base or the amount
                // below.
                _SzocHoAdoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal SzocHoAdoBruttoAlap {
            // Stored separately from the figure above. The class does not enforce that one is
            // derived from the other.
            get {
                return _SzocHoAdoBruttoAlap;
            }
            set {
                this.ReportPropertyChanging("SzocHoAdoBruttoAlap");
                // Reported as its own modification, so saving persists it independently.
                _SzocHoAdoBruttoAlap = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoAdoBruttoAlap");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public decimal SzocHoOsszeg {
            // An amount that is read as stored. It is not recalculated from either base on read.
            get {
                return _SzocHoOsszeg;
            }
            set {
                this.ReportPropertyChanging("SzocHoOsszeg");
                // The caller supplies the finished amount, and no multiplication by a rate happens
                // in this setter.
                _SzocHoOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzocHoOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<bool> SzakkepzettsegetNemIgenyloMunkakor {
            // A Nullable<bool> flag, which unlike the plain bool flags has three states: true,
            // false, and null for not set.
            get {
                return _SzakkepzettsegetNemIgenyloMunkakor;
            }
            set {
                this.ReportPropertyChanging("SzakkepzettsegetNemIgenyloMunkakor");
                // SetValidValue for Nullable<bool> accepts null, so a stored answer can be cleared
                // back to unknown.
                _SzakkepzettsegetNemIgenyloMunkakor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzettsegetNemIgenyloMunkakor");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool TartosAllaskeresoKedv {
            // A plain bool flag paired with a nullable start date and a nullable amount further
            // down. Turning it on does not fill either of those.
            get {
                return _TartosAllaskeresoKedv;
            }
            set {
                this.ReportPropertyChanging("TartosAllaskeresoKedv");
                // Stores the flag only. The companion date and amount keep whatever values they
                // had.
                _TartosAllaskeresoKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartosAllaskeresoKedv");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TartosAllaskeresoKedvDatumtol {
            // The start date for the flag above. It can be null even when the flag is true, since
            // nothing in the setters ties them together.
            get {
                return _TartosAllaskeresoKedvDatumtol;
            }
            set {
                this.ReportPropertyChanging("TartosAllaskeresoKedvDatumtol");
                // Accepts null or any DateTime. It is not compared with the flag or with
                // SzuletesiIdo.
                _TartosAllaskeresoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartosAllaskeresoKedvDatumtol");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool GyedetKovetoKedv {
            // Another flag in the same pattern: a bool flag, then a nullable start date, with a
            // nullable amount declared near the end of the class.
            get {
                return _GyedetKovetoKedv;
            }
            set {
                this.ReportPropertyChanging("GyedetKovetoKedv");
                // Writing the flag leaves its date and amount untouched.
                _GyedetKovetoKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedv");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumtol {
            // The start date for the preceding flag. Null means no date is recorded.
            get {
                return _GyedetKovetoKedvDatumtol;
            }
            set {
                this.ReportPropertyChanging("GyedetKovetoKedvDatumtol");
                // Nullable assignment. Clearing the date is allowed, regardless of the flag's
                // value.
                _GyedetKovetoKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedvDatumtol");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool SzabadValZonaKedv {
            // A bool flag with a matching nullable date below. This class declares no amount
            // property for this flag.
            get {
                return _SzabadValZonaKedv;
            }
            set {
                this.ReportPropertyChanging("SzabadValZonaKedv");
                // Stored on its own, with no check against its start date.
                _SzabadValZonaKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzabadValZonaKedv");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzabadValZonaKedvDatumtol {
            // A nullable start date. Reading it does not fall back to any other date.
            get {
                return _SzabadValZonaKedvDatumtol;
            }
            set {
                this.ReportPropertyChanging("SzabadValZonaKedvDatumtol");
                // Accepts null. The setter does not check that a date is paired with a true flag.
                _SzabadValZonaKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzabadValZonaKedvDatumtol");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public bool KutatokUtaniKedv {
            // The last flag-and-date pair in the class. It has no matching amount property here.
            get {
                return _KutatokUtaniKedv;
            }
            set {
                this.ReportPropertyChanging("KutatokUtaniKedv");
                // A plain bool assignment, tracked like the other flags.
                _KutatokUtaniKedv = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedv");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatokUtaniKedvDatumtol {
            // Nullable date for the flag above. It is independent of the flag value.
            get {
                return _KutatokUtaniKedvDatumtol;
            }
            set {
                this.ReportPropertyChanging("KutatokUtaniKedvDatumtol");
                // Null or any DateTime is stored as given.
                _KutatokUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatokUtaniKedvDatumtol");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzuletesiIdo {
            // A non-nullable DateTime. An entity that was never loaded or assigned reads
            // DateTime.MinValue here, not null.
            get {
                return _SzuletesiIdo;
            }
            set {
                this.ReportPropertyChanging("SzuletesiIdo");
                // SetValidValue for DateTime returns the value unchanged. Any date is accepted,
                // including one later than the flag start dates.
                _SzuletesiIdo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzuletesiIdo");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzNemIgenyloMunkKedvOsszeg {
            // A nullable amount for the nullable flag near the start of the flag group. Null means
            // no amount has been entered, which is distinct from 0.
            get {
                return _SzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg");
                // Assigning a value does not set the related flag, and assigning null does not
                // clear it.
                _SzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TartosAllaskeresoKedvOsszeg {
            // The amount for the TartosAllaskeresoKedv flag and date pair. It is read as stored.
            get {
                return _TartosAllaskeresoKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("TartosAllaskeresoKedvOsszeg");
                // Stored independently. For example, setting 5000m here while the flag stays false
                // is accepted by this setter.
                _TartosAllaskeresoKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TartosAllaskeresoKedvOsszeg");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<decimal> GyedetKovetoKedvOsszeg {
            // The amount for the GyedetKovetoKedv flag and date pair. It is nullable like the
            // other amounts.
            get {
                return _GyedetKovetoKedvOsszeg;
            }
            set {
                this.ReportPropertyChanging("GyedetKovetoKedvOsszeg");
                // As with every setter in this class, the value is validated only by type: null
                // passes, and no rule links this amount to its flag or date.
                _GyedetKovetoKedvOsszeg = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GyedetKovetoKedvOsszeg");
            }
        }
    }

    #endregion

    
}

#pragma warning restore 1591
