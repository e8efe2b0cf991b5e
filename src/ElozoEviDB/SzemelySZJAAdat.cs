/*
 * Defines an Entity Framework entity, a subclass of EntityObject, mapped to the SzemelySZJAAdat
 * type of the conceptual model. It holds per-record scalar columns: flags, decimal amounts,
 * numbered K71 and K91 slots, K110 address parts and spare Extra columns, plus a many-to-one link
 * to a SZEMELY entity. Objects are created either by the static factory, which fills every
 * non-nullable column through the property setters, or by the object context when it materializes
 * rows. Every scalar setter runs the same fixed sequence: partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue into the backing field,
 * ReportPropertyChanged, then partial Changed hook. Change tracking and any hook implementations
 * in other parts of the partial class therefore see each write in that order. The two navigation
 * properties keep no field of their own and go through the RelationshipManager.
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
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PellaLorBerElozoEvModel", Name="SzemelySZJAAdat")]
    
    public partial class SzemelySZJAAdat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SzemelySZJAAdat object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sZEMELYAZ">Initial value of the SZEMELYAZ property.</param>
        /// <param name="igazolasTipus">Initial value of the IgazolasTipus property.</param>
        /// <param name="jelleg">Initial value of the Jelleg property.</param>
        /// <param name="vanHozottAdat">Initial value of the VanHozottAdat property.</param>
        /// <param name="rendelkezoNyilatkozatokSzama">Initial value of the RendelkezoNyilatkozatokSzama property.</param>
        /// <param name="k37Helyesbit">Initial value of the K37Helyesbit property.</param>
        /// <param name="k71Helyesbit">Initial value of the K71Helyesbit property.</param>
        /// <param name="k91Helyesbit">Initial value of the K91Helyesbit property.</param>
        /// <param name="k37Osszeg">Initial value of the K37Osszeg property.</param>
        /// <param name="k71Nevertek1">Initial value of the K71Nevertek1 property.</param>
        /// <param name="k71Nevertek2">Initial value of the K71Nevertek2 property.</param>
        /// <param name="k71Nevertek3">Initial value of the K71Nevertek3 property.</param>
        /// <param name="k71Atalakit1">Initial value of the K71Atalakit1 property.</param>
        /// <param name="k71Atalakit2">Initial value of the K71Atalakit2 property.</param>
        /// <param name="k71Atalakit3">Initial value of the K71Atalakit3 property.</param>
        /// <param name="k91Jogviszony">Initial value of the K91Jogviszony property.</param>
        /// <param name="k91Hatar60N1">Initial value of the K91Hatar60N1 property.</param>
        /// <param name="k91Hatar125N1">Initial value of the K91Hatar125N1 property.</param>
        /// <param name="k91Hatar60N2">Initial value of the K91Hatar60N2 property.</param>
        /// <param name="k91Hatar125N2">Initial value of the K91Hatar125N2 property.</param>
        /// <param name="k91Hatar60N3">Initial value of the K91Hatar60N3 property.</param>
        /// <param name="k91Hatar125N3">Initial value of the K91Hatar125N3 property.</param>
        /// <param name="k91Hatar60N4">Initial value of the K91Hatar60N4 property.</param>
        /// <param name="k91Hatar125N4">Initial value of the K91Hatar125N4 property.</param>
        /// <param name="munkaltatoNemVallaja">Initial value of the MunkaltatoNemVallaja property.</param>
        /// <param name="lakasKedvNyilatkozat">Initial value of the LakasKedvNyilatkozat property.</param>
        public static SzemelySZJAAdat CreateSzemelySZJAAdat(global::System.Int32 id, global::System.Int32 sZEMELYAZ, global::System.String igazolasTipus, global::System.String jelleg, global::System.Boolean vanHozottAdat, global::System.Int32 rendelkezoNyilatkozatokSzama, global::System.Boolean k37Helyesbit, global::System.Boolean k71Helyesbit, global::System.Boolean k91Helyesbit, global::System.Decimal k37Osszeg, global::System.Decimal k71Nevertek1, global::System.Decimal k71Nevertek2, global::System.Decimal k71Nevertek3, global::System.Boolean k71Atalakit1, global::System.Boolean k71Atalakit2, global::System.Boolean k71Atalakit3, global::System.String k91Jogviszony, global::System.Decimal k91Hatar60N1, global::System.Decimal k91Hatar125N1, global::System.Decimal k91Hatar60N2, global::System.Decimal k91Hatar125N2, global::System.Decimal k91Hatar60N3, global::System.Decimal k91Hatar125N3, global::System.Decimal k91Hatar60N4, global::System.Decimal k91Hatar125N4, global::System.Boolean munkaltatoNemVallaja, global::System.Boolean lakasKedvNyilatkozat)
        {
            // The new object starts detached with every field at its default (0, false or null),
            // so each assignment below runs the full setter and fires its partial hooks. ID is the
            // exception: its setter skips equal values. CreateSzemelySZJAAdat(0, ...) leaves _ID
            // at 0 without calling OnIDChanging, while an id of 7 runs the whole hook and
            // notification sequence.
            SzemelySZJAAdat szemelySZJAAdat = new SzemelySZJAAdat();
            szemelySZJAAdat.ID = id;
            szemelySZJAAdat.SZEMELYAZ = sZEMELYAZ;
            // igazolasTipus, jelleg and k91Jogviszony are stored through SetValidValue(value,
            // false), so a null for any of them throws a ConstraintException before the factory
            // returns. The half-filled object is then never handed back to the caller.
            szemelySZJAAdat.IgazolasTipus = igazolasTipus;
            szemelySZJAAdat.Jelleg = jelleg;
            szemelySZJAAdat.VanHozottAdat = vanHozottAdat;
            // No range check applies to this Int32; zero or a negative number is stored exactly as
            // passed.
            szemelySZJAAdat.RendelkezoNyilatkozatokSzama = rendelkezoNyilatkozatokSzama;
            szemelySZJAAdat.K37Helyesbit = k37Helyesbit;
            szemelySZJAAdat.K71Helyesbit = k71Helyesbit;
            szemelySZJAAdat.K91Helyesbit = k91Helyesbit;
            // Decimal amounts are copied as given, because SetValidValue returns a decimal
            // unchanged. Nothing in this class rounds, scales or range-checks K37Osszeg or the K71
            // and K91 amounts that follow.
            szemelySZJAAdat.K37Osszeg = k37Osszeg;
            szemelySZJAAdat.K71Nevertek1 = k71Nevertek1;
            szemelySZJAAdat.K71Nevertek2 = k71Nevertek2;
            szemelySZJAAdat.K71Nevertek3 = k71Nevertek3;
            // The three K71Atalakit flags are set here, but the K71 Kod, Nev and Kovetoen strings
            // of the same numbered slots are not factory parameters. A new object can therefore
            // carry a flag for a slot whose strings are still null.
            szemelySZJAAdat.K71Atalakit1 = k71Atalakit1;
            szemelySZJAAdat.K71Atalakit2 = k71Atalakit2;
            szemelySZJAAdat.K71Atalakit3 = k71Atalakit3;
            szemelySZJAAdat.K91Jogviszony = k91Jogviszony;
            // The K91 values arrive as four numbered 60/125 pairs and are copied one to one. No
            // pair is compared, ordered or summed here.
            szemelySZJAAdat.K91Hatar60N1 = k91Hatar60N1;
            szemelySZJAAdat.K91Hatar125N1 = k91Hatar125N1;
            szemelySZJAAdat.K91Hatar60N2 = k91Hatar60N2;
            szemelySZJAAdat.K91Hatar125N2 = k91Hatar125N2;
            szemelySZJAAdat.K91Hatar60N3 = k91Hatar60N3;
            szemelySZJAAdat.K91Hatar125N3 = k91Hatar125N3;
            szemelySZJAAdat.K91Hatar60N4 = k91Hatar60N4;
            szemelySZJAAdat.K91Hatar125N4 = k91Hatar125N4;
            szemelySZJAAdat.MunkaltatoNemVallaja = munkaltatoNemVallaja;
            szemelySZJAAdat.LakasKedvNyilatkozat = lakasKedvNyilatkozat;
            // Only columns marked IsNullable=false are parameters. The K71 Kod, Nev and Kovetoen
            // strings, all K110 address parts and all Extra columns stay null until a caller sets
            // them. The SZEMELY reference is also left empty, so the returned object has no
            // related SZEMELY attached.
            return szemelySZJAAdat;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// ID is the entity key (EntityKeyProperty=true). When the object is already tracked by a
        /// context in any state other than Added, changing it to a different value makes
        /// ReportPropertyChanging throw, because the object context does not allow key edits. On a
        /// detached or newly added object the change goes through.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ID
        {
            // Reads the backing field only; the getter never notifies the change tracker, so
            // reading the key has no side effects.
            get
            {
                return _ID;
            }
            set
            {
                // This is the only setter with an equality guard. Writing the same key to a
                // tracked entity raises nothing and cannot trip the key-change rule. For example,
                // 12 to 12 is skipped, while 0 to 12 runs the hooks and notifications.
                if (_ID != value)
                {
                    // OnIDChanging receives the new value while _ID still holds the old one. A
                    // hook implementation can compare the two, or throw to stop the write before
                    // the tracker hears of it.
                    OnIDChanging(value);
                    // The property name string must match the model property exactly. The tracker
                    // expects each ReportPropertyChanging to be followed by a
                    // ReportPropertyChanged for the same name. Renaming one string without the
                    // other, or adding code that can throw between them, breaks that pairing.
                    ReportPropertyChanging("ID");
                    // For an Int32, SetValidValue returns the value unchanged; no validation
                    // applies to the key here.
                    _ID = StructuralObject.SetValidValue(value);
                    // Raised only after the field holds the new value, so PropertyChanged
                    // listeners and the tracker read the updated key.
                    ReportPropertyChanged("ID");
                    // OnIDChanged sees the new ID. If no other part of the partial class
                    // implements either hook, the compiler drops both calls together with their
                    // argument evaluation.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Only the ID setter writes this field in this class, so every key change passes through
        /// the guard, the hooks and the notifications.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// These are declaring-only partial methods. An implementation may live in another part of
        /// the partial class; without one they cost nothing at run time.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            // Unlike ID, this setter has no equality check. Assigning the current value still
            // calls both hooks and reports a change to the tracker, even though nothing differs.
            set
            {
                OnSZEMELYAZChanging(value);
                ReportPropertyChanging("SZEMELYAZ");
                // SZEMELYAZ is an ordinary non-key Int32 column. The code in this class does not
                // keep it in step with the SZEMELY navigation property below; each is written
                // through its own path.
                _SZEMELYAZ = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZEMELYAZ");
                OnSZEMELYAZChanged();
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// The model's IsNullable=false is enforced at write time by SetValidValue(value, false),
        /// which throws a ConstraintException for null. A new object still holds null here until
        /// this setter or the factory assigns a value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String IgazolasTipus
        {
            // The getter returns whatever the field holds, including null on a fresh object. Only
            // the setter applies the non-null rule.
            get
            {
                return _IgazolasTipus;
            }
            set
            {
                OnIgazolasTipusChanging(value);
                ReportPropertyChanging("IgazolasTipus");
                // A null fails here, after OnIgazolasTipusChanging and ReportPropertyChanging have
                // already run. The field keeps its old value and ReportPropertyChanged and
                // OnIgazolasTipusChanged are skipped.
                _IgazolasTipus = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("IgazolasTipus");
                OnIgazolasTipusChanged();
            }
        }
        private global::System.String _IgazolasTipus;
        partial void OnIgazolasTipusChanging(global::System.String value);
        partial void OnIgazolasTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Jelleg
        {
            // Jelleg follows the same non-null rule as IgazolasTipus. Neither its length nor its
            // allowed values are checked in this class.
            get
            {
                return _Jelleg;
            }
            set
            {
                OnJellegChanging(value);
                ReportPropertyChanging("Jelleg");
                _Jelleg = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Jelleg");
                OnJellegChanged();
            }
        }
        private global::System.String _Jelleg;
        partial void OnJellegChanging(global::System.String value);
        partial void OnJellegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean VanHozottAdat
        {
            // A non-nullable Boolean: it reads false on a new object, so false cannot be told
            // apart from never set.
            get
            {
                return _VanHozottAdat;
            }
            set
            {
                OnVanHozottAdatChanging(value);
                ReportPropertyChanging("VanHozottAdat");
                _VanHozottAdat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VanHozottAdat");
                OnVanHozottAdatChanged();
            }
        }
        private global::System.Boolean _VanHozottAdat;
        partial void OnVanHozottAdatChanging(global::System.Boolean value);
        partial void OnVanHozottAdatChanged();
    
        /// <summary>
        /// An Int32 column with no range check and no equality guard; any value, including a
        /// negative one, is stored and reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 RendelkezoNyilatkozatokSzama
        {
            get
            {
                return _RendelkezoNyilatkozatokSzama;
            }
            set
            {
                OnRendelkezoNyilatkozatokSzamaChanging(value);
                ReportPropertyChanging("RendelkezoNyilatkozatokSzama");
                _RendelkezoNyilatkozatokSzama = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RendelkezoNyilatkozatokSzama");
                OnRendelkezoNyilatkozatokSzamaChanged();
            }
        }
        private global::System.Int32 _RendelkezoNyilatkozatokSzama;
        partial void OnRendelkezoNyilatkozatokSzamaChanging(global::System.Int32 value);
        partial void OnRendelkezoNyilatkozatokSzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean K37Helyesbit
        {
            // The K37, K71 and K91 Helyesbit flags are independent Booleans. Nothing here links a
            // flag to the amounts or strings sharing its prefix, so setting one leaves every other
            // column untouched.
            get
            {
                return _K37Helyesbit;
            }
            set
            {
                OnK37HelyesbitChanging(value);
                ReportPropertyChanging("K37Helyesbit");
                _K37Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K37Helyesbit");
                OnK37HelyesbitChanged();
            }
        }
        private global::System.Boolean _K37Helyesbit;
        partial void OnK37HelyesbitChanging(global::System.Boolean value);
        partial void OnK37HelyesbitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean K71Helyesbit
        {
            get
            {
                return _K71Helyesbit;
            }
            set
            {
                OnK71HelyesbitChanging(value);
                ReportPropertyChanging("K71Helyesbit");
                _K71Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Helyesbit");
                OnK71HelyesbitChanged();
            }
        }
        private global::System.Boolean _K71Helyesbit;
        partial void OnK71HelyesbitChanging(global::System.Boolean value);
        partial void OnK71HelyesbitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean K91Helyesbit
        {
            get
            {
                return _K91Helyesbit;
            }
            set
            {
                OnK91HelyesbitChanging(value);
                ReportPropertyChanging("K91Helyesbit");
                _K91Helyesbit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Helyesbit");
                OnK91HelyesbitChanged();
            }
        }
        private global::System.Boolean _K91Helyesbit;
        partial void OnK91HelyesbitChanging(global::System.Boolean value);
        partial void OnK91HelyesbitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K37Osszeg
        {
            // Non-nullable decimal that reads 0 on a new object. Unlike the Extra decimals further
            // down, it has no null state.
            get
            {
                return _K37Osszeg;
            }
            set
            {
                OnK37OsszegChanging(value);
                ReportPropertyChanging("K37Osszeg");
                // SetValidValue passes the decimal through untouched, so the stored value keeps
                // the scale the caller gave it.
                _K37Osszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K37Osszeg");
                OnK37OsszegChanged();
            }
        }
        private global::System.Decimal _K37Osszeg;
        partial void OnK37OsszegChanging(global::System.Decimal value);
        partial void OnK37OsszegChanged();
    
        /// <summary>
        /// First of the nullable strings. SetValidValue(value, true) accepts null, so clearing this
        /// column stores null without error. The K71 columns form three numbered slots (Kod, Nev,
        /// Nevertek, Kovetoen, Atalakit with suffix 1 to 3). They are separate columns, and the
        /// class neither treats them as a list nor checks that a slot is filled as a whole.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Kod1
        {
            get
            {
                return _K71Kod1;
            }
            set
            {
                OnK71Kod1Changing(value);
                ReportPropertyChanging("K71Kod1");
                // The second argument true is what allows null here; changing it to false would
                // make this column reject null like IgazolasTipus does.
                _K71Kod1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod1");
                OnK71Kod1Changed();
            }
        }
        private global::System.String _K71Kod1;
        partial void OnK71Kod1Changing(global::System.String value);
        partial void OnK71Kod1Changed();
    
        /// <summary>
        /// Slot 2 counterpart of K71Kod1, with the same nullable rule and no link to the other
        /// slots.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Kod2
        {
            get
            {
                return _K71Kod2;
            }
            set
            {
                OnK71Kod2Changing(value);
                ReportPropertyChanging("K71Kod2");
                _K71Kod2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod2");
                OnK71Kod2Changed();
            }
        }
        private global::System.String _K71Kod2;
        partial void OnK71Kod2Changing(global::System.String value);
        partial void OnK71Kod2Changed();
    
        /// <summary>
        /// Slot 3 counterpart of K71Kod1; setting it does not require slots 1 or 2 to be filled.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Kod3
        {
            get
            {
                return _K71Kod3;
            }
            set
            {
                OnK71Kod3Changing(value);
                ReportPropertyChanging("K71Kod3");
                _K71Kod3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kod3");
                OnK71Kod3Changed();
            }
        }
        private global::System.String _K71Kod3;
        partial void OnK71Kod3Changing(global::System.String value);
        partial void OnK71Kod3Changed();
    
        /// <summary>
        /// Nullable string for slot 1. Null and empty are both accepted and stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Nev1
        {
            get
            {
                return _K71Nev1;
            }
            set
            {
                OnK71Nev1Changing(value);
                ReportPropertyChanging("K71Nev1");
                _K71Nev1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev1");
                OnK71Nev1Changed();
            }
        }
        private global::System.String _K71Nev1;
        partial void OnK71Nev1Changing(global::System.String value);
        partial void OnK71Nev1Changed();
    
        /// <summary>
        /// Slot 2 string; independent of K71Kod2 even though it shares the slot number.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Nev2
        {
            get
            {
                return _K71Nev2;
            }
            set
            {
                OnK71Nev2Changing(value);
                ReportPropertyChanging("K71Nev2");
                _K71Nev2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev2");
                OnK71Nev2Changed();
            }
        }
        private global::System.String _K71Nev2;
        partial void OnK71Nev2Changing(global::System.String value);
        partial void OnK71Nev2Changed();
    
        /// <summary>
        /// Slot 3 string; no check ties it to K71Kod3 or K71Nevertek3.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Nev3
        {
            get
            {
                return _K71Nev3;
            }
            set
            {
                OnK71Nev3Changing(value);
                ReportPropertyChanging("K71Nev3");
                _K71Nev3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Nev3");
                OnK71Nev3Changed();
            }
        }
        private global::System.String _K71Nev3;
        partial void OnK71Nev3Changing(global::System.String value);
        partial void OnK71Nev3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K71Nevertek1
        {
            // Non-nullable decimal in a slot whose Kod and Nev strings are nullable. An unused
            // slot therefore reads 0 here and null there.
            get
            {
                return _K71Nevertek1;
            }
            set
            {
                OnK71Nevertek1Changing(value);
                ReportPropertyChanging("K71Nevertek1");
                _K71Nevertek1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek1");
                OnK71Nevertek1Changed();
            }
        }
        private global::System.Decimal _K71Nevertek1;
        partial void OnK71Nevertek1Changing(global::System.Decimal value);
        partial void OnK71Nevertek1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K71Nevertek2
        {
            // Same rules as K71Nevertek1 for slot 2: non-nullable, defaults to 0, no range check.
            get
            {
                return _K71Nevertek2;
            }
            set
            {
                OnK71Nevertek2Changing(value);
                ReportPropertyChanging("K71Nevertek2");
                _K71Nevertek2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek2");
                OnK71Nevertek2Changed();
            }
        }
        private global::System.Decimal _K71Nevertek2;
        partial void OnK71Nevertek2Changing(global::System.Decimal value);
        partial void OnK71Nevertek2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K71Nevertek3
        {
            // Slot 3 amount; like the other two, it is a factory parameter, so every factory-made
            // object sets it explicitly.
            get
            {
                return _K71Nevertek3;
            }
            set
            {
                OnK71Nevertek3Changing(value);
                ReportPropertyChanging("K71Nevertek3");
                _K71Nevertek3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Nevertek3");
                OnK71Nevertek3Changed();
            }
        }
        private global::System.Decimal _K71Nevertek3;
        partial void OnK71Nevertek3Changing(global::System.Decimal value);
        partial void OnK71Nevertek3Changed();
    
        /// <summary>
        /// Nullable string for slot 1 that is not a factory parameter. It stays null on
        /// factory-made objects until set here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Kovetoen1
        {
            get
            {
                return _K71Kovetoen1;
            }
            set
            {
                OnK71Kovetoen1Changing(value);
                ReportPropertyChanging("K71Kovetoen1");
                _K71Kovetoen1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen1");
                OnK71Kovetoen1Changed();
            }
        }
        private global::System.String _K71Kovetoen1;
        partial void OnK71Kovetoen1Changing(global::System.String value);
        partial void OnK71Kovetoen1Changed();
    
        /// <summary>
        /// Slot 2 counterpart of K71Kovetoen1, accepting null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Kovetoen2
        {
            get
            {
                return _K71Kovetoen2;
            }
            set
            {
                OnK71Kovetoen2Changing(value);
                ReportPropertyChanging("K71Kovetoen2");
                _K71Kovetoen2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen2");
                OnK71Kovetoen2Changed();
            }
        }
        private global::System.String _K71Kovetoen2;
        partial void OnK71Kovetoen2Changing(global::System.String value);
        partial void OnK71Kovetoen2Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K71Kovetoen3
        {
            get
            {
                return _K71Kovetoen3;
            }
            set
            {
                OnK71Kovetoen3Changing(value);
                ReportPropertyChanging("K71Kovetoen3");
                _K71Kovetoen3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K71Kovetoen3");
                OnK71Kovetoen3Changed();
            }
        }
        private global::System.String _K71Kovetoen3;
        partial void OnK71Kovetoen3Changing(global::System.String value);
        partial void OnK71Kovetoen3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean K71Atalakit1
        {
            // Non-nullable flag for slot 1, required by the factory even when the slot's Kod and
            // Nev strings are null.
            get
            {
                return _K71Atalakit1;
            }
            set
            {
                OnK71Atalakit1Changing(value);
                ReportPropertyChanging("K71Atalakit1");
                _K71Atalakit1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit1");
                OnK71Atalakit1Changed();
            }
        }
        private global::System.Boolean _K71Atalakit1;
        partial void OnK71Atalakit1Changing(global::System.Boolean value);
        partial void OnK71Atalakit1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean K71Atalakit2
        {
            // Slot 2 flag with the same non-nullable Boolean rules as K71Atalakit1.
            get
            {
                return _K71Atalakit2;
            }
            set
            {
                OnK71Atalakit2Changing(value);
                ReportPropertyChanging("K71Atalakit2");
                _K71Atalakit2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit2");
                OnK71Atalakit2Changed();
            }
        }
        private global::System.Boolean _K71Atalakit2;
        partial void OnK71Atalakit2Changing(global::System.Boolean value);
        partial void OnK71Atalakit2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean K71Atalakit3
        {
            get
            {
                return _K71Atalakit3;
            }
            set
            {
                OnK71Atalakit3Changing(value);
                ReportPropertyChanging("K71Atalakit3");
                _K71Atalakit3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K71Atalakit3");
                OnK71Atalakit3Changed();
            }
        }
        private global::System.Boolean _K71Atalakit3;
        partial void OnK71Atalakit3Changing(global::System.Boolean value);
        partial void OnK71Atalakit3Changed();
    
        /// <summary>
        /// Non-nullable string. SetValidValue(value, false) throws a ConstraintException on null
        /// after the Changing hook and ReportPropertyChanging have run, leaving the old value in
        /// place.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String K91Jogviszony
        {
            get
            {
                return _K91Jogviszony;
            }
            set
            {
                OnK91JogviszonyChanging(value);
                ReportPropertyChanging("K91Jogviszony");
                _K91Jogviszony = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("K91Jogviszony");
                OnK91JogviszonyChanged();
            }
        }
        private global::System.String _K91Jogviszony;
        partial void OnK91JogviszonyChanging(global::System.String value);
        partial void OnK91JogviszonyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar60N1
        {
            // First of four numbered pairs of decimals, each with a 60 and a 125 variant. All
            // eight are non-nullable and independent; no code here compares a pair's members or
            // sums across pairs.
            get
            {
                return _K91Hatar60N1;
            }
            set
            {
                OnK91Hatar60N1Changing(value);
                ReportPropertyChanging("K91Hatar60N1");
                // The decimal is stored as passed; a value of 0 cannot be distinguished from one
                // never set after creation.
                _K91Hatar60N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N1");
                OnK91Hatar60N1Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N1;
        partial void OnK91Hatar60N1Changing(global::System.Decimal value);
        partial void OnK91Hatar60N1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar125N1
        {
            // The 125 partner of K91Hatar60N1; setting one does not change or check the other.
            get
            {
                return _K91Hatar125N1;
            }
            set
            {
                OnK91Hatar125N1Changing(value);
                ReportPropertyChanging("K91Hatar125N1");
                _K91Hatar125N1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N1");
                OnK91Hatar125N1Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N1;
        partial void OnK91Hatar125N1Changing(global::System.Decimal value);
        partial void OnK91Hatar125N1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar60N2
        {
            // Pair 2, 60 variant; same non-nullable decimal rules as pair 1.
            get
            {
                return _K91Hatar60N2;
            }
            set
            {
                OnK91Hatar60N2Changing(value);
                ReportPropertyChanging("K91Hatar60N2");
                _K91Hatar60N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N2");
                OnK91Hatar60N2Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N2;
        partial void OnK91Hatar60N2Changing(global::System.Decimal value);
        partial void OnK91Hatar60N2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar125N2
        {
            // Pair 2, 125 variant, independent of K91Hatar60N2.
            get
            {
                return _K91Hatar125N2;
            }
            set
            {
                OnK91Hatar125N2Changing(value);
                ReportPropertyChanging("K91Hatar125N2");
                _K91Hatar125N2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N2");
                OnK91Hatar125N2Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N2;
        partial void OnK91Hatar125N2Changing(global::System.Decimal value);
        partial void OnK91Hatar125N2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar60N3
        {
            get
            {
                return _K91Hatar60N3;
            }
            set
            {
                OnK91Hatar60N3Changing(value);
                ReportPropertyChanging("K91Hatar60N3");
                _K91Hatar60N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N3");
                OnK91Hatar60N3Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N3;
        partial void OnK91Hatar60N3Changing(global::System.Decimal value);
        partial void OnK91Hatar60N3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar125N3
        {
            get
            {
                return _K91Hatar125N3;
            }
            set
            {
                OnK91Hatar125N3Changing(value);
                ReportPropertyChanging("K91Hatar125N3");
                _K91Hatar125N3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N3");
                OnK91Hatar125N3Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N3;
        partial void OnK91Hatar125N3Changing(global::System.Decimal value);
        partial void OnK91Hatar125N3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar60N4
        {
            // Pair 4, 60 variant; the last pair follows the same rules, with no count or loop over
            // the pairs anywhere in the class.
            get
            {
                return _K91Hatar60N4;
            }
            set
            {
                OnK91Hatar60N4Changing(value);
                ReportPropertyChanging("K91Hatar60N4");
                _K91Hatar60N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar60N4");
                OnK91Hatar60N4Changed();
            }
        }
        private global::System.Decimal _K91Hatar60N4;
        partial void OnK91Hatar60N4Changing(global::System.Decimal value);
        partial void OnK91Hatar60N4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal K91Hatar125N4
        {
            get
            {
                return _K91Hatar125N4;
            }
            set
            {
                OnK91Hatar125N4Changing(value);
                ReportPropertyChanging("K91Hatar125N4");
                _K91Hatar125N4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("K91Hatar125N4");
                OnK91Hatar125N4Changed();
            }
        }
        private global::System.Decimal _K91Hatar125N4;
        partial void OnK91Hatar125N4Changing(global::System.Decimal value);
        partial void OnK91Hatar125N4Changed();
    
        /// <summary>
        /// Non-nullable Boolean set by the factory. Like every setter except ID's, it reports a
        /// change even when the value is unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean MunkaltatoNemVallaja
        {
            get
            {
                return _MunkaltatoNemVallaja;
            }
            set
            {
                OnMunkaltatoNemVallajaChanging(value);
                ReportPropertyChanging("MunkaltatoNemVallaja");
                _MunkaltatoNemVallaja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaltatoNemVallaja");
                OnMunkaltatoNemVallajaChanged();
            }
        }
        private global::System.Boolean _MunkaltatoNemVallaja;
        partial void OnMunkaltatoNemVallajaChanging(global::System.Boolean value);
        partial void OnMunkaltatoNemVallajaChanged();
    
        /// <summary>
        /// The last factory-set column. Every property after it is nullable and left null by
        /// CreateSzemelySZJAAdat.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean LakasKedvNyilatkozat
        {
            get
            {
                return _LakasKedvNyilatkozat;
            }
            set
            {
                OnLakasKedvNyilatkozatChanging(value);
                ReportPropertyChanging("LakasKedvNyilatkozat");
                _LakasKedvNyilatkozat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LakasKedvNyilatkozat");
                OnLakasKedvNyilatkozatChanged();
            }
        }
        private global::System.Boolean _LakasKedvNyilatkozat;
        partial void OnLakasKedvNyilatkozatChanging(global::System.Boolean value);
        partial void OnLakasKedvNyilatkozatChanged();
    
        /// <summary>
        /// The K110 address parts are all nullable strings, set one by one and never by the
        /// factory. This class does not check that the parts together form a complete address, nor
        /// does it check this field's format or length.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110Iranyitoszam
        {
            get
            {
                return _K110Iranyitoszam;
            }
            set
            {
                OnK110IranyitoszamChanging(value);
                ReportPropertyChanging("K110Iranyitoszam");
                _K110Iranyitoszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110Iranyitoszam");
                OnK110IranyitoszamChanged();
            }
        }
        private global::System.String _K110Iranyitoszam;
        partial void OnK110IranyitoszamChanging(global::System.String value);
        partial void OnK110IranyitoszamChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110Helyseg
        {
            // Each K110 part is stored independently, so clearing this one leaves the other
            // address parts in place.
            get
            {
                return _K110Helyseg;
            }
            set
            {
                OnK110HelysegChanging(value);
                ReportPropertyChanging("K110Helyseg");
                _K110Helyseg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110Helyseg");
                OnK110HelysegChanged();
            }
        }
        private global::System.String _K110Helyseg;
        partial void OnK110HelysegChanging(global::System.String value);
        partial void OnK110HelysegChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110KozteruletNeve
        {
            get
            {
                return _K110KozteruletNeve;
            }
            set
            {
                OnK110KozteruletNeveChanging(value);
                ReportPropertyChanging("K110KozteruletNeve");
                _K110KozteruletNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110KozteruletNeve");
                OnK110KozteruletNeveChanged();
            }
        }
        private global::System.String _K110KozteruletNeve;
        partial void OnK110KozteruletNeveChanging(global::System.String value);
        partial void OnK110KozteruletNeveChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110KozteruletJellege
        {
            get
            {
                return _K110KozteruletJellege;
            }
            set
            {
                OnK110KozteruletJellegeChanging(value);
                ReportPropertyChanging("K110KozteruletJellege");
                _K110KozteruletJellege = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110KozteruletJellege");
                OnK110KozteruletJellegeChanged();
            }
        }
        private global::System.String _K110KozteruletJellege;
        partial void OnK110KozteruletJellegeChanging(global::System.String value);
        partial void OnK110KozteruletJellegeChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110Hazszam
        {
            // A string column, so any text is accepted; no numeric parsing or validation happens
            // here.
            get
            {
                return _K110Hazszam;
            }
            set
            {
                OnK110HazszamChanging(value);
                ReportPropertyChanging("K110Hazszam");
                _K110Hazszam = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110Hazszam");
                OnK110HazszamChanged();
            }
        }
        private global::System.String _K110Hazszam;
        partial void OnK110HazszamChanging(global::System.String value);
        partial void OnK110HazszamChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110Epulet
        {
            get
            {
                return _K110Epulet;
            }
            set
            {
                OnK110EpuletChanging(value);
                ReportPropertyChanging("K110Epulet");
                _K110Epulet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110Epulet");
                OnK110EpuletChanged();
            }
        }
        private global::System.String _K110Epulet;
        partial void OnK110EpuletChanging(global::System.String value);
        partial void OnK110EpuletChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110Lepcsohaz
        {
            get
            {
                return _K110Lepcsohaz;
            }
            set
            {
                OnK110LepcsohazChanging(value);
                ReportPropertyChanging("K110Lepcsohaz");
                _K110Lepcsohaz = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110Lepcsohaz");
                OnK110LepcsohazChanged();
            }
        }
        private global::System.String _K110Lepcsohaz;
        partial void OnK110LepcsohazChanging(global::System.String value);
        partial void OnK110LepcsohazChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110Emelet
        {
            get
            {
                return _K110Emelet;
            }
            set
            {
                OnK110EmeletChanging(value);
                ReportPropertyChanging("K110Emelet");
                _K110Emelet = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110Emelet");
                OnK110EmeletChanged();
            }
        }
        private global::System.String _K110Emelet;
        partial void OnK110EmeletChanging(global::System.String value);
        partial void OnK110EmeletChanged();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String K110Ajto
        {
            get
            {
                return _K110Ajto;
            }
            set
            {
                OnK110AjtoChanging(value);
                ReportPropertyChanging("K110Ajto");
                _K110Ajto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("K110Ajto");
                OnK110AjtoChanged();
            }
        }
        private global::System.String _K110Ajto;
        partial void OnK110AjtoChanging(global::System.String value);
        partial void OnK110AjtoChanged();
    
        /// <summary>
        /// The Extra columns are three nullable strings, three nullable decimals and three nullable
        /// Booleans. They have no factory parameter and no logic attached, and they pass through
        /// the same hook and notification sequence as every other column.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ExtraString1
        {
            get
            {
                return _ExtraString1;
            }
            set
            {
                OnExtraString1Changing(value);
                ReportPropertyChanging("ExtraString1");
                _ExtraString1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString1");
                OnExtraString1Changed();
            }
        }
        private global::System.String _ExtraString1;
        partial void OnExtraString1Changing(global::System.String value);
        partial void OnExtraString1Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ExtraString2
        {
            get
            {
                return _ExtraString2;
            }
            set
            {
                OnExtraString2Changing(value);
                ReportPropertyChanging("ExtraString2");
                _ExtraString2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString2");
                OnExtraString2Changed();
            }
        }
        private global::System.String _ExtraString2;
        partial void OnExtraString2Changing(global::System.String value);
        partial void OnExtraString2Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ExtraString3
        {
            get
            {
                return _ExtraString3;
            }
            set
            {
                OnExtraString3Changing(value);
                ReportPropertyChanging("ExtraString3");
                _ExtraString3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExtraString3");
                OnExtraString3Changed();
            }
        }
        private global::System.String _ExtraString3;
        partial void OnExtraString3Changing(global::System.String value);
        partial void OnExtraString3Changed();
    
        /// <summary>
        /// Nullable&lt;decimal&gt;: SetValidValue passes null through, so here null means no value
        /// and differs from 0, unlike the non-nullable K37 and K91 amounts.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ExtraDecimal1
        {
            get
            {
                return _ExtraDecimal1;
            }
            set
            {
                OnExtraDecimal1Changing(value);
                ReportPropertyChanging("ExtraDecimal1");
                // Both null and any decimal are stored without checks; HasValue on the result
                // tells an unset value from zero.
                _ExtraDecimal1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal1");
                OnExtraDecimal1Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal1;
        partial void OnExtraDecimal1Changing(Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal1Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ExtraDecimal2
        {
            // Same nullable-decimal rules as ExtraDecimal1; the three Extra decimals are
            // independent columns.
            get
            {
                return _ExtraDecimal2;
            }
            set
            {
                OnExtraDecimal2Changing(value);
                ReportPropertyChanging("ExtraDecimal2");
                _ExtraDecimal2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal2");
                OnExtraDecimal2Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal2;
        partial void OnExtraDecimal2Changing(Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal2Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ExtraDecimal3
        {
            get
            {
                return _ExtraDecimal3;
            }
            set
            {
                OnExtraDecimal3Changing(value);
                ReportPropertyChanging("ExtraDecimal3");
                _ExtraDecimal3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraDecimal3");
                OnExtraDecimal3Changed();
            }
        }
        private Nullable<global::System.Decimal> _ExtraDecimal3;
        partial void OnExtraDecimal3Changing(Nullable<global::System.Decimal> value);
        partial void OnExtraDecimal3Changed();
    
        /// <summary>
        /// Three-state value: null, false or true. A new object reads null here, while the
        /// non-nullable flags above read false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> ExtraBit1
        {
            get
            {
                return _ExtraBit1;
            }
            set
            {
                OnExtraBit1Changing(value);
                ReportPropertyChanging("ExtraBit1");
                // SetValidValue passes a null Nullable<bool> through unchanged, so clearing the
                // column is allowed.
                _ExtraBit1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit1");
                OnExtraBit1Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit1;
        partial void OnExtraBit1Changing(Nullable<global::System.Boolean> value);
        partial void OnExtraBit1Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> ExtraBit2
        {
            // Same three-state rules as ExtraBit1, independent of it.
            get
            {
                return _ExtraBit2;
            }
            set
            {
                OnExtraBit2Changing(value);
                ReportPropertyChanging("ExtraBit2");
                _ExtraBit2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit2");
                OnExtraBit2Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit2;
        partial void OnExtraBit2Changing(Nullable<global::System.Boolean> value);
        partial void OnExtraBit2Changed();
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> ExtraBit3
        {
            get
            {
                return _ExtraBit3;
            }
            set
            {
                OnExtraBit3Changing(value);
                ReportPropertyChanging("ExtraBit3");
                _ExtraBit3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExtraBit3");
                OnExtraBit3Changed();
            }
        }
        private Nullable<global::System.Boolean> _ExtraBit3;
        partial void OnExtraBit3Changing(Nullable<global::System.Boolean> value);
        partial void OnExtraBit3Changed();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY")]
        public SZEMELY SZEMELY
        {
            // Fetches the EntityReference for the FK_SZEMELYSZJAADAT_SZEMELY relationship on every
            // access and returns its Value, which is null when no SZEMELY is attached or loaded.
            // Whether reading it triggers a database load depends on the context's lazy-loading
            // setting, not on this class.
            get
            {
                // Relationship and role names are resolved from strings at run time. A mismatch
                // with the model surfaces only as an exception on first access, not at compile
                // time, and the same strings must match in all five uses below.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value;
            }
            // Setting Value lets the relationship manager record the association to the given
            // SZEMELY; assigning null removes the link. No backing field is involved.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load, check IsLoaded or read
        /// EntityKey without going through Value. Browsable(false) hides it from designer property
        /// grids, and DataMemberAttribute lets the reference travel with the entity under
        /// DataContract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SZEMELY> SZEMELYReference
        {
            get
            {
                // Returns the same kind of reference object that the SZEMELY property reads
                // through, so changes made via either property are visible in the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY");
            }
            set
            {
                // The setter does not swap the reference object. A non-null value is handed to
                // InitializeRelatedReference, which installs an incoming reference, for example
                // one produced during deserialization. A null assignment is silently ignored and
                // the existing reference stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SZEMELY>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SZEMELY", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
