/*
 * Declares part of the SZAMFEJT entity as Entity Framework scalar properties, each backed by a
 * private field and mapped to the conceptual model. Every setter runs the same three steps: tell
 * the inherited EntityObject change tracking that a change is coming, store the value through
 * StructuralObject.SetValidValue, then report that the change happened. This lets an attached
 * ObjectContext keep the original value and mark the property modified for the next SaveChanges.
 * Getters just return the field. Nullable CLR types match IsNullable=true in the mapping
 * attributes, and the two non-nullable string properties are the only setters that reject their
 * input.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Ber
{
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// A nullable decimal. IsNullable=true matches Nullable&lt;decimal&gt;, so null is a legal
        /// state separate from 0 and is stored as a database null, not a zero.
        /// EntityKeyProperty=false, as on every property here, keeps it out of the entity key, so
        /// changing it never changes the entity's identity. DataMember includes it in data contract
        /// serialization.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KIVAKedvAlap
        {
            get
            {
                return _KIVAKedvAlap;
            }
            set
            {
                // ReportPropertyChanging must run before the field is overwritten, because the
                // change tracker captures the current value as the original at this point. Moving
                // it after the assignment would record the new value as the original.
                ReportPropertyChanging("KIVAKedvAlap");
                // For a nullable decimal, SetValidValue returns the value as given, so this setter
                // applies no range, sign or scale check.
                _KIVAKedvAlap = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged completes the pair: it marks the property modified and
                // raises PropertyChanged. All three literals must match the property name exactly,
                // or notifications will name a property the model does not know.
                ReportPropertyChanged("KIVAKedvAlap");
            }
        }
        /// <summary>
        /// The getter reads this backing field directly. Writing the field anywhere other than the
        /// setter skips both notifications, so the tracker would not see the edit and SaveChanges
        /// would not persist it.
        /// </summary>
        private Nullable<decimal> _KIVAKedvAlap;
    
        /// <summary>
        /// Uses the same nullable-decimal pattern as KIVAKedvAlap. The two are independent fields,
        /// and nothing in this class keeps their values consistent with each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KIVAAdoOsszeg
        {
            get
            {
                return _KIVAAdoOsszeg;
            }
            set
            {
                ReportPropertyChanging("KIVAAdoOsszeg");
                _KIVAAdoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KIVAAdoOsszeg");
            }
        }
        private Nullable<decimal> _KIVAAdoOsszeg;
    
        /// <summary>
        /// A non-nullable decimal that starts at 0 on a new instance. A stored 0 therefore looks
        /// the same as a value that was never assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SZJAAlap
        {
            get
            {
                return _SZJAAlap;
            }
            set
            {
                ReportPropertyChanging("SZJAAlap");
                _SZJAAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAAlap");
            }
        }
        private decimal _SZJAAlap;
    
        /// <summary>
        /// A non-nullable decimal declared like SZJAAlap. Its name appears in the declaration and
        /// in three string literals, and a rename must update all four together.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres
        {
            get
            {
                return _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
            }
            set
            {
                ReportPropertyChanging("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
                // The setter does not compare old and new values, so assigning the current value
                // still raises both notifications.
                _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres");
            }
        }
        private decimal _egyebJuttatasokDijaAdoAlapEgyeniJarulekKotelesNemRendszeres;
    
        /// <summary>
        /// A nullable int, the only integer property in this part. Null means nothing is stored,
        /// while 0 is an ordinary value that gets persisted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> KoltsegHely
        {
            get
            {
                return _KoltsegHely;
            }
            set
            {
                ReportPropertyChanging("KoltsegHely");
                _KoltsegHely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KoltsegHely");
            }
        }
        private Nullable<int> _KoltsegHely;
    
        /// <summary>
        /// A non-nullable string. The setter checks only for null; it checks neither length nor
        /// content.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SZJAElolegLevonasModja
        {
            get
            {
                return _SZJAElolegLevonasModja;
            }
            set
            {
                ReportPropertyChanging("SZJAElolegLevonasModja");
                // SetValidValue(value, false) throws a ConstraintException when value is null.
                // ReportPropertyChanging has already run by then, so for example assigning null
                // leaves the old text in the field, ReportPropertyChanged never runs, and the
                // exception reaches the caller.
                _SZJAElolegLevonasModja = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SZJAElolegLevonasModja");
            }
        }
        /// <summary>
        /// A new instance holds null here despite IsNullable=false, because the null check exists
        /// only in the setter. The field stays null until the property is assigned.
        /// </summary>
        private string _SZJAElolegLevonasModja;
    
        /// <summary>
        /// A non-nullable decimal that follows the standard setter pattern. It starts at 0 and
        /// accepts any decimal, negative ones included.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal HozottEKHO
        {
            get
            {
                return _HozottEKHO;
            }
            set
            {
                ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEKHO");
            }
        }
        private decimal _HozottEKHO;
    
        /// <summary>
        /// A non-nullable decimal. Nothing in this class limits it to a range, so any value the
        /// caller supplies is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TeljesReszMunkValtasJarulekAranyElsoIdoszak
        {
            get
            {
                return _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
            }
            set
            {
                ReportPropertyChanging("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
                _TeljesReszMunkValtasJarulekAranyElsoIdoszak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TeljesReszMunkValtasJarulekAranyElsoIdoszak");
            }
        }
        private decimal _TeljesReszMunkValtasJarulekAranyElsoIdoszak;
    
        /// <summary>
        /// A non-nullable bool that starts as false. SetValidValue returns a bool unchanged, so the
        /// setter only adds the two notifications around the assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool HallgatoiMunkaszerzodes
        {
            get
            {
                return _HallgatoiMunkaszerzodes;
            }
            set
            {
                ReportPropertyChanging("HallgatoiMunkaszerzodes");
                _HallgatoiMunkaszerzodes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkaszerzodes");
            }
        }
        private bool _HallgatoiMunkaszerzodes;
    
        /// <summary>
        /// This amount is stored separately from the HallgatoiMunkaszerzodes flag. Setting the flag
        /// to false does not clear it, and setting the amount does not set the flag.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal HallgatoiMunkSzerzAdomentesOsszegSZJA
        {
            get
            {
                return _HallgatoiMunkSzerzAdomentesOsszegSZJA;
            }
            set
            {
                ReportPropertyChanging("HallgatoiMunkSzerzAdomentesOsszegSZJA");
                _HallgatoiMunkSzerzAdomentesOsszegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HallgatoiMunkSzerzAdomentesOsszegSZJA");
            }
        }
        private decimal _HallgatoiMunkSzerzAdomentesOsszegSZJA;
    
        /// <summary>
        /// The second non-nullable string. Its setter rejects null in the same way as
        /// SZJAElolegLevonasModja.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string KoltsegelszNyilatkozatKod
        {
            get
            {
                return _KoltsegelszNyilatkozatKod;
            }
            set
            {
                ReportPropertyChanging("KoltsegelszNyilatkozatKod");
                // If SetValidValue throws here, a changing notification has already gone out with
                // no matching changed notification, and the old value stays in place.
                _KoltsegelszNyilatkozatKod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("KoltsegelszNyilatkozatKod");
            }
        }
        private string _KoltsegelszNyilatkozatKod;
    
        /// <summary>
        /// Declared as decimal rather than int, so a fractional count such as 0.5 is stored as
        /// given. Nothing here forces whole numbers or non-negative values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal MunkanapokSzamaSzemelyes
        {
            get
            {
                return _MunkanapokSzamaSzemelyes;
            }
            set
            {
                ReportPropertyChanging("MunkanapokSzamaSzemelyes");
                _MunkanapokSzamaSzemelyes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkanapokSzamaSzemelyes");
            }
        }
        private decimal _MunkanapokSzamaSzemelyes;
    
        /// <summary>
        /// MunkaEsUnnepnapokSzamaCeges, NaptariUnnepnapokSzamaCeges and MunkanapokSzamaCeges are
        /// three separate non-nullable decimal columns. This class does not derive any of them from
        /// the others, so the code that sets them must keep any relation between them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal MunkaEsUnnepnapokSzamaCeges
        {
            get
            {
                return _MunkaEsUnnepnapokSzamaCeges;
            }
            set
            {
                ReportPropertyChanging("MunkaEsUnnepnapokSzamaCeges");
                _MunkaEsUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaEsUnnepnapokSzamaCeges");
            }
        }
        private decimal _MunkaEsUnnepnapokSzamaCeges;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NaptariUnnepnapokSzamaCeges
        {
            get
            {
                return _NaptariUnnepnapokSzamaCeges;
            }
            set
            {
                ReportPropertyChanging("NaptariUnnepnapokSzamaCeges");
                _NaptariUnnepnapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NaptariUnnepnapokSzamaCeges");
            }
        }
        private decimal _NaptariUnnepnapokSzamaCeges;
    
        /// <summary>
        /// Setting this count does not update the other ...Ceges counts, because each setter
        /// touches only its own field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal MunkanapokSzamaCeges
        {
            get
            {
                return _MunkanapokSzamaCeges;
            }
            set
            {
                ReportPropertyChanging("MunkanapokSzamaCeges");
                _MunkanapokSzamaCeges = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkanapokSzamaCeges");
            }
        }
        private decimal _MunkanapokSzamaCeges;
    
        /// <summary>
        /// A nullable decimal that pairs by name with KeziFizKereseptelenTavolOra. Null is distinct
        /// from 0 in both, and neither setter reads or changes the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FizKereseptelenTavolOra
        {
            get
            {
                return _FizKereseptelenTavolOra;
            }
            set
            {
                ReportPropertyChanging("FizKereseptelenTavolOra");
                _FizKereseptelenTavolOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizKereseptelenTavolOra");
            }
        }
        private Nullable<decimal> _FizKereseptelenTavolOra;
    
        /// <summary>
        /// Stored separately from FizKereseptelenTavolOra. Any choice between the two values is
        /// made outside this class, since the getters here return each field as is.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KeziFizKereseptelenTavolOra
        {
            get
            {
                return _KeziFizKereseptelenTavolOra;
            }
            set
            {
                ReportPropertyChanging("KeziFizKereseptelenTavolOra");
                _KeziFizKereseptelenTavolOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizKereseptelenTavolOra");
            }
        }
        private Nullable<decimal> _KeziFizKereseptelenTavolOra;
    
        /// <summary>
        /// A non-nullable bool that starts as false. It is independent of
        /// SzocSzovetkezetTagjaDatumtol, so the flag can be true with a null date, or false while a
        /// date is still set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool SzocSzovetkezetTagja
        {
            get
            {
                return _SzocSzovetkezetTagja;
            }
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagja");
                _SzocSzovetkezetTagja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagja");
            }
        }
        private bool _SzocSzovetkezetTagja;
    
        /// <summary>
        /// A nullable DateTime. SetValidValue returns it unchanged, so the date keeps whatever
        /// DateTimeKind the caller gave it. Null means no date is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> SzocSzovetkezetTagjaDatumtol
        {
            get
            {
                return _SzocSzovetkezetTagjaDatumtol;
            }
            set
            {
                ReportPropertyChanging("SzocSzovetkezetTagjaDatumtol");
                _SzocSzovetkezetTagjaDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzocSzovetkezetTagjaDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _SzocSzovetkezetTagjaDatumtol;
    
        /// <summary>
        /// A nullable decimal with the standard pattern. Null and 0 are distinct values that
        /// persist differently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> EUSzolgaltatasiJarulekKedvezmeny
        {
            get
            {
                return _EUSzolgaltatasiJarulekKedvezmeny;
            }
            set
            {
                ReportPropertyChanging("EUSzolgaltatasiJarulekKedvezmeny");
                _EUSzolgaltatasiJarulekKedvezmeny = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EUSzolgaltatasiJarulekKedvezmeny");
            }
        }
        private Nullable<decimal> _EUSzolgaltatasiJarulekKedvezmeny;
    
        /// <summary>
        /// TBJA56BiztFoglJarulekAlap and TBJA56BiztFoglJarulekOsszeg are separate nullable
        /// decimals. Neither is computed from the other in this class, so updating one leaves the
        /// other unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TBJA56BiztFoglJarulekAlap
        {
            get
            {
                return _TBJA56BiztFoglJarulekAlap;
            }
            set
            {
                ReportPropertyChanging("TBJA56BiztFoglJarulekAlap");
                _TBJA56BiztFoglJarulekAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekAlap");
            }
        }
        private Nullable<decimal> _TBJA56BiztFoglJarulekAlap;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> TBJA56BiztFoglJarulekOsszeg
        {
            get
            {
                return _TBJA56BiztFoglJarulekOsszeg;
            }
            set
            {
                ReportPropertyChanging("TBJA56BiztFoglJarulekOsszeg");
                _TBJA56BiztFoglJarulekOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBJA56BiztFoglJarulekOsszeg");
            }
        }
        private Nullable<decimal> _TBJA56BiztFoglJarulekOsszeg;
    
        /// <summary>
        /// A non-nullable decimal that starts at 0. Its counterpart KeziAlapBer is nullable, so
        /// only KeziAlapBer can express that no value was given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal AlapBer
        {
            get
            {
                return _AlapBer;
            }
            set
            {
                ReportPropertyChanging("AlapBer");
                _AlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AlapBer");
            }
        }
        private decimal _AlapBer;
    
        /// <summary>
        /// A nullable decimal stored alongside AlapBer. Assigning it does not change AlapBer, and
        /// null here is distinct from 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KeziAlapBer
        {
            get
            {
                return _KeziAlapBer;
            }
            set
            {
                ReportPropertyChanging("KeziAlapBer");
                _KeziAlapBer = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziAlapBer");
            }
        }
        private Nullable<decimal> _KeziAlapBer;
    
        /// <summary>
        /// A non-nullable bool that starts as false. Its setter does not change
        /// ElteroBeosztasKulonbozet or any other field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool BeosztasNelkOrakKezelese
        {
            get
            {
                return _BeosztasNelkOrakKezelese;
            }
            set
            {
                ReportPropertyChanging("BeosztasNelkOrakKezelese");
                _BeosztasNelkOrakKezelese = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BeosztasNelkOrakKezelese");
            }
        }
        private bool _BeosztasNelkOrakKezelese;
    
        /// <summary>
        /// A nullable decimal. No sign or range check is applied, so negative values are stored as
        /// given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ElteroBeosztasKulonbozet
        {
            get
            {
                return _ElteroBeosztasKulonbozet;
            }
            set
            {
                ReportPropertyChanging("ElteroBeosztasKulonbozet");
                _ElteroBeosztasKulonbozet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElteroBeosztasKulonbozet");
            }
        }
        private Nullable<decimal> _ElteroBeosztasKulonbozet;
    
        /// <summary>
        /// A non-nullable decimal with the standard three-step setter. It starts at 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal AtalanyAdoTargyhaviAdoalap
        {
            get
            {
                return _AtalanyAdoTargyhaviAdoalap;
            }
            set
            {
                ReportPropertyChanging("AtalanyAdoTargyhaviAdoalap");
                _AtalanyAdoTargyhaviAdoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AtalanyAdoTargyhaviAdoalap");
            }
        }
        private decimal _AtalanyAdoTargyhaviAdoalap;
    
        /// <summary>
        /// FizUnnOra and KeziFizUnnOra form another pair of independent nullable decimals.
        /// Assigning one never changes the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> FizUnnOra
        {
            get
            {
                return _FizUnnOra;
            }
            set
            {
                ReportPropertyChanging("FizUnnOra");
                _FizUnnOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FizUnnOra");
            }
        }
        private Nullable<decimal> _FizUnnOra;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KeziFizUnnOra
        {
            get
            {
                return _KeziFizUnnOra;
            }
            set
            {
                ReportPropertyChanging("KeziFizUnnOra");
                _KeziFizUnnOra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KeziFizUnnOra");
            }
        }
        private Nullable<decimal> _KeziFizUnnOra;
    
        /// <summary>
        /// A non-nullable bool that starts as false. It follows the same notify, store, notify
        /// order as every other setter here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool MunkaviszonyNemFizetMPiaciJar
        {
            get
            {
                return _MunkaviszonyNemFizetMPiaciJar;
            }
            set
            {
                ReportPropertyChanging("MunkaviszonyNemFizetMPiaciJar");
                _MunkaviszonyNemFizetMPiaciJar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaviszonyNemFizetMPiaciJar");
            }
        }
        private bool _MunkaviszonyNemFizetMPiaciJar;
    
        /// <summary>
        /// A decimal count, so fractional values are accepted. It is not derived from or checked
        /// against the ...Ceges day counts above.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NemFizTavNapokAmiMunkanapCegesNaptarban
        {
            get
            {
                return _NemFizTavNapokAmiMunkanapCegesNaptarban;
            }
            set
            {
                ReportPropertyChanging("NemFizTavNapokAmiMunkanapCegesNaptarban");
                _NemFizTavNapokAmiMunkanapCegesNaptarban = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemFizTavNapokAmiMunkanapCegesNaptarban");
            }
        }
        private decimal _NemFizTavNapokAmiMunkanapCegesNaptarban;
    
        /// <summary>
        /// A nullable end date. Nothing here relates it to GyedetKoveto3GYKedvDatumig or to any
        /// start date, and null means no date is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> GyedetKovetoKedvDatumig
        {
            get
            {
                return _GyedetKovetoKedvDatumig;
            }
            set
            {
                ReportPropertyChanging("GyedetKovetoKedvDatumig");
                _GyedetKovetoKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvDatumig");
            }
        }
        private Nullable<global::System.DateTime> _GyedetKovetoKedvDatumig;
    
        /// <summary>
        /// A non-nullable bool that starts as false and follows the standard setter pattern.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool KATAMagasabbAdoValasztasa
        {
            get
            {
                return _KATAMagasabbAdoValasztasa;
            }
            set
            {
                ReportPropertyChanging("KATAMagasabbAdoValasztasa");
                _KATAMagasabbAdoValasztasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATAMagasabbAdoValasztasa");
            }
        }
        private bool _KATAMagasabbAdoValasztasa;
    
        /// <summary>
        /// DoktorjeloltUtaniKedv, DoktorjeloltUtaniKedvDatumtol and DoktorjeloltUtaniKedvOsszeg are
        /// three independent columns. The flag can be false while the date and amount still hold
        /// values, because no setter clears the others.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool DoktorjeloltUtaniKedv
        {
            get
            {
                return _DoktorjeloltUtaniKedv;
            }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedv");
                _DoktorjeloltUtaniKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedv");
            }
        }
        private bool _DoktorjeloltUtaniKedv;
    
        /// <summary>
        /// A nullable start date, returned unchanged by SetValidValue. It is not required to be set
        /// when DoktorjeloltUtaniKedv is true.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DoktorjeloltUtaniKedvDatumtol
        {
            get
            {
                return _DoktorjeloltUtaniKedvDatumtol;
            }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedvDatumtol");
                _DoktorjeloltUtaniKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _DoktorjeloltUtaniKedvDatumtol;
    
        /// <summary>
        /// A nullable decimal. Null is distinct from 0, and no relation to the flag or date is
        /// enforced.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> DoktorjeloltUtaniKedvOsszeg
        {
            get
            {
                return _DoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("DoktorjeloltUtaniKedvOsszeg");
                _DoktorjeloltUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DoktorjeloltUtaniKedvOsszeg");
            }
        }
        private Nullable<decimal> _DoktorjeloltUtaniKedvOsszeg;
    
        /// <summary>
        /// A non-nullable bool that starts as false. Setting it does not compute or reset any of
        /// the CsaladiKedv... amount fields that follow.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool CsaladiKedvJarulekokbol
        {
            get
            {
                return _CsaladiKedvJarulekokbol;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvJarulekokbol");
                _CsaladiKedvJarulekokbol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvJarulekokbol");
            }
        }
        private bool _CsaladiKedvJarulekokbol;
    
        /// <summary>
        /// A non-nullable bool. It is independent of HozottEKHO and every other field in this
        /// class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool EKHOsKozteherTeljesites
        {
            get
            {
                return _EKHOsKozteherTeljesites;
            }
            set
            {
                ReportPropertyChanging("EKHOsKozteherTeljesites");
                _EKHOsKozteherTeljesites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsKozteherTeljesites");
            }
        }
        private bool _EKHOsKozteherTeljesites;
    
        /// <summary>
        /// The six CsaladiKedv... decimals that follow are non-nullable and come in
        /// ...Alap/...Osszeg pairs. Each starts at 0, and this class never computes an ...Osszeg
        /// from its ...Alap.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvNyugdijjarAlap
        {
            get
            {
                return _CsaladiKedvNyugdijjarAlap;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvNyugdijjarAlap");
                _CsaladiKedvNyugdijjarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarAlap");
            }
        }
        private decimal _CsaladiKedvNyugdijjarAlap;
    
        /// <summary>
        /// Stored as given and not derived from CsaladiKedvNyugdijjarAlap. For example, setting
        /// CsaladiKedvNyugdijjarAlap to 1000 leaves this at its previous value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvNyugdijjarOsszeg
        {
            get
            {
                return _CsaladiKedvNyugdijjarOsszeg;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvNyugdijjarOsszeg");
                _CsaladiKedvNyugdijjarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvNyugdijjarOsszeg");
            }
        }
        private decimal _CsaladiKedvNyugdijjarOsszeg;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvPenzbenijarAlap
        {
            get
            {
                return _CsaladiKedvPenzbenijarAlap;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvPenzbenijarAlap");
                _CsaladiKedvPenzbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarAlap");
            }
        }
        private decimal _CsaladiKedvPenzbenijarAlap;
    
        /// <summary>
        /// Independent of CsaladiKedvPenzbenijarAlap. The caller must assign both fields of the
        /// pair itself.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvPenzbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvPenzbenijarOsszeg;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvPenzbenijarOsszeg");
                _CsaladiKedvPenzbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvPenzbenijarOsszeg");
            }
        }
        private decimal _CsaladiKedvPenzbenijarOsszeg;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvTermbenijarAlap
        {
            get
            {
                return _CsaladiKedvTermbenijarAlap;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvTermbenijarAlap");
                _CsaladiKedvTermbenijarAlap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarAlap");
            }
        }
        private decimal _CsaladiKedvTermbenijarAlap;
    
        /// <summary>
        /// The last field of the third ...Alap/...Osszeg pair. Its setter touches only its own
        /// backing field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal CsaladiKedvTermbenijarOsszeg
        {
            get
            {
                return _CsaladiKedvTermbenijarOsszeg;
            }
            set
            {
                ReportPropertyChanging("CsaladiKedvTermbenijarOsszeg");
                _CsaladiKedvTermbenijarOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CsaladiKedvTermbenijarOsszeg");
            }
        }
        private decimal _CsaladiKedvTermbenijarOsszeg;
    
        /// <summary>
        /// A non-nullable bool that starts as false. It is independent of the date range and amount
        /// that follow it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool GyedetKoveto3GYKedv
        {
            get
            {
                return _GyedetKoveto3GYKedv;
            }
            set
            {
                ReportPropertyChanging("GyedetKoveto3GYKedv");
                _GyedetKoveto3GYKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedv");
            }
        }
        private bool _GyedetKoveto3GYKedv;
    
        /// <summary>
        /// A nullable start date. Nothing checks that it falls before GyedetKoveto3GYKedvDatumig,
        /// so an inverted range, such as a start after the end, is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumtol
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumtol;
            }
            set
            {
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumtol");
                _GyedetKoveto3GYKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumtol;
    
        /// <summary>
        /// A nullable end date. Null means no end date is stored, and it is not compared with the
        /// start date.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> GyedetKoveto3GYKedvDatumig
        {
            get
            {
                return _GyedetKoveto3GYKedvDatumig;
            }
            set
            {
                ReportPropertyChanging("GyedetKoveto3GYKedvDatumig");
                _GyedetKoveto3GYKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvDatumig");
            }
        }
        private Nullable<global::System.DateTime> _GyedetKoveto3GYKedvDatumig;
    
        /// <summary>
        /// A nullable decimal. No setter derives it from the flag or from the date range.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> GyedetKoveto3GYKedvOsszeg
        {
            get
            {
                return _GyedetKoveto3GYKedvOsszeg;
            }
            set
            {
                ReportPropertyChanging("GyedetKoveto3GYKedvOsszeg");
                _GyedetKoveto3GYKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKoveto3GYKedvOsszeg");
            }
        }
        private Nullable<decimal> _GyedetKoveto3GYKedvOsszeg;
    
        /// <summary>
        /// A non-nullable decimal that starts at 0. It is stored separately from
        /// TBEllatas_TappenzSZJAEloleg.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TBEllatas_TGYESSZJAEloleg
        {
            get
            {
                return _TBEllatas_TGYESSZJAEloleg;
            }
            set
            {
                ReportPropertyChanging("TBEllatas_TGYESSZJAEloleg");
                _TBEllatas_TGYESSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_TGYESSZJAEloleg");
            }
        }
        private decimal _TBEllatas_TGYESSZJAEloleg;
    
        /// <summary>
        /// The last scalar property in this part. It follows the same notify, store, notify
        /// sequence, and like the rest it is not computed from any other field.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TBEllatas_TappenzSZJAEloleg
        {
            get
            {
                return _TBEllatas_TappenzSZJAEloleg;
            }
            set
            {
                ReportPropertyChanging("TBEllatas_TappenzSZJAEloleg");
                _TBEllatas_TappenzSZJAEloleg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TBEllatas_TappenzSZJAEloleg");
            }
        }
        private decimal _TBEllatas_TappenzSZJAEloleg;

        #endregion

    
    }
}
