/*
 * Declares part of the SZAMFEJT entity, an Entity Framework EntityObject whose scalar properties
 * each wrap a backing field with the same change-tracking pattern. Each setter calls
 * ReportPropertyChanging with the property name, stores the value after passing it through
 * StructuralObject.SetValidValue, and then calls ReportPropertyChanged. This lets the
 * ObjectContext tracking the entity record the original value and mark the property as modified.
 * The EdmScalarProperty attributes tie each property to the conceptual model; none of them is part
 * of the entity key, and IsNullable matches whether the CLR type can hold null. Getters return the
 * backing field directly and make no tracking call.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Ber
{
    #region Entities

    public partial class SZAMFEJT : EntityObject
    {

        /// <summary>
        /// Nullable decimal mapped as nullable in the model, so null and 0 are different stored
        /// states. Readers must check HasValue instead of treating a missing amount as zero.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> SzabadValZonaKedvOsszeg
        {
            // Reading does not notify the tracker, so getters never mark the entity as modified.
            get
            {
                return _SzabadValZonaKedvOsszeg;
            }
            set
            {
                // ReportPropertyChanging has to run before the field changes so the tracker can
                // capture the current value as the original. The tracker finds the member by this
                // string, so the string must match the mapped property name exactly.
                ReportPropertyChanging("SzabadValZonaKedvOsszeg");
                // For a nullable decimal, SetValidValue applies no null check, so null is stored
                // as given.
                _SzabadValZonaKedvOsszeg = StructuralObject.SetValidValue(value);
                // ReportPropertyChanged runs after the assignment and marks this property as
                // modified on the state entry. SaveChanges then includes the new value in the
                // update, and PropertyChanged listeners see it.
                ReportPropertyChanged("SzabadValZonaKedvOsszeg");
            }
        }
    
        /// <summary>
        /// Another nullable decimal amount. Null means no amount was stored, which is separate from
        /// an explicit 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KutatokUtaniKedvOsszeg
        {
            get
            {
                return _KutatokUtaniKedvOsszeg;
            }
            set
            {
                // The name passed here and to ReportPropertyChanged must stay identical to the
                // property name if either is renamed.
                ReportPropertyChanging("KutatokUtaniKedvOsszeg");
                _KutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedvOsszeg");
            }
        }

        /// <summary>
        /// Nullable DateTime. It is set independently of SzochoKedvDatumig, and nothing in either
        /// setter checks that one date falls before the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> SzochoKedvDatumtol
        {
            get
            {
                return _SzochoKedvDatumtol;
            }
            set
            {
                ReportPropertyChanging("SzochoKedvDatumtol");
                // Null clears the stored date; any non-null DateTime is accepted without a range
                // check.
                _SzochoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochoKedvDatumtol");
            }
        }

        /// <summary>
        /// Nullable DateTime companion of SzochoKedvDatumtol. Assigning it does not change or
        /// validate the other value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> SzochoKedvDatumig
        {
            get
            {
                return _SzochoKedvDatumig;
            }
            set
            {
                ReportPropertyChanging("SzochoKedvDatumig");
                _SzochoKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochoKedvDatumig");
            }
        }

        /// <summary>
        /// Non-nullable string in the model (IsNullable=false), so null is rejected on assignment,
        /// while an empty string is accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string AlkMinNyugdijKod
        {
            get
            {
                return _AlkMinNyugdijKod;
            }
            set
            {
                ReportPropertyChanging("AlkMinNyugdijKod");
                // Passing false makes SetValidValue throw a ConstraintException when value is
                // null. By then ReportPropertyChanging has already fired, ReportPropertyChanged is
                // skipped, and the backing field keeps its previous value.
                _AlkMinNyugdijKod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AlkMinNyugdijKod");
            }
        }

        /// <summary>
        /// Non-nullable string with the same rule as AlkMinNyugdijKod: null throws, while an empty
        /// or whitespace string is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string AlkMinAzonosito
        {
            get
            {
                return _AlkMinAzonosito;
            }
            set
            {
                ReportPropertyChanging("AlkMinAzonosito");
                // The false argument is what rejects null here. Changing it to true would allow
                // null in the entity, even though the model attribute still says non-nullable.
                _AlkMinAzonosito = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AlkMinAzonosito");
            }
        }

        /// <summary>
        /// Non-nullable DateTime. A newly constructed entity holds default(DateTime) until this
        /// setter is called.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public DateTime SzamfejtesKezdet
        {
            get
            {
                return _SzamfejtesKezdet;
            }
            set
            {
                ReportPropertyChanging("SzamfejtesKezdet");
                // Because DateTime is a value type, null cannot be assigned, and SetValidValue
                // leaves the value as given.
                _SzamfejtesKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamfejtesKezdet");
            }
        }

        /// <summary>
        /// Non-nullable DateTime set separately from SzamfejtesKezdet. No check here keeps it at or
        /// after that start value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public DateTime SzamfejtesVeg
        {
            get
            {
                return _SzamfejtesVeg;
            }
            set
            {
                ReportPropertyChanging("SzamfejtesVeg");
                _SzamfejtesVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamfejtesVeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal. It reads as 0 on a new entity until assigned, so 0 cannot be told
        /// apart from never set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EgyebJuttatasokDijaKifizetendobenMegj
        {
            get
            {
                return _EgyebJuttatasokDijaKifizetendobenMegj;
            }
            set
            {
                ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj");
                _EgyebJuttatasokDijaKifizetendobenMegj = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj");
            }
        }

        /// <summary>
        /// Non-nullable decimal kept alongside SZJAMunkaltatoNemBerenKivuli. The two are stored
        /// independently, so setting one never updates the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SZJAMunkaltatoBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoBerenKivuli;
            }
            set
            {
                ReportPropertyChanging("SZJAMunkaltatoBerenKivuli");
                _SZJAMunkaltatoBerenKivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMunkaltatoBerenKivuli");
            }
        }

        /// <summary>
        /// Separate non-nullable decimal. Any total combining it with SZJAMunkaltatoBerenKivuli has
        /// to be computed by the caller.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SZJAMunkaltatoNemBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoNemBerenKivuli;
            }
            set
            {
                ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli");
                _SZJAMunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli");
            }
        }

        /// <summary>
        /// Non-nullable decimal. The property name, the backing field and both tracking strings all
        /// use this exact spelling and must change together.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NugdijJarulekAlapFelszDij
        {
            get
            {
                return _NugdijJarulekAlapFelszDij;
            }
            set
            {
                ReportPropertyChanging("NugdijJarulekAlapFelszDij");
                // Any decimal value, including negative ones, is stored; no range is enforced at
                // this level.
                _NugdijJarulekAlapFelszDij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NugdijJarulekAlapFelszDij");
            }
        }

        /// <summary>
        /// Non-nullable decimal stored next to NugdijJarulekAlapFelszDij with no computed link
        /// between them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NugdijJarulekOsszegFelszDij
        {
            get
            {
                return _NugdijJarulekOsszegFelszDij;
            }
            set
            {
                ReportPropertyChanging("NugdijJarulekOsszegFelszDij");
                _NugdijJarulekOsszegFelszDij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NugdijJarulekOsszegFelszDij");
            }
        }

        /// <summary>
        /// Nullable decimal. Null is preserved through save and load, so code summing amounts must
        /// handle it, for example with GetValueOrDefault().
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            set
            {
                ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
            }
        }

        /// <summary>
        /// Nullable decimal. A null here means no value was recorded, not a value of 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> EKHOFelsoHatara
        {
            get
            {
                return _EKHOFelsoHatara;
            }
            set
            {
                ReportPropertyChanging("EKHOFelsoHatara");
                _EKHOFelsoHatara = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOFelsoHatara");
            }
        }

        /// <summary>
        /// Nullable DateTime, paired by name with NyugdijasIdoszakVeg. Either one may be null while
        /// the other is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> NyugdijasIdoszakKezdet
        {
            get
            {
                return _NyugdijasIdoszakKezdet;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakKezdet");
            }
        }

        /// <summary>
        /// Nullable DateTime set independently of NyugdijasIdoszakKezdet, with no ordering check
        /// between the two.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> NyugdijasIdoszakVeg
        {
            get
            {
                return _NyugdijasIdoszakVeg;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakVeg");
            }
        }

        /// <summary>
        /// Non-nullable bool that defaults to false. Setting it does not clear or require
        /// NyugdijasIdoszakSzunetKezdet or NyugdijasIdoszakSzunetVeg.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                // Only the flag is tracked here, and the related nullable dates keep whatever
                // values they already hold.
                _NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
            }
        }

        /// <summary>
        /// Nullable DateTime that can hold a value even while NyugdijasIdoszakSzuneteltetes is
        /// false, because no setter links them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get
            {
                return _NyugdijasIdoszakSzunetKezdet;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
            }
        }

        /// <summary>
        /// Nullable DateTime companion of NyugdijasIdoszakSzunetKezdet. Assigning null clears only
        /// this value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> NyugdijasIdoszakSzunetVeg
        {
            get
            {
                return _NyugdijasIdoszakSzunetVeg;
            }
            set
            {
                ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
            }
        }

        /// <summary>
        /// Non-nullable bool defaulting to false. It is not tied to EKHOEGTOsszeg, which can be
        /// non-zero whatever this flag holds.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool EGTTag
        {
            get
            {
                return _EGTTag;
            }
            set
            {
                ReportPropertyChanging("EGTTag");
                _EGTTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGTTag");
            }
        }

        /// <summary>
        /// Non-nullable decimal that reads 0 until assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOEGTOsszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal. The property name and tracking strings share the exact spelling
        /// EKHONyugdijasOssszeg, and the column mapping depends on it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            set
            {
                ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijasOssszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal. Its tracking strings carry the same spelling,
        /// EKHOSZJAMaganszemelyOszeg, and must stay matched with the property name.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal stored separately from the other EKHO amounts. No sum or
        /// cross-check happens in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EKHONyugdijjarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHONyugdijjarulekMaganszemelyOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg");
                _EKHONyugdijjarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal with the same tracking pattern. A new entity reads 0 here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                _EKHOTermEgbiztJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal kept alongside the other EKHO amounts, with no derived relation
        /// enforced by these setters.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EKHOMunkaadoOsszeg
        {
            get
            {
                return _EKHOMunkaadoOsszeg;
            }
            set
            {
                ReportPropertyChanging("EKHOMunkaadoOsszeg");
                _EKHOMunkaadoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMunkaadoOsszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal. Each assignment, even of the same value, still goes through both
        /// tracking calls.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            set
            {
                ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsJovedelem");
            }
        }

        /// <summary>
        /// Non-nullable bool defaulting to false on a new entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IskolaszovetkezetiTag
        {
            get
            {
                return _IskolaszovetkezetiTag;
            }
            set
            {
                ReportPropertyChanging("IskolaszovetkezetiTag");
                _IskolaszovetkezetiTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IskolaszovetkezetiTag");
            }
        }

        /// <summary>
        /// Non-nullable bool. OsztondijasAdomentesOsszeg is stored separately and is not cleared
        /// when this is false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool OsztonDijas
        {
            get
            {
                return _OsztonDijas;
            }
            set
            {
                ReportPropertyChanging("OsztonDijas");
                _OsztonDijas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztonDijas");
            }
        }

        /// <summary>
        /// Non-nullable bool with the standard tracked setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool EgyhaziSzemely
        {
            get
            {
                return _EgyhaziSzemely;
            }
            set
            {
                ReportPropertyChanging("EgyhaziSzemely");
                _EgyhaziSzemely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyhaziSzemely");
            }
        }

        /// <summary>
        /// Non-nullable bool. It does not require or clear KulfoldonDolgozikKezdet,
        /// KulfoldonDolgozikVeg or the related amounts.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool KulfoldonDolgozik
        {
            get
            {
                return _KulfoldonDolgozik;
            }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozik");
                _KulfoldonDolgozik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozik");
            }
        }

        /// <summary>
        /// Nullable DateTime that can be set regardless of KulfoldonDolgozik.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> KulfoldonDolgozikKezdet
        {
            get
            {
                return _KulfoldonDolgozikKezdet;
            }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikKezdet");
                _KulfoldonDolgozikKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikKezdet");
            }
        }

        /// <summary>
        /// Nullable DateTime set independently of KulfoldonDolgozikKezdet, with no ordering check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> KulfoldonDolgozikVeg
        {
            get
            {
                return _KulfoldonDolgozikVeg;
            }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikVeg");
                _KulfoldonDolgozikVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikVeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal, so unlike the nullable KulfoldonDolgozik amounts it always has a
        /// value, 0 by default.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal OsztondijasAdomentesOsszeg
        {
            get
            {
                return _OsztondijasAdomentesOsszeg;
            }
            set
            {
                ReportPropertyChanging("OsztondijasAdomentesOsszeg");
                _OsztondijasAdomentesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztondijasAdomentesOsszeg");
            }
        }

        /// <summary>
        /// Nullable decimal. Null and 0 stay distinct through save and load.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KulfoldonDolgozikAdomentesOsszeg
        {
            get
            {
                return _KulfoldonDolgozikAdomentesOsszeg;
            }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikAdomentesOsszeg");
                _KulfoldonDolgozikAdomentesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikAdomentesOsszeg");
            }
        }

        /// <summary>
        /// Nullable decimal stored separately from KulfoldonDolgozikAdomentesOsszeg. Neither is
        /// derived from the other here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> KulfoldonDolgozikAdokotelesOsszeg
        {
            get
            {
                return _KulfoldonDolgozikAdokotelesOsszeg;
            }
            set
            {
                ReportPropertyChanging("KulfoldonDolgozikAdokotelesOsszeg");
                _KulfoldonDolgozikAdokotelesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikAdokotelesOsszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal that reads 0 until assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal SZJALenemvonhatoOsszeg
        {
            get
            {
                return _SZJALenemvonhatoOsszeg;
            }
            set
            {
                ReportPropertyChanging("SZJALenemvonhatoOsszeg");
                _SZJALenemvonhatoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJALenemvonhatoOsszeg");
            }
        }

        /// <summary>
        /// Nullable string (IsNullable=true), so null is accepted as well as any text.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string EgyebJogviszonyMegnevezese
        {
            get
            {
                return _EgyebJogviszonyMegnevezese;
            }
            set
            {
                ReportPropertyChanging("EgyebJogviszonyMegnevezese");
                // Passing true lets SetValidValue accept null without throwing. An empty string is
                // stored as empty, not converted to null.
                _EgyebJogviszonyMegnevezese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyebJogviszonyMegnevezese");
            }
        }

        /// <summary>
        /// Nullable int. Any int value or null is stored, with no range or enumeration check at
        /// this level.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> EgyebSzerzodesTipusa
        {
            get
            {
                return _EgyebSzerzodesTipusa;
            }
            set
            {
                ReportPropertyChanging("EgyebSzerzodesTipusa");
                _EgyebSzerzodesTipusa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebSzerzodesTipusa");
            }
        }

        /// <summary>
        /// Nullable DateTime with the standard tracked setter. Null clears the stored value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<DateTime> FelhasznalioSzerzodesDatum
        {
            get
            {
                return _FelhasznalioSzerzodesDatum;
            }
            set
            {
                ReportPropertyChanging("FelhasznalioSzerzodesDatum");
                _FelhasznalioSzerzodesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDatum");
            }
        }

        /// <summary>
        /// Non-nullable decimal. Any decimal is accepted, so no range such as 0 to 1 or 0 to 100 is
        /// enforced here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal FelhasznalioSzerzodesDijarany
        {
            get
            {
                return _FelhasznalioSzerzodesDijarany;
            }
            set
            {
                ReportPropertyChanging("FelhasznalioSzerzodesDijarany");
                _FelhasznalioSzerzodesDijarany = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDijarany");
            }
        }

        /// <summary>
        /// Nullable string with no length or content check in this setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string FelhasznalioSzerzodesTevekenyseg
        {
            get
            {
                return _FelhasznalioSzerzodesTevekenyseg;
            }
            set
            {
                ReportPropertyChanging("FelhasznalioSzerzodesTevekenyseg");
                // The true argument allows null, so clearing this value by assigning null does not
                // throw.
                _FelhasznalioSzerzodesTevekenyseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FelhasznalioSzerzodesTevekenyseg");
            }
        }

        /// <summary>
        /// Non-nullable decimal that defaults to 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal EgyebOsztalekElolegAdoja
        {
            get
            {
                return _EgyebOsztalekElolegAdoja;
            }
            set
            {
                ReportPropertyChanging("EgyebOsztalekElolegAdoja");
                _EgyebOsztalekElolegAdoja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebOsztalekElolegAdoja");
            }
        }

        /// <summary>
        /// Nullable bool with three stored states: null when no answer was stored, true, or false.
        /// Callers must not treat null as false unless they choose to.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> EgyebLeszeMasJovedelmeKerdes
        {
            get
            {
                return _EgyebLeszeMasJovedelmeKerdes;
            }
            set
            {
                ReportPropertyChanging("EgyebLeszeMasJovedelmeKerdes");
                _EgyebLeszeMasJovedelmeKerdes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebLeszeMasJovedelmeKerdes");
            }
        }

        /// <summary>
        /// Non-nullable decimal. As with the other amounts, 0 is both the default and a valid
        /// stored value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal OnalloTevKoltseghanyad
        {
            get
            {
                return _OnalloTevKoltseghanyad;
            }
            set
            {
                ReportPropertyChanging("OnalloTevKoltseghanyad");
                _OnalloTevKoltseghanyad = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OnalloTevKoltseghanyad");
            }
        }

        /// <summary>
        /// Non-nullable decimal stored separately from NemOsszevonandoSZJA_; no rate is applied to
        /// it in this class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NemOsszevonandoAdoalap
        {
            get
            {
                return _NemOsszevonandoAdoalap;
            }
            set
            {
                ReportPropertyChanging("NemOsszevonandoAdoalap");
                _NemOsszevonandoAdoalap = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoAdoalap");
            }
        }

        /// <summary>
        /// The trailing underscore is part of the mapped name. The property, the backing field and
        /// both tracking strings must keep it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NemOsszevonandoSZJA_
        {
            get
            {
                return _NemOsszevonandoSZJA_;
            }
            set
            {
                ReportPropertyChanging("NemOsszevonandoSZJA_");
                _NemOsszevonandoSZJA_ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoSZJA_");
            }
        }

        /// <summary>
        /// Non-nullable decimal kept next to NemOsszevonandoOsztalekElolegSZJA, with no computed
        /// link between them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NemOsszevonandoOsztalekElolegOsszeg
        {
            get
            {
                return _NemOsszevonandoOsztalekElolegOsszeg;
            }
            set
            {
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegOsszeg");
                _NemOsszevonandoOsztalekElolegOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegOsszeg");
            }
        }

        /// <summary>
        /// Non-nullable decimal. Each setter call reports a change, even when the new value equals
        /// the old one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal NemOsszevonandoOsztalekElolegSZJA
        {
            get
            {
                return _NemOsszevonandoOsztalekElolegSZJA;
            }
            set
            {
                ReportPropertyChanging("NemOsszevonandoOsztalekElolegSZJA");
                _NemOsszevonandoOsztalekElolegSZJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemOsszevonandoOsztalekElolegSZJA");
            }
        }

        /// <summary>
        /// Non-nullable bool defaulting to false, with the standard tracked setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool KATA
        {
            get
            {
                return _KATA;
            }
            set
            {
                ReportPropertyChanging("KATA");
                _KATA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KATA");
            }
        }

        /// <summary>
        /// Non-nullable decimal. Its value is stored as assigned, and no accumulation happens in
        /// this setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal AltalanyAdoHalmozottArbevetel
        {
            get
            {
                return _AltalanyAdoHalmozottArbevetel;
            }
            set
            {
                ReportPropertyChanging("AltalanyAdoHalmozottArbevetel");
                // Assigning replaces the stored amount rather than adding to it. Any running total
                // must be computed before this setter is called.
                _AltalanyAdoHalmozottArbevetel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AltalanyAdoHalmozottArbevetel");
            }
        }
    }

    #endregion

    
}
