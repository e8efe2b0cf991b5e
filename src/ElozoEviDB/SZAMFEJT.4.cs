/*
 * Exposes a block of Entity Framework scalar properties on the SZAMFEJT entity: plain and nullable
 * decimals, bool flags, two strings, one nullable date and one nullable int. Each property maps to
 * a model column and is marked for data-contract serialization. Every getter returns its backing
 * field directly. Every setter runs the same three steps: announce the change by property name,
 * store the value through StructuralObject.SetValidValue, then confirm the change. The properties
 * share no state and need no call order between them, and no arithmetic links them here, so any
 * base, amount or total holds exactly what a caller assigned.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
	public partial class SZAMFEJT
	{
    /// <summary>
    /// EntityKeyProperty = false keeps this column out of the entity key, so setting it never
    /// changes the entity's identity. IsNullable = true matches the Nullable&lt;decimal&gt; type,
    /// so null can be stored and means no amount is recorded.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute]
    public Nullable<decimal> Alatt25PalyakezdoKedvOsszeg
    {
      get
      {
        // Returns the field exactly as stored; nothing is computed or defaulted on read, so a null
        // assigned earlier comes back as null.
        return this._Alatt25PalyakezdoKedvOsszeg;
      }
      set
      {
        // The changing notice has to come before the assignment: the change tracker takes the
        // current value here as the original, and the ReportPropertyChanged call below expects
        // this matching call for the same name.
        this.ReportPropertyChanging("Alatt25PalyakezdoKedvOsszeg");
        // For a Nullable<decimal>, SetValidValue hands the value back unchanged, so 12500.75m is
        // stored as 12500.75m and null as null, with no rounding or range check.
        this._Alatt25PalyakezdoKedvOsszeg = StructuralObject.SetValidValue(value);
        // Closes the pair opened above and raises PropertyChanged. The setter never compares old
        // and new values, so assigning the same amount again still sends both notices.
        this.ReportPropertyChanged("Alatt25PalyakezdoKedvOsszeg");
      }
    }
    /// <summary>
    /// IsNullable = false matches the plain bool type, so the flag always holds true or false and
    /// its model column takes no null.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public bool Alatt25PalyakezdoKedv
    {
      get
      {
        return this._Alatt25PalyakezdoKedv;
      }
      set
      {
        // Both notices must carry the property name exactly, because the tracker resolves the
        // member from that string. A rename that leaves either literal behind breaks change
        // reporting for this property.
        this.ReportPropertyChanging("Alatt25PalyakezdoKedv");
        this._Alatt25PalyakezdoKedv = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("Alatt25PalyakezdoKedv");
      }
    }
    /// <summary>
    /// The only date property in this set; null stands for no date. A DateTime is kept with its
    /// time part and Kind as given, since SetValidValue does not truncate it.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> Alatt25PalyakezdoKedvDatumtol
    {
      get
      {
        return this._Alatt25PalyakezdoKedvDatumtol;
      }
      set
      {
        // Nothing ties this date to the Alatt25PalyakezdoKedv flag or its amount, so any
        // combination of the three is accepted and stored on its own.
        this.ReportPropertyChanging("Alatt25PalyakezdoKedvDatumtol");
        this._Alatt25PalyakezdoKedvDatumtol = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("Alatt25PalyakezdoKedvDatumtol");
      }
    }
    /// <summary>
    /// Mind the casing: this is AllaskeresesiKedvOsszeg, while the flag below is AllasKeresesiKedv
    /// and the maximum is AllasKeresesiKedvMaxOsszeg. Each setter's literals repeat its own
    /// spelling and must stay in step with it.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> AllaskeresesiKedvOsszeg
    {
      get
      {
        return this._AllaskeresesiKedvOsszeg;
      }
      set
      {
        // Setting this amount leaves AllasKeresesiKedv as it was; the two are stored
        // independently.
        this.ReportPropertyChanging("AllaskeresesiKedvOsszeg");
        this._AllaskeresesiKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("AllaskeresesiKedvOsszeg");
      }
    }
    /// <summary>
    /// A bool cannot hold null, so reading this flag needs no null check, unlike the
    /// Nullable&lt;decimal&gt; amounts around it.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public bool AllasKeresesiKedv
    {
      get
      {
        return this._AllasKeresesiKedv;
      }
      set
      {
        this.ReportPropertyChanging("AllasKeresesiKedv");
        this._AllasKeresesiKedv = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("AllasKeresesiKedv");
      }
    }
    /// <summary>
    /// Stored apart from AllaskeresesiKedvOsszeg. An amount of 600 with a maximum of 500 is
    /// accepted, because neither setter compares the two.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> AllasKeresesiKedvMaxOsszeg
    {
      get
      {
        return this._AllasKeresesiKedvMaxOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("AllasKeresesiKedvMaxOsszeg");
        this._AllasKeresesiKedvMaxOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("AllasKeresesiKedvMaxOsszeg");
      }
    }
    /// <summary>
    /// A non-nullable flag column. Its setter keeps the same changing, assign, changed order as
    /// every property here.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public bool KozfoglalkoztatasiKedv
    {
      get
      {
        return this._KozfoglalkoztatasiKedv;
      }
      set
      {
        this.ReportPropertyChanging("KozfoglalkoztatasiKedv");
        this._KozfoglalkoztatasiKedv = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KozfoglalkoztatasiKedv");
      }
    }
    /// <summary>
    /// The underscore after SzochoKedv is part of the name, so both literal strings carry it too.
    /// Note also the spelling SzochoKedv here versus SzocHo in SzocHoAlatt25KedvOsszeg further
    /// down.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzochoKedv_KozfoglalkoztatasiKedvOsszeg
    {
      get
      {
        return this._SzochoKedv_KozfoglalkoztatasiKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
        this._SzochoKedv_KozfoglalkoztatasiKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzochoKedv_KozfoglalkoztatasiKedvOsszeg");
      }
    }
    /// <summary>
    /// Another required flag. Changing it does not set or clear any Szakkepzesi amount below.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public bool SzakkepzesiHozzajarulasKoteles
    {
      get
      {
        return this._SzakkepzesiHozzajarulasKoteles;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiHozzajarulasKoteles");
        this._SzakkepzesiHozzajarulasKoteles = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiHozzajarulasKoteles");
      }
    }
    /// <summary>
    /// An independent flag: setting it to true or false leaves every other property on the entity
    /// untouched.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public bool Alapitvany
    {
      get
      {
        return this._Alapitvany;
      }
      set
      {
        this.ReportPropertyChanging("Alapitvany");
        this._Alapitvany = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("Alapitvany");
      }
    }
    /// <summary>
    /// Starts a run of nullable Szakkepzesi amounts. Each accepts null, zero and negative values
    /// alike, since SetValidValue performs no range check on decimals.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiKutatokUtaniKedvOsszeg
    {
      get
      {
        return this._SzakkepzesiKutatokUtaniKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiKutatokUtaniKedvOsszeg");
        this._SzakkepzesiKutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiKutatokUtaniKedvOsszeg");
      }
    }
    /// <summary>
    /// Held separately from Alatt25PalyakezdoKedvOsszeg and KIVAAlatt25PalyakezdoKedvOsszeg;
    /// setting one of these never copies into the others.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiAlatt25PalyakezdoKedvOsszeg
    {
      get
      {
        return this._SzakkepzesiAlatt25PalyakezdoKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiAlatt25PalyakezdoKedvOsszeg");
        this._SzakkepzesiAlatt25PalyakezdoKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiAlatt25PalyakezdoKedvOsszeg");
      }
    }
    /// <summary>
    /// Null and 0m stay distinct here: null means nothing recorded, 0m a recorded zero, and the
    /// setter keeps whichever is given.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiGyedetKovetoKedvOsszeg
    {
      get
      {
        return this._SzakkepzesiGyedetKovetoKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiGyedetKovetoKedvOsszeg");
        this._SzakkepzesiGyedetKovetoKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiGyedetKovetoKedvOsszeg");
      }
    }
    /// <summary>
    /// The name mixes cases as SzabadValZona, and the literals match it character for character.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiSzabadValZonaKedvOsszeg
    {
      get
      {
        return this._SzakkepzesiSzabadValZonaKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiSzabadValZonaKedvOsszeg");
        this._SzakkepzesiSzabadValZonaKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiSzabadValZonaKedvOsszeg");
      }
    }
    /// <summary>
    /// Same nullable pattern; a value set here is reported under the exact name
    /// SzakkepzesiTartosAllaskeresoKedvOsszeg.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiTartosAllaskeresoKedvOsszeg
    {
      get
      {
        return this._SzakkepzesiTartosAllaskeresoKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiTartosAllaskeresoKedvOsszeg");
        this._SzakkepzesiTartosAllaskeresoKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiTartosAllaskeresoKedvOsszeg");
      }
    }
    /// <summary>
    /// Nothing here derives SzakkepzesiJarulekOsszeg from this base. Storing 100000m here leaves
    /// the amount property below unchanged.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiJarulekAlap
    {
      get
      {
        return this._SzakkepzesiJarulekAlap;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiJarulekAlap");
        this._SzakkepzesiJarulekAlap = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiJarulekAlap");
      }
    }
    /// <summary>
    /// Stored as given rather than computed from SzakkepzesiJarulekAlap, so the two can differ if
    /// only one of them is set.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiJarulekOsszeg
    {
      get
      {
        return this._SzakkepzesiJarulekOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiJarulekOsszeg");
        this._SzakkepzesiJarulekOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiJarulekOsszeg");
      }
    }
    /// <summary>
    /// A separate nullable base next to SzakkepzesiJarulekAlap. The setters keep the two apart, and
    /// one may be null while the other holds a value.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiEVAsJarulekAlap
    {
      get
      {
        return this._SzakkepzesiEVAsJarulekAlap;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiEVAsJarulekAlap");
        this._SzakkepzesiEVAsJarulekAlap = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiEVAsJarulekAlap");
      }
    }
    /// <summary>
    /// Holds whatever total the caller assigns. It is not summed from the Szakkepzesi amounts
    /// above, so changing one of them leaves this value as it was until it is set again.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiKedvOsszesOsszeg
    {
      get
      {
        return this._SzakkepzesiKedvOsszesOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiKedvOsszesOsszeg");
        this._SzakkepzesiKedvOsszesOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiKedvOsszesOsszeg");
      }
    }
    /// <summary>
    /// A further nullable base in the Szakkepzesi run, set and reported the same way as the others.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzakkepzesiJarulekKedvAlap
    {
      get
      {
        return this._SzakkepzesiJarulekKedvAlap;
      }
      set
      {
        this.ReportPropertyChanging("SzakkepzesiJarulekKedvAlap");
        this._SzakkepzesiJarulekKedvAlap = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzakkepzesiJarulekKedvAlap");
      }
    }
    /// <summary>
    /// Begins the nullable KIVA values. KIVAAlap and KIVAKedvAlap are independent columns, and
    /// neither setter reads the other.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAAlap
    {
      get
      {
        return this._KIVAAlap;
      }
      set
      {
        this.ReportPropertyChanging("KIVAAlap");
        this._KIVAAlap = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAAlap");
      }
    }
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAKedvAlap
    {
      get
      {
        return this._KIVAKedvAlap;
      }
      set
      {
        this.ReportPropertyChanging("KIVAKedvAlap");
        this._KIVAKedvAlap = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAKedvAlap");
      }
    }
    /// <summary>
    /// Kept apart from the similarly named KIVAAlatt25KedvOsszeg further down; the two names differ
    /// only by Palyakezdo and must not be swapped in the literals.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAAlatt25PalyakezdoKedvOsszeg
    {
      get
      {
        return this._KIVAAlatt25PalyakezdoKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVAAlatt25PalyakezdoKedvOsszeg");
        this._KIVAAlatt25PalyakezdoKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAAlatt25PalyakezdoKedvOsszeg");
      }
    }
    /// <summary>
    /// The trailing underscore belongs to the property name, and both notice strings include it.
    /// Dropping it from either one would report a member name that does not match.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVASzakkepzNemIgenyloMunkKedvOsszeg_
    {
      get
      {
        return this._KIVASzakkepzNemIgenyloMunkKedvOsszeg_;
      }
      set
      {
        this.ReportPropertyChanging("KIVASzakkepzNemIgenyloMunkKedvOsszeg_");
        this._KIVASzakkepzNemIgenyloMunkKedvOsszeg_ = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVASzakkepzNemIgenyloMunkKedvOsszeg_");
      }
    }
    /// <summary>
    /// Stored as assigned, not computed from KIVAAlap or the KIVA allowance amounts, so a caller
    /// that changes those must set this as well.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAAdoOsszeg
    {
      get
      {
        return this._KIVAAdoOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVAAdoOsszeg");
        this._KIVAAdoOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAAdoOsszeg");
      }
    }
    /// <summary>
    /// A plain decimal, so null cannot be assigned. A caller holding a Nullable&lt;decimal&gt; has
    /// to supply a value, for example amount ?? 0m.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal SZJAAlap
    {
      get
      {
        return this._SZJAAlap;
      }
      set
      {
        // Setting 1500.50m raises the changing notice for "SZJAAlap", stores 1500.50m, then raises
        // the changed notice. An exception from a PropertyChanging handler would stop the setter
        // before the field is written.
        this.ReportPropertyChanging("SZJAAlap");
        this._SZJAAlap = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SZJAAlap");
      }
    }
    /// <summary>
    /// Unlike the rest, this name starts with a lower-case letter, and the literals keep that exact
    /// case.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres
    {
      get
      {
        return this._egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
      }
      set
      {
        this.ReportPropertyChanging("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
        this._egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
      }
    }
    /// <summary>
    /// Nullable KIVA amount; a value here is independent of KIVAFelett55KedvOsszeg and of
    /// SzocHoAlatt25KedvOsszeg.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAAlatt25KedvOsszeg
    {
      get
      {
        return this._KIVAAlatt25KedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVAAlatt25KedvOsszeg");
        this._KIVAAlatt25KedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAAlatt25KedvOsszeg");
      }
    }
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAFelett55KedvOsszeg
    {
      get
      {
        return this._KIVAFelett55KedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVAFelett55KedvOsszeg");
        this._KIVAFelett55KedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAFelett55KedvOsszeg");
      }
    }
    /// <summary>
    /// 1Ev2Ev and 3Ev are two separate columns. The setters never split an amount between them or
    /// move one into the other.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVATartosAllaskereso1Ev2EvKedvOsszeg
    {
      get
      {
        return this._KIVATartosAllaskereso1Ev2EvKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
        this._KIVATartosAllaskereso1Ev2EvKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
      }
    }
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVATartosAllaskereso3EvKedvOsszeg
    {
      get
      {
        return this._KIVATartosAllaskereso3EvKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVATartosAllaskereso3EvKedvOsszeg");
        this._KIVATartosAllaskereso3EvKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVATartosAllaskereso3EvKedvOsszeg");
      }
    }
    /// <summary>
    /// Same split as the TartosAllaskereso pair above: separate 1Ev2Ev and 3Ev columns, each null
    /// until assigned a value.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAGyedetKoveto1Ev2EvKedvOsszeg
    {
      get
      {
        return this._KIVAGyedetKoveto1Ev2EvKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
        this._KIVAGyedetKoveto1Ev2EvKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
      }
    }
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KIVAGyedetKoveto3EvKedvOsszeg
    {
      get
      {
        return this._KIVAGyedetKoveto3EvKedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("KIVAGyedetKoveto3EvKedvOsszeg");
        this._KIVAGyedetKoveto3EvKedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KIVAGyedetKoveto3EvKedvOsszeg");
      }
    }
    /// <summary>
    /// The SzocHo amounts mirror the KIVA Alatt25 and Felett55 ones in name only. Nothing here
    /// copies values between the two sets.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzocHoAlatt25KedvOsszeg
    {
      get
      {
        return this._SzocHoAlatt25KedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzocHoAlatt25KedvOsszeg");
        this._SzocHoAlatt25KedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzocHoAlatt25KedvOsszeg");
      }
    }
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> SzocHoFelett55KedvOsszeg
    {
      get
      {
        return this._SzocHoFelett55KedvOsszeg;
      }
      set
      {
        this.ReportPropertyChanging("SzocHoFelett55KedvOsszeg");
        this._SzocHoFelett55KedvOsszeg = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzocHoFelett55KedvOsszeg");
      }
    }
    /// <summary>
    /// A nullable whole-number column; null is kept as null, and the setter does no lookup or range
    /// check on the number.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<int> KoltsegHely
    {
      get
      {
        return this._KoltsegHely;
      }
      set
      {
        this.ReportPropertyChanging("KoltsegHely");
        this._KoltsegHely = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KoltsegHely");
      }
    }
    /// <summary>
    /// A required string column, so the model rejects null here, though the property type itself
    /// could hold it.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public string SZJAElolegLevonasModja
    {
      get
      {
        return this._SZJAElolegLevonasModja;
      }
      set
      {
        this.ReportPropertyChanging("SZJAElolegLevonasModja");
        // SetValidValue(value, false) throws a ConstraintException when value is null. By then the
        // changing notice has already been raised, the field keeps its previous text and the
        // changed notice is not sent.
        this._SZJAElolegLevonasModja = StructuralObject.SetValidValue(value, false);
        this.ReportPropertyChanged("SZJAElolegLevonasModja");
      }
    }
    /// <summary>
    /// A required decimal, reported under the name "HozottEKHO" in both notices.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal HozottEKHO
    {
      get
      {
        return this._HozottEKHO;
      }
      set
      {
        this.ReportPropertyChanging("HozottEKHO");
        this._HozottEKHO = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("HozottEKHO");
      }
    }
    /// <summary>
    /// Any decimal, such as 0.5m or 50m, is stored exactly as given; the setter neither scales nor
    /// bounds it.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal TeljesReszMunkValtasJarulekAranyElsoIdoszak
    {
      get
      {
        return this._TeljesReszMunkValtasJarulekAranyElsoIdoszak;
      }
      set
      {
        this.ReportPropertyChanging("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
        this._TeljesReszMunkValtasJarulekAranyElsoIdoszak = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
      }
    }
    /// <summary>
    /// Required flag; changing it does not reset HallgatoiMunkSzerzAdomentesOsszegSZJA.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public bool HallgatoiMunkaszerzodes
    {
      get
      {
        return this._HallgatoiMunkaszerzodes;
      }
      set
      {
        this.ReportPropertyChanging("HallgatoiMunkaszerzodes");
        this._HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("HallgatoiMunkaszerzodes");
      }
    }
    /// <summary>
    /// Stored apart from the HallgatoiMunkaszerzodes flag, so a non-zero amount stays even while
    /// that flag is false.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal HallgatoiMunkSzerzAdomentesOsszegSZJA
    {
      get
      {
        return this._HallgatoiMunkSzerzAdomentesOsszegSZJA;
      }
      set
      {
        this.ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA");
        this._HallgatoiMunkSzerzAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA");
      }
    }
    /// <summary>
    /// Required string column, like SZJAElolegLevonasModja.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public string KoltsegelszNyilatkozatKod
    {
      get
      {
        return this._KoltsegelszNyilatkozatKod;
      }
      set
      {
        this.ReportPropertyChanging("KoltsegelszNyilatkozatKod");
        // The same null rule applies: a null assignment throws before the field changes, after the
        // changing notice has gone out.
        this._KoltsegelszNyilatkozatKod = StructuralObject.SetValidValue(value, false);
        this.ReportPropertyChanged("KoltsegelszNyilatkozatKod");
      }
    }
    /// <summary>
    /// Typed as decimal rather than int, so fractional values such as 20.5m are kept as they are.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal MunkanapokSzamaSzemelyes
    {
      get
      {
        return this._MunkanapokSzamaSzemelyes;
      }
      set
      {
        this.ReportPropertyChanging("MunkanapokSzamaSzemelyes");
        this._MunkanapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("MunkanapokSzamaSzemelyes");
      }
    }
    /// <summary>
    /// Required decimal, independent of NaptariUnnepnapokSzamaCeges and MunkanapokSzamaCeges. No
    /// sum or difference among them is enforced here.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal MunkaEsUnnepnapokSzamaCeges
    {
      get
      {
        return this._MunkaEsUnnepnapokSzamaCeges;
      }
      set
      {
        this.ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges");
        this._MunkaEsUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges");
      }
    }
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal NaptariUnnepnapokSzamaCeges
    {
      get
      {
        return this._NaptariUnnepnapokSzamaCeges;
      }
      set
      {
        this.ReportPropertyChanging("NaptariUnnepnapokSzamaCeges");
        this._NaptariUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("NaptariUnnepnapokSzamaCeges");
      }
    }
    /// <summary>
    /// Set on its own; changing the two counts above does not recompute this one.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public decimal MunkanapokSzamaCeges
    {
      get
      {
        return this._MunkanapokSzamaCeges;
      }
      set
      {
        this.ReportPropertyChanging("MunkanapokSzamaCeges");
        this._MunkanapokSzamaCeges = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("MunkanapokSzamaCeges");
      }
    }
    /// <summary>
    /// Nullable hours value; null means none recorded.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> FizKereseptelenTavolOra
    {
      get
      {
        return this._FizKereseptelenTavolOra;
      }
      set
      {
        this.ReportPropertyChanging("FizKereseptelenTavolOra");
        this._FizKereseptelenTavolOra = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("FizKereseptelenTavolOra");
      }
    }
    /// <summary>
    /// Paired in name with FizKereseptelenTavolOra, but these accessors never fall back from one to
    /// the other. Each stores and returns only its own value.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
    [DataMemberAttribute()]
    public Nullable<decimal> KeziFizKereseptelenTavolOra
    {
      get
      {
        return this._KeziFizKereseptelenTavolOra;
      }
      set
      {
        this.ReportPropertyChanging("KeziFizKereseptelenTavolOra");
        this._KeziFizKereseptelenTavolOra = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("KeziFizKereseptelenTavolOra");
      }
    }
    /// <summary>
    /// The last required flag here, set with the same changing, assign, changed order as every
    /// other property.
    /// </summary>
    [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
    [DataMemberAttribute()]
    public bool SzocSzovetkezetTagja
    {
      get
      {
        return this._SzocSzovetkezetTagja;
      }
      set
      {
        this.ReportPropertyChanging("SzocSzovetkezetTagja");
        this._SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
        this.ReportPropertyChanged("SzocSzovetkezetTagja");
      }
    }
	}
}
