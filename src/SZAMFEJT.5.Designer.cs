using System;

namespace Ber
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SZAMFEJT : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean VedettKoruKedv
        {
            get
            {
                return _VedettKoruKedv;
            }
            set
            {
                this.ReportPropertyChanging("VedettKoruKedv");
                _VedettKoruKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VedettKoruKedv");
            }
        }
        private global::System.Boolean _VedettKoruKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean MunkaeroPiacraKedv
        {
            get
            {
                return _MunkaeroPiacraKedv;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedv");
                _MunkaeroPiacraKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedv");
            }
        }
        private global::System.Boolean _MunkaeroPiacraKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacraKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacraKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedvDatumtol");
                _MunkaeroPiacraKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedvDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacraKedvDatumtol;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacraKedvDatumig
        {
            get
            {
                return _MunkaeroPiacraKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedvDatumig");
                _MunkaeroPiacraKedvDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedvDatumig");
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacraKedvDatumig;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean MunkaeroPiacra3GyerKedv
        {
            get
            {
                return _MunkaeroPiacra3GyerKedv;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedv");
                _MunkaeroPiacra3GyerKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedv");
            }
        }
        private global::System.Boolean _MunkaeroPiacra3GyerKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacra3GyerKedvDatumtol
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumtol");
                _MunkaeroPiacra3GyerKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacra3GyerKedvDatumtol;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> MunkaeroPiacra3GyerKedvDatumig
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvDatumig");
                _MunkaeroPiacra3GyerKedvDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvDatumig");
            }
        }
        private Nullable<global::System.DateTime> _MunkaeroPiacra3GyerKedvDatumig;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean KutatasFejlTevKedv
        {
            get
            {
                return _KutatasFejlTevKedv;
            }
            set
            {
                this.ReportPropertyChanging("KutatasFejlTevKedv");
                _KutatasFejlTevKedv = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatasFejlTevKedv");
            }
        }
        private global::System.Boolean _KutatasFejlTevKedv;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatasFejlTevKedvDatumtol
        {
            get
            {
                return _KutatasFejlTevKedvDatumtol;
            }
            set
            {
                this.ReportPropertyChanging("KutatasFejlTevKedvDatumtol");
                _KutatasFejlTevKedvDatumtol = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatasFejlTevKedvDatumtol");
            }
        }
        private Nullable<global::System.DateTime> _KutatasFejlTevKedvDatumtol;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> KutatasFejlTevKedvDatumig
        {
            get
            {
                return _KutatasFejlTevKedvDatumig;
            }
            set
            {
                this.ReportPropertyChanging("KutatasFejlTevKedvDatumig");
                _KutatasFejlTevKedvDatumig = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatasFejlTevKedvDatumig");
            }
        }
        private Nullable<global::System.DateTime> _KutatasFejlTevKedvDatumig;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VedettKoruKedvOsszeg
        {
            get
            {
                return _VedettKoruKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("VedettKoruKedvOsszeg");
                _VedettKoruKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VedettKoruKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _VedettKoruKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MunkaeroPiacraKedvOsszeg
        {
            get
            {
                return _MunkaeroPiacraKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacraKedvOsszeg");
                _MunkaeroPiacraKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacraKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _MunkaeroPiacraKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MunkaeroPiacra3GyerKedvOsszeg
        {
            get
            {
                return _MunkaeroPiacra3GyerKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("MunkaeroPiacra3GyerKedvOsszeg");
                _MunkaeroPiacra3GyerKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MunkaeroPiacra3GyerKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _MunkaeroPiacra3GyerKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KutatasFejlTevKedvOsszeg
        {
            get
            {
                return _KutatasFejlTevKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KutatasFejlTevKedvOsszeg");
                _KutatasFejlTevKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KutatasFejlTevKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KutatasFejlTevKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAKutatokUtaniKedvOsszeg
        {
            get
            {
                return _KIVAKutatokUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAKutatokUtaniKedvOsszeg");
                _KIVAKutatokUtaniKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAKutatokUtaniKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAKutatokUtaniKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAKutatasFejlTevKedvOsszeg
        {
            get
            {
                return _KIVAKutatasFejlTevKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAKutatasFejlTevKedvOsszeg");
                _KIVAKutatasFejlTevKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAKutatasFejlTevKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAKutatasFejlTevKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAMegvaltozottMunkakepessegKedvOsszeg
        {
            get
            {
                return _KIVAMegvaltozottMunkakepessegKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMegvaltozottMunkakepessegKedvOsszeg");
                _KIVAMegvaltozottMunkakepessegKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMegvaltozottMunkakepessegKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAMegvaltozottMunkakepessegKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVADoktorjeloltUtaniKedvOsszeg
        {
            get
            {
                return _KIVADoktorjeloltUtaniKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVADoktorjeloltUtaniKedvOsszeg");
                _KIVADoktorjeloltUtaniKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVADoktorjeloltUtaniKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVADoktorjeloltUtaniKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVASzakkepzNemIgenyloMunkKedvOsszeg
        {
            get
            {
                return _KIVASzakkepzNemIgenyloMunkKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
                _KIVASzakkepzNemIgenyloMunkKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVASzakkepzNemIgenyloMunkKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVASzakkepzNemIgenyloMunkKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAMunkaeroPiacraKedv1Osszeg
        {
            get
            {
                return _KIVAMunkaeroPiacraKedv1Osszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacraKedv1Osszeg");
                _KIVAMunkaeroPiacraKedv1Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacraKedv1Osszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAMunkaeroPiacraKedv1Osszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAMunkaeroPiacraKedv2Osszeg
        {
            get
            {
                return _KIVAMunkaeroPiacraKedv2Osszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacraKedv2Osszeg");
                _KIVAMunkaeroPiacraKedv2Osszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacraKedv2Osszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAMunkaeroPiacraKedv2Osszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAMunkaeroPiacra3Gyer1KedvOsszeg
        {
            get
            {
                return _KIVAMunkaeroPiacra3Gyer1KedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer1KedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer1KedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAMunkaeroPiacra3Gyer1KedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAMunkaeroPiacra3Gyer2KedvOsszeg
        {
            get
            {
                return _KIVAMunkaeroPiacra3Gyer2KedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
                _KIVAMunkaeroPiacra3Gyer2KedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaeroPiacra3Gyer2KedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAMunkaeroPiacra3Gyer2KedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KIVAMunkaltatoBerenKivuliOsszeg
        {
            get
            {
                return _KIVAMunkaltatoBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaltatoBerenKivuliOsszeg");
                _KIVAMunkaltatoBerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaltatoBerenKivuliOsszeg");
            }
        }
        private global::System.Decimal _KIVAMunkaltatoBerenKivuliOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal KIVAMunkaltatoNEMBerenKivuliOsszeg
        {
            get
            {
                return _KIVAMunkaltatoNEMBerenKivuliOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAMunkaltatoNEMBerenKivuliOsszeg");
                _KIVAMunkaltatoNEMBerenKivuliOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAMunkaltatoNEMBerenKivuliOsszeg");
            }
        }
        private global::System.Decimal _KIVAMunkaltatoNEMBerenKivuliOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAAlatt25PalyakezdoKedvOsszeg
        {
            get
            {
                return _KIVAAlatt25PalyakezdoKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAAlatt25PalyakezdoKedvOsszeg");
                _KIVAAlatt25PalyakezdoKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAAlatt25PalyakezdoKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAAlatt25PalyakezdoKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto1Ev2EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
                _KIVAGyedetKoveto1Ev2EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto1Ev2EvKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto1Ev2EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto3EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3EvKedvOsszeg");
                _KIVAGyedetKoveto3EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3EvKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto3GY3EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY3EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY3EvKedvOsszeg");
                _KIVAGyedetKoveto3GY3EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY3EvKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3GY3EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVAGyedetKoveto3GY2EvKedvOsszeg
        {
            get
            {
                return _KIVAGyedetKoveto3GY2EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVAGyedetKoveto3GY2EvKedvOsszeg");
                _KIVAGyedetKoveto3GY2EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVAGyedetKoveto3GY2EvKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVAGyedetKoveto3GY2EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVATartosAllaskereso1Ev2EvKedvOsszeg
        {
            get
            {
                return _KIVATartosAllaskereso1Ev2EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
                _KIVATartosAllaskereso1Ev2EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVATartosAllaskereso1Ev2EvKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVATartosAllaskereso1Ev2EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> KIVATartosAllaskereso3EvKedvOsszeg
        {
            get
            {
                return _KIVATartosAllaskereso3EvKedvOsszeg;
            }
            set
            {
                this.ReportPropertyChanging("KIVATartosAllaskereso3EvKedvOsszeg");
                _KIVATartosAllaskereso3EvKedvOsszeg = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("KIVATartosAllaskereso3EvKedvOsszeg");
            }
        }
        private Nullable<global::System.Decimal> _KIVATartosAllaskereso3EvKedvOsszeg;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> MgOstJarulekfizNemKotelezett
        {
            get
            {
                return _MgOstJarulekfizNemKotelezett;
            }
            set
            {
                this.ReportPropertyChanging("MgOstJarulekfizNemKotelezett");
                _MgOstJarulekfizNemKotelezett = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MgOstJarulekfizNemKotelezett");
            }
        }
        private Nullable<global::System.Boolean> _MgOstJarulekfizNemKotelezett;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> FEOR9esKedvezmeny
        {
            get
            {
                return _FEOR9esKedvezmeny;
            }
            set
            {
                this.ReportPropertyChanging("FEOR9esKedvezmeny");
                _FEOR9esKedvezmeny = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FEOR9esKedvezmeny");
            }
        }
        private Nullable<global::System.Boolean> _FEOR9esKedvezmeny;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> TbjszerintNemBiztositott
        {
            get
            {
                return _TbjszerintNemBiztositott;
            }
            set
            {
                this.ReportPropertyChanging("TbjszerintNemBiztositott");
                _TbjszerintNemBiztositott = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TbjszerintNemBiztositott");
            }
        }
        private Nullable<global::System.Boolean> _TbjszerintNemBiztositott;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY")]
        public JOGVISZONY JOGVISZONY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<JOGVISZONY> JOGVISZONYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JOGVISZONY>("PellaLorBerModel.FK_SZAMFEJT_JOGVISZONY", "JOGVISZONY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_KTGHELY", "KTGHELY")]
        public KTGHELY KTGHELY
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<KTGHELY> KTGHELYReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<KTGHELY>("PellaLorBerModel.FK_SZAMFEJT_KTGHELY", "KTGHELY", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_SZAMFEJT_LEVONAS", "Levonas")]
        public Levonas Levonas
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Levonas> LevonasReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Levonas>("PellaLorBerModel.FK_SZAMFEJT_LEVONAS", "Levonas", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_NORA_SZAMFEJT", "NORA")]
        public NORA NORA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<NORA> NORAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NORA>("PellaLorBerModel.FK_NORA_SZAMFEJT", "NORA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PellaLorBerModel", "FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT")]
        public global::System.Data.Objects.DataClasses.EntityCollection<SZBERPOT> SZBERPOT
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZBERPOT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZBERPOT>("PellaLorBerModel.FK_BERPOTLEK_SZAMFEJTES", "SZBERPOT", value);
                }
            }
        }

        #endregion
    }
}
