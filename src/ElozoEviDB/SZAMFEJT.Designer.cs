using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Ber.ElozoEviDB
{
    #region Contexts
    #endregion

    #region Entities

    #region SZAMFEJT
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : EntityObject
    {
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RehabilitaciosKartyaKedvDatumig
        {
            get
            {
                return _RehabilitaciosKartyaKedvDatumig;
            }
            set
            {
                OnRehabilitaciosKartyaKedvDatumigChanging(value);
                ReportPropertyChanging("RehabilitaciosKartyaKedvDatumig");
                _RehabilitaciosKartyaKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RehabilitaciosKartyaKedvDatumig");
                OnRehabilitaciosKartyaKedvDatumigChanged();
            }
        }
        partial void OnRehabilitaciosKartyaKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnRehabilitaciosKartyaKedvDatumigChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzuletesiIdo
        {
            get
            {
                return _SzuletesiIdo;
            }
            set
            {
                OnSzuletesiIdoChanging(value);
                ReportPropertyChanging("SzuletesiIdo");
                _SzuletesiIdo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzuletesiIdo");
                OnSzuletesiIdoChanged();
            }
        }
        partial void OnSzuletesiIdoChanging(global::System.DateTime value);
        partial void OnSzuletesiIdoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ReszmunkaidosKedv
        {
            get
            {
                return _ReszmunkaidosKedv;
            }
            set
            {
                OnReszmunkaidosKedvChanging(value);
                ReportPropertyChanging("ReszmunkaidosKedv");
                _ReszmunkaidosKedv = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReszmunkaidosKedv");
                OnReszmunkaidosKedvChanged();
            }
        }
        partial void OnReszmunkaidosKedvChanging(bool value);
        partial void OnReszmunkaidosKedvChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReszmunkaidosKedvDatumtol
        {
            get
            {
                return _ReszmunkaidosKedvDatumtol;
            }
            set
            {
                OnReszmunkaidosKedvDatumtolChanging(value);
                ReportPropertyChanging("ReszmunkaidosKedvDatumtol");
                _ReszmunkaidosKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReszmunkaidosKedvDatumtol");
                OnReszmunkaidosKedvDatumtolChanged();
            }
        }
        partial void OnReszmunkaidosKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnReszmunkaidosKedvDatumtolChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzakkepzNemIgenyloMunkKedvOsszeg
        {
            get
            {
                return _SzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set
            {
                OnSzakkepzNemIgenyloMunkKedvOsszegChanging(value);
                ReportPropertyChanging("SzakkepzNemIgenyloMunkKedvOsszeg");
                _SzakkepzNemIgenyloMunkKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzakkepzNemIgenyloMunkKedvOsszeg");
                OnSzakkepzNemIgenyloMunkKedvOsszegChanged();
            }
        }
        partial void OnSzakkepzNemIgenyloMunkKedvOsszegChanging(Nullable<decimal> value);
        partial void OnSzakkepzNemIgenyloMunkKedvOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TartosAllaskeresoKedvOsszeg
        {
            get
            {
                return _TartosAllaskeresoKedvOsszeg;
            }
            set
            {
                OnTartosAllaskeresoKedvOsszegChanging(value);
                ReportPropertyChanging("TartosAllaskeresoKedvOsszeg");
                _TartosAllaskeresoKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TartosAllaskeresoKedvOsszeg");
                OnTartosAllaskeresoKedvOsszegChanged();
            }
        }
        partial void OnTartosAllaskeresoKedvOsszegChanging(Nullable<decimal> value);
        partial void OnTartosAllaskeresoKedvOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> GyedetKovetoKedvOsszeg
        {
            get
            {
                return _GyedetKovetoKedvOsszeg;
            }
            set
            {
                OnGyedetKovetoKedvOsszegChanging(value);
                ReportPropertyChanging("GyedetKovetoKedvOsszeg");
                _GyedetKovetoKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GyedetKovetoKedvOsszeg");
                OnGyedetKovetoKedvOsszegChanged();
            }
        }
        partial void OnGyedetKovetoKedvOsszegChanging(Nullable<decimal> value);
        partial void OnGyedetKovetoKedvOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SzabadValZonaKedvOsszeg
        {
            get
            {
                return _SzabadValZonaKedvOsszeg;
            }
            set
            {
                OnSzabadValZonaKedvOsszegChanging(value);
                ReportPropertyChanging("SzabadValZonaKedvOsszeg");
                _SzabadValZonaKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzabadValZonaKedvOsszeg");
                OnSzabadValZonaKedvOsszegChanged();
            }
        }
        partial void OnSzabadValZonaKedvOsszegChanging(Nullable<decimal> value);
        partial void OnSzabadValZonaKedvOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KutatokUtaniKedvOsszeg
        {
            get
            {
                return _KutatokUtaniKedvOsszeg;
            }
            set
            {
                OnKutatokUtaniKedvOsszegChanging(value);
                ReportPropertyChanging("KutatokUtaniKedvOsszeg");
                _KutatokUtaniKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KutatokUtaniKedvOsszeg");
                OnKutatokUtaniKedvOsszegChanged();
            }
        }
        partial void OnKutatokUtaniKedvOsszegChanging(Nullable<decimal> value);
        partial void OnKutatokUtaniKedvOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ReszmunkaidosKedvOsszeg
        {
            get
            {
                return _ReszmunkaidosKedvOsszeg;
            }
            set
            {
                OnReszmunkaidosKedvOsszegChanging(value);
                ReportPropertyChanging("ReszmunkaidosKedvOsszeg");
                _ReszmunkaidosKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReszmunkaidosKedvOsszeg");
                OnReszmunkaidosKedvOsszegChanged();
            }
        }
        partial void OnReszmunkaidosKedvOsszegChanging(Nullable<decimal> value);
        partial void OnReszmunkaidosKedvOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> RehabilitaciosKartyaKedvOsszeg
        {
            get
            {
                return _RehabilitaciosKartyaKedvOsszeg;
            }
            set
            {
                OnRehabilitaciosKartyaKedvOsszegChanging(value);
                ReportPropertyChanging("RehabilitaciosKartyaKedvOsszeg");
                _RehabilitaciosKartyaKedvOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RehabilitaciosKartyaKedvOsszeg");
                OnRehabilitaciosKartyaKedvOsszegChanged();
            }
        }
        partial void OnRehabilitaciosKartyaKedvOsszegChanging(Nullable<decimal> value);
        partial void OnRehabilitaciosKartyaKedvOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzochoKedvDatumtol
        {
            get
            {
                return _SzochoKedvDatumtol;
            }
            set
            {
                OnSzochoKedvDatumtolChanging(value);
                ReportPropertyChanging("SzochoKedvDatumtol");
                _SzochoKedvDatumtol = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochoKedvDatumtol");
                OnSzochoKedvDatumtolChanged();
            }
        }
        partial void OnSzochoKedvDatumtolChanging(Nullable<global::System.DateTime> value);
        partial void OnSzochoKedvDatumtolChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SzochoKedvDatumig
        {
            get
            {
                return _SzochoKedvDatumig;
            }
            set
            {
                OnSzochoKedvDatumigChanging(value);
                ReportPropertyChanging("SzochoKedvDatumig");
                _SzochoKedvDatumig = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzochoKedvDatumig");
                OnSzochoKedvDatumigChanged();
            }
        }
        partial void OnSzochoKedvDatumigChanging(Nullable<global::System.DateTime> value);
        partial void OnSzochoKedvDatumigChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string AlkMinNyugdijKod
        {
            get
            {
                return _AlkMinNyugdijKod;
            }
            set
            {
                OnAlkMinNyugdijKodChanging(value);
                ReportPropertyChanging("AlkMinNyugdijKod");
                _AlkMinNyugdijKod = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AlkMinNyugdijKod");
                OnAlkMinNyugdijKodChanged();
            }
        }
        partial void OnAlkMinNyugdijKodChanging(string value);
        partial void OnAlkMinNyugdijKodChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string AlkMinAzonosito
        {
            get
            {
                return _AlkMinAzonosito;
            }
            set
            {
                OnAlkMinAzonositoChanging(value);
                ReportPropertyChanging("AlkMinAzonosito");
                _AlkMinAzonosito = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AlkMinAzonosito");
                OnAlkMinAzonositoChanged();
            }
        }
        partial void OnAlkMinAzonositoChanging(string value);
        partial void OnAlkMinAzonositoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzamfejtesKezdet
        {
            get
            {
                return _SzamfejtesKezdet;
            }
            set
            {
                OnSzamfejtesKezdetChanging(value);
                ReportPropertyChanging("SzamfejtesKezdet");
                _SzamfejtesKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamfejtesKezdet");
                OnSzamfejtesKezdetChanged();
            }
        }
        partial void OnSzamfejtesKezdetChanging(global::System.DateTime value);
        partial void OnSzamfejtesKezdetChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SzamfejtesVeg
        {
            get
            {
                return _SzamfejtesVeg;
            }
            set
            {
                OnSzamfejtesVegChanging(value);
                ReportPropertyChanging("SzamfejtesVeg");
                _SzamfejtesVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SzamfejtesVeg");
                OnSzamfejtesVegChanged();
            }
        }
        partial void OnSzamfejtesVegChanging(global::System.DateTime value);
        partial void OnSzamfejtesVegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EgyebJuttatasokDijaKifizetendobenMegj
        {
            get
            {
                return _EgyebJuttatasokDijaKifizetendobenMegj;
            }
            set
            {
                OnEgyebJuttatasokDijaKifizetendobenMegjChanging(value);
                ReportPropertyChanging("EgyebJuttatasokDijaKifizetendobenMegj");
                _EgyebJuttatasokDijaKifizetendobenMegj = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebJuttatasokDijaKifizetendobenMegj");
                OnEgyebJuttatasokDijaKifizetendobenMegjChanged();
            }
        }
        partial void OnEgyebJuttatasokDijaKifizetendobenMegjChanging(decimal value);
        partial void OnEgyebJuttatasokDijaKifizetendobenMegjChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJAMunkaltatoBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoBerenKivuli;
            }
            set
            {
                OnSZJAMunkaltatoBerenKivuliChanging(value);
                ReportPropertyChanging("SZJAMunkaltatoBerenKivuli");
                _SZJAMunkaltatoBerenKivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMunkaltatoBerenKivuli");
                OnSZJAMunkaltatoBerenKivuliChanged();
            }
        }
        partial void OnSZJAMunkaltatoBerenKivuliChanging(decimal value);
        partial void OnSZJAMunkaltatoBerenKivuliChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EHO14MunkaltatoBerenKivuli
        {
            get
            {
                return _EHO14MunkaltatoBerenKivuli;
            }
            set
            {
                OnEHO14MunkaltatoBerenKivuliChanging(value);
                ReportPropertyChanging("EHO14MunkaltatoBerenKivuli");
                _EHO14MunkaltatoBerenKivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EHO14MunkaltatoBerenKivuli");
                OnEHO14MunkaltatoBerenKivuliChanged();
            }
        }
        partial void OnEHO14MunkaltatoBerenKivuliChanging(decimal value);
        partial void OnEHO14MunkaltatoBerenKivuliChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJAMunkaltatoNemBerenKivuli
        {
            get
            {
                return _SZJAMunkaltatoNemBerenKivuli;
            }
            set
            {
                OnSZJAMunkaltatoNemBerenKivuliChanging(value);
                ReportPropertyChanging("SZJAMunkaltatoNemBerenKivuli");
                _SZJAMunkaltatoNemBerenKivuli = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJAMunkaltatoNemBerenKivuli");
                OnSZJAMunkaltatoNemBerenKivuliChanged();
            }
        }
        partial void OnSZJAMunkaltatoNemBerenKivuliChanging(decimal value);
        partial void OnSZJAMunkaltatoNemBerenKivuliChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NugdijJarulekAlapFelszDij
        {
            get
            {
                return _NugdijJarulekAlapFelszDij;
            }
            set
            {
                OnNugdijJarulekAlapFelszDijChanging(value);
                ReportPropertyChanging("NugdijJarulekAlapFelszDij");
                _NugdijJarulekAlapFelszDij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NugdijJarulekAlapFelszDij");
                OnNugdijJarulekAlapFelszDijChanged();
            }
        }
        partial void OnNugdijJarulekAlapFelszDijChanging(decimal value);
        partial void OnNugdijJarulekAlapFelszDijChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal NugdijJarulekOsszegFelszDij
        {
            get
            {
                return _NugdijJarulekOsszegFelszDij;
            }
            set
            {
                OnNugdijJarulekOsszegFelszDijChanging(value);
                ReportPropertyChanging("NugdijJarulekOsszegFelszDij");
                _NugdijJarulekOsszegFelszDij = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NugdijJarulekOsszegFelszDij");
                OnNugdijJarulekOsszegFelszDijChanged();
            }
        }
        partial void OnNugdijJarulekOsszegFelszDijChanging(decimal value);
        partial void OnNugdijJarulekOsszegFelszDijChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> NemEKHOSzerintAdozoOsszeg
        {
            get
            {
                return _NemEKHOSzerintAdozoOsszeg;
            }
            set
            {
                OnNemEKHOSzerintAdozoOsszegChanging(value);
                ReportPropertyChanging("NemEKHOSzerintAdozoOsszeg");
                _NemEKHOSzerintAdozoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NemEKHOSzerintAdozoOsszeg");
                OnNemEKHOSzerintAdozoOsszegChanged();
            }
        }
        partial void OnNemEKHOSzerintAdozoOsszegChanging(Nullable<decimal> value);
        partial void OnNemEKHOSzerintAdozoOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> EKHOFelsoHatara
        {
            get
            {
                return _EKHOFelsoHatara;
            }
            set
            {
                OnEKHOFelsoHatChanging(value);
                ReportPropertyChanging("EKHOFelsoHatara");
                _EKHOFelsoHatara = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOFelsoHatara");
                OnEKHOFelsoHatChanged();
            }
        }
        partial void OnEKHOFelsoHatChanging(Nullable<decimal> value);
        partial void OnEKHOFelsoHatChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakKezdet
        {
            get
            {
                return _NyugdijasIdoszakKezdet;
            }
            set
            {
                OnNyugdijasIdoszakKezdetChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakKezdet");
                _NyugdijasIdoszakKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakKezdet");
                OnNyugdijasIdoszakKezdetChanged();
            }
        }
        partial void OnNyugdijasIdoszakKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakKezdetChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakVeg
        {
            get
            {
                return _NyugdijasIdoszakVeg;
            }
            set
            {
                OnNyugdijasIdoszakVegChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakVeg");
                _NyugdijasIdoszakVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakVeg");
                OnNyugdijasIdoszakVegChanged();
            }
        }
        partial void OnNyugdijasIdoszakVegChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakVegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                OnNyugdijasIdoszakSzunetelChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
                OnNyugdijasIdoszakSzunetelChanged();
            }
        }
        partial void OnNyugdijasIdoszakSzunetelChanging(bool value);
        partial void OnNyugdijasIdoszakSzunetelChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetKezdet
        {
            get
            {
                return _NyugdijasIdoszakSzunetKezdet;
            }
            set
            {
                OnNyugdijasIdoszakSzunetKezdetChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakSzunetKezdet");
                _NyugdijasIdoszakSzunetKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetKezdet");
                OnNyugdijasIdoszakSzunetKezdetChanged();
            }
        }
        partial void OnNyugdijasIdoszakSzunetKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakSzunetKezdetChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NyugdijasIdoszakSzunetVeg
        {
            get
            {
                return _NyugdijasIdoszakSzunetVeg;
            }
            set
            {
                OnNyugdijasIdoszakSzunetVegChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakSzunetVeg");
                _NyugdijasIdoszakSzunetVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzunetVeg");
                OnNyugdijasIdoszakSzunetVegChanged();
            }
        }
        partial void OnNyugdijasIdoszakSzunetVegChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakSzunetVegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EGTTag
        {
            get
            {
                return _EGTTag;
            }
            set
            {
                OnEGTTagChanging(value);
                ReportPropertyChanging("EGTTag");
                _EGTTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGTTag");
                OnEGTTagChanged();
            }
        }
        partial void OnEGTTagChanging(bool value);
        partial void OnEGTTagChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOEGTOsszeg
        {
            get
            {
                return _EKHOEGTOsszeg;
            }
            set
            {
                OnEKHOEGTOssszegChanging(value);
                ReportPropertyChanging("EKHOEGTOsszeg");
                _EKHOEGTOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOEGTOsszeg");
                OnEKHOEGTOssszegChanged();
            }
        }
        partial void OnEKHOEGTOssszegChanging(decimal value);
        partial void OnEKHOEGTOssszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHONyugdijasOssszeg
        {
            get
            {
                return _EKHONyugdijasOssszeg;
            }
            set
            {
                OnEKHONyugdijasOsszegChanging(value);
                ReportPropertyChanging("EKHONyugdijasOssszeg");
                _EKHONyugdijasOssszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijasOssszeg");
                OnEKHONyugdijasOsszegChanged();
            }
        }
        partial void OnEKHONyugdijasOsszegChanging(decimal value);
        partial void OnEKHONyugdijasOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOSZJAMaganszemelyOszeg
        {
            get
            {
                return _EKHOSZJAMaganszemelyOszeg;
            }
            set
            {
                OnEKHOSZJAMaganszemelyOszegChanging(value);
                ReportPropertyChanging("EKHOSZJAMaganszemelyOszeg");
                _EKHOSZJAMaganszemelyOszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOSZJAMaganszemelyOszeg");
                OnEKHOSZJAMaganszemelyOszegChanged();
            }
        }
        partial void OnEKHOSZJAMaganszemelyOszegChanging(decimal value);
        partial void OnEKHOSZJAMaganszemelyOszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHONyugdijjarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHONyugdijjarulekMaganszemelyOsszeg;
            }
            set
            {
                OnEKHONyugdijjarulekMaganszemelyOsszegChanging(value);
                ReportPropertyChanging("EKHONyugdijjarulekMaganszemelyOsszeg");
                _EKHONyugdijjarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHONyugdijjarulekMaganszemelyOsszeg");
                OnEKHONyugdijjarulekMaganszemelyOsszegChanged();
            }
        }
        partial void OnEKHONyugdijjarulekMaganszemelyOsszegChanging(decimal value);
        partial void OnEKHONyugdijjarulekMaganszemelyOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOTermEgbiztJarulekMaganszemelyOsszeg
        {
            get
            {
                return _EKHOTermEgbiztJarulekMaganszemelyOsszeg;
            }
            set
            {
                OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanging(value);
                ReportPropertyChanging("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                _EKHOTermEgbiztJarulekMaganszemelyOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOTermEgbiztJarulekMaganszemelyOsszeg");
                OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanged();
            }
        }
        partial void OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanging(decimal value);
        partial void OnEKHOTermEgbiztJarulekMaganszemelyOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOMunkaadoOsszeg
        {
            get
            {
                return _EKHOMunkaadoOsszeg;
            }
            set
            {
                OnEKHOMunkaadoOsszegChanging(value);
                ReportPropertyChanging("EKHOMunkaadoOsszeg");
                _EKHOMunkaadoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMunkaadoOsszeg");
                OnEKHOMunkaadoOsszegChanged();
            }
        }
        partial void OnEKHOMunkaadoOsszegChanging(decimal value);
        partial void OnEKHOMunkaadoOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal EKHOsJovedelem
        {
            get
            {
                return _EKHOsJovedelem;
            }
            set
            {
                OnEKHOsJovedelemChanging(value);
                ReportPropertyChanging("EKHOsJovedelem");
                _EKHOsJovedelem = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOsJovedelem");
                OnEKHOsJovedelemChanged();
            }
        }
        partial void OnEKHOsJovedelemChanging(decimal value);
        partial void OnEKHOsJovedelemChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IskolaszovetkezetiTag
        {
            get
            {
                return _IskolaszovetkezetiTag;
            }
            set
            {
                OnIskolaszovetkezetiTagChanging(value);
                ReportPropertyChanging("IskolaszovetkezetiTag");
                _IskolaszovetkezetiTag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IskolaszovetkezetiTag");
                OnIskolaszovetkezetiTagChanged();
            }
        }
        partial void OnIskolaszovetkezetiTagChanging(bool value);
        partial void OnIskolaszovetkezetiTagChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool OsztonDijas
        {
            get
            {
                return _OsztonDijas;
            }
            set
            {
                OnOsztonDijasChanging(value);
                ReportPropertyChanging("OsztonDijas");
                _OsztonDijas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztonDijas");
                OnOsztonDijasChanged();
            }
        }
        partial void OnOsztonDijasChanging(bool value);
        partial void OnOsztonDijasChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool EgyhaziSzemely
        {
            get
            {
                return _EgyhaziSzemely;
            }
            set
            {
                OnEgyhaziSzemelyChanging(value);
                ReportPropertyChanging("EgyhaziSzemely");
                _EgyhaziSzemely = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyhaziSzemely");
                OnEgyhaziSzemelyChanged();
            }
        }
        partial void OnEgyhaziSzemelyChanging(bool value);
        partial void OnEgyhaziSzemelyChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool KulfoldonDolgozik
        {
            get
            {
                return _KulfoldonDolgozik;
            }
            set
            {
                OnKulfoldonDolgozikChanging(value);
                ReportPropertyChanging("KulfoldonDolgozik");
                _KulfoldonDolgozik = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozik");
                OnKulfoldonDolgozikChanged();
            }
        }
        partial void OnKulfoldonDolgozikChanging(bool value);
        partial void OnKulfoldonDolgozikChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KulfoldonDolgozikKezdet
        {
            get
            {
                return _KulfoldonDolgozikKezdet;
            }
            set
            {
                OnKulfoldonDolgozikKezdetChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikKezdet");
                _KulfoldonDolgozikKezdet = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikKezdet");
                OnKulfoldonDolgozikKezdetChanged();
            }
        }
        partial void OnKulfoldonDolgozikKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnKulfoldonDolgozikKezdetChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> KulfoldonDolgozikVeg
        {
            get
            {
                return _KulfoldonDolgozikVeg;
            }
            set
            {
                OnKulfoldonDolgozikVegChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikVeg");
                _KulfoldonDolgozikVeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikVeg");
                OnKulfoldonDolgozikVegChanged();
            }
        }
        partial void OnKulfoldonDolgozikVegChanging(Nullable<global::System.DateTime> value);
        partial void OnKulfoldonDolgozikVegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal OsztondijasAdomentesOsszeg
        {
            get
            {
                return _OsztondijasAdomentesOsszeg;
            }
            set
            {
                OnOsztondijasAdomentesOsszegChanging(value);
                ReportPropertyChanging("OsztondijasAdomentesOsszeg");
                _OsztondijasAdomentesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OsztondijasAdomentesOsszeg");
                OnOsztondijasAdomentesOsszegChanged();
            }
        }
        partial void OnOsztondijasAdomentesOsszegChanging(decimal value);
        partial void OnOsztondijasAdomentesOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KulfoldonDolgozikAdomentesOsszeg
        {
            get
            {
                return _KulfoldonDolgozikAdomentesOsszeg;
            }
            set
            {
                OnKulfoldonDolgozikAdomentesOsszegChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikAdomentesOsszeg");
                _KulfoldonDolgozikAdomentesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikAdomentesOsszeg");
                OnKulfoldonDolgozikAdomentesOsszegChanged();
            }
        }
        partial void OnKulfoldonDolgozikAdomentesOsszegChanging(Nullable<decimal> value);
        partial void OnKulfoldonDolgozikAdomentesOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> KulfoldonDolgozikAdokotelesOsszeg
        {
            get
            {
                return _KulfoldonDolgozikAdokotelesOsszeg;
            }
            set
            {
                OnKulfoldonDolgozikAdokotelesOsszegChanging(value);
                ReportPropertyChanging("KulfoldonDolgozikAdokotelesOsszeg");
                _KulfoldonDolgozikAdokotelesOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("KulfoldonDolgozikAdokotelesOsszeg");
                OnKulfoldonDolgozikAdokotelesOsszegChanged();
            }
        }
        partial void OnKulfoldonDolgozikAdokotelesOsszegChanging(Nullable<decimal> value);
        partial void OnKulfoldonDolgozikAdokotelesOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal SZJALenemvonhatoOsszeg
        {
            get
            {
                return _SZJALenemvonhatoOsszeg;
            }
            set
            {
                OnSZJALenemvonhatoOsszegChanging(value);
                ReportPropertyChanging("SZJALenemvonhatoOsszeg");
                _SZJALenemvonhatoOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZJALenemvonhatoOsszeg");
                OnSZJALenemvonhatoOsszegChanged();
            }
        }
        partial void OnSZJALenemvonhatoOsszegChanging(decimal value);
        partial void OnSZJALenemvonhatoOsszegChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EgyebJogviszonyMegnevezese
        {
            get
            {
                return _EgyebJogviszonyMegnevezese;
            }
            set
            {
                OnEgyebJogviszonyMegnevezeseChanging(value);
                ReportPropertyChanging("EgyebJogviszonyMegnevezese");
                _EgyebJogviszonyMegnevezese = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EgyebJogviszonyMegnevezese");
                OnEgyebJogviszonyMegnevezeseChanged();
            }
        }
        partial void OnEgyebJogviszonyMegnevezeseChanging(string value);
        partial void OnEgyebJogviszonyMegnevezeseChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> EgyebSzerzodesTipusa
        {
            get
            {
                return _EgyebSzerzodesTipusa;
            }
            set
            {
                OnEgyebSzerzodesTipusaChanging(value);
                ReportPropertyChanging("EgyebSzerzodesTipusa");
                _EgyebSzerzodesTipusa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EgyebSzerzodesTipusa");
                OnEgyebSzerzodesTipusaChanged();
            }
        }
        partial void OnEgyebSzerzodesTipusaChanging(Nullable<int> value);
        partial void OnEgyebSzerzodesTipusaChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FelhasznalioSzerzodesDatum
        {
            get
            {
                return _FelhasznalioSzerzodesDatum;
            }
            set
            {
                OnFelhasznalioSzerzodesDatumChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesDatum");
                _FelhasznalioSzerzodesDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDatum");
                OnFelhasznalioSzerzodesDatumChanged();
            }
        }
        partial void OnFelhasznalioSzerzodesDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnFelhasznalioSzerzodesDatumChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FelhasznalioSzerzodesDijarany
        {
            get
            {
                return _FelhasznalioSzerzodesDijarany;
            }
            set
            {
                OnFelhasznalioSzerzodesDijaranyChanging(value);
                ReportPropertyChanging("FelhasznalioSzerzodesDijarany");
                _FelhasznalioSzerzodesDijarany = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FelhasznalioSzerzodesDijarany");
                OnFelhasznalioSzerzodesDijaranyChanged();
            }
        }
        partial void OnFelhasznalioSzerzodesDijaranyChanging(decimal value);
        partial void OnFelhasznalioSzerzodesDijaranyChanged();
        #endregion

    
    
    }
    #endregion
    #endregion

}
