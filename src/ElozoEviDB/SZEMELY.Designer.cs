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
    [EdmEntityTypeAttribute(NamespaceName="DBGalnoDorElozoEvModel", Name="SZEMELY")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SZEMELY : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// モデル内の型 'SZEMELY' の新しい SZEMELY オブジェクトを作成します。
        /// </summary>
        /// <param name="sZEMELYAZ">SZEMELYAZ プロパティの初期値。</param>
        /// <param name="vEZNEV">VEZNEV プロパティの初期値。</param>
        /// <param name="uTONEV">UTONEV プロパティの初期値。</param>
        /// <param name="aDOAZON">ADOAZON プロパティの初期値。</param>
        /// <param name="vAzon">VAzon プロパティの初期値。</param>
        /// <param name="diak">Diak プロパティの初期値。</param>
        /// <param name="munkaltatoiAdomegallapitasValasztott">MunkaltatoiAdomegallapitasValasztott プロパティの初期値。</param>
        public static SZEMELY CreateSZEMELY(global::System.Int32 sZEMELYAZ, global::System.String vEZNEV, global::System.String uTONEV, global::System.String aDOAZON, global::System.String vAzon, global::System.Boolean diak, global::System.Boolean munkaltatoiAdomegallapitasValasztott)
        {
            SZEMELY sZEMELY = new SZEMELY();
            sZEMELY.SZEMELYAZ = sZEMELYAZ;
            sZEMELY.VEZNEV = vEZNEV;
            sZEMELY.UTONEV = uTONEV;
            sZEMELY.ADOAZON = aDOAZON;
            sZEMELY.VAzon = vAzon;
            sZEMELY.Diak = diak;
            sZEMELY.MunkaltatoiAdomegallapitasValasztott = munkaltatoiAdomegallapitasValasztott;
            return sZEMELY;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SZEMELYAZ
        {
            get
            {
                return _SZEMELYAZ;
            }
            set
            {
                if (_SZEMELYAZ != value)
                {
                    OnSZEMELYAZChanging(value);
                    ReportPropertyChanging("SZEMELYAZ");
                    _SZEMELYAZ = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SZEMELYAZ");
                    OnSZEMELYAZChanged();
                }
            }
        }
        private global::System.Int32 _SZEMELYAZ;
        partial void OnSZEMELYAZChanging(global::System.Int32 value);
        partial void OnSZEMELYAZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VEZNEV
        {
            get
            {
                return _VEZNEV;
            }
            set
            {
                OnVEZNEVChanging(value);
                ReportPropertyChanging("VEZNEV");
                _VEZNEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VEZNEV");
                OnVEZNEVChanged();
            }
        }
        private global::System.String _VEZNEV;
        partial void OnVEZNEVChanging(global::System.String value);
        partial void OnVEZNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UTONEV
        {
            get
            {
                return _UTONEV;
            }
            set
            {
                OnUTONEVChanging(value);
                ReportPropertyChanging("UTONEV");
                _UTONEV = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UTONEV");
                OnUTONEVChanged();
            }
        }
        private global::System.String _UTONEV;
        partial void OnUTONEVChanging(global::System.String value);
        partial void OnUTONEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TITULUS
        {
            get
            {
                return _TITULUS;
            }
            set
            {
                OnTITULUSChanging(value);
                ReportPropertyChanging("TITULUS");
                _TITULUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TITULUS");
                OnTITULUSChanged();
            }
        }
        private global::System.String _TITULUS;
        partial void OnTITULUSChanging(global::System.String value);
        partial void OnTITULUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EVEZNEV
        {
            get
            {
                return _EVEZNEV;
            }
            set
            {
                OnEVEZNEVChanging(value);
                ReportPropertyChanging("EVEZNEV");
                _EVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EVEZNEV");
                OnEVEZNEVChanged();
            }
        }
        private global::System.String _EVEZNEV;
        partial void OnEVEZNEVChanging(global::System.String value);
        partial void OnEVEZNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EUTONEV
        {
            get
            {
                return _EUTONEV;
            }
            set
            {
                OnEUTONEVChanging(value);
                ReportPropertyChanging("EUTONEV");
                _EUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EUTONEV");
                OnEUTONEVChanged();
            }
        }
        private global::System.String _EUTONEV;
        partial void OnEUTONEVChanging(global::System.String value);
        partial void OnEUTONEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ETITULUS
        {
            get
            {
                return _ETITULUS;
            }
            set
            {
                OnETITULUSChanging(value);
                ReportPropertyChanging("ETITULUS");
                _ETITULUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ETITULUS");
                OnETITULUSChanged();
            }
        }
        private global::System.String _ETITULUS;
        partial void OnETITULUSChanging(global::System.String value);
        partial void OnETITULUSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> NEVVALTDATUM
        {
            get
            {
                return _NEVVALTDATUM;
            }
            set
            {
                OnNEVVALTDATUMChanging(value);
                ReportPropertyChanging("NEVVALTDATUM");
                _NEVVALTDATUM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEVVALTDATUM");
                OnNEVVALTDATUMChanged();
            }
        }
        private Nullable<global::System.DateTime> _NEVVALTDATUM;
        partial void OnNEVVALTDATUMChanging(Nullable<global::System.DateTime> value);
        partial void OnNEVVALTDATUMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ADOAZON
        {
            get
            {
                return _ADOAZON;
            }
            set
            {
                OnADOAZONChanging(value);
                ReportPropertyChanging("ADOAZON");
                _ADOAZON = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ADOAZON");
                OnADOAZONChanged();
            }
        }
        private global::System.String _ADOAZON;
        partial void OnADOAZONChanging(global::System.String value);
        partial void OnADOAZONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LVEZNEV
        {
            get
            {
                return _LVEZNEV;
            }
            set
            {
                OnLVEZNEVChanging(value);
                ReportPropertyChanging("LVEZNEV");
                _LVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LVEZNEV");
                OnLVEZNEVChanged();
            }
        }
        private global::System.String _LVEZNEV;
        partial void OnLVEZNEVChanging(global::System.String value);
        partial void OnLVEZNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LUTONEV
        {
            get
            {
                return _LUTONEV;
            }
            set
            {
                OnLUTONEVChanging(value);
                ReportPropertyChanging("LUTONEV");
                _LUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTONEV");
                OnLUTONEVChanged();
            }
        }
        private global::System.String _LUTONEV;
        partial void OnLUTONEVChanging(global::System.String value);
        partial void OnLUTONEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AVEZNEV
        {
            get
            {
                return _AVEZNEV;
            }
            set
            {
                OnAVEZNEVChanging(value);
                ReportPropertyChanging("AVEZNEV");
                _AVEZNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AVEZNEV");
                OnAVEZNEVChanged();
            }
        }
        private global::System.String _AVEZNEV;
        partial void OnAVEZNEVChanging(global::System.String value);
        partial void OnAVEZNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AUTONEV
        {
            get
            {
                return _AUTONEV;
            }
            set
            {
                OnAUTONEVChanging(value);
                ReportPropertyChanging("AUTONEV");
                _AUTONEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AUTONEV");
                OnAUTONEVChanged();
            }
        }
        private global::System.String _AUTONEV;
        partial void OnAUTONEVChanging(global::System.String value);
        partial void OnAUTONEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SZULHELY
        {
            get
            {
                return _SZULHELY;
            }
            set
            {
                OnSZULHELYChanging(value);
                ReportPropertyChanging("SZULHELY");
                _SZULHELY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SZULHELY");
                OnSZULHELYChanged();
            }
        }
        private global::System.String _SZULHELY;
        partial void OnSZULHELYChanging(global::System.String value);
        partial void OnSZULHELYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SZULIDO
        {
            get
            {
                return _SZULIDO;
            }
            set
            {
                OnSZULIDOChanging(value);
                ReportPropertyChanging("SZULIDO");
                _SZULIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SZULIDO");
                OnSZULIDOChanged();
            }
        }
        private Nullable<global::System.DateTime> _SZULIDO;
        partial void OnSZULIDOChanging(Nullable<global::System.DateTime> value);
        partial void OnSZULIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NEME
        {
            get
            {
                return _NEME;
            }
            set
            {
                OnNEMEChanging(value);
                ReportPropertyChanging("NEME");
                _NEME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NEME");
                OnNEMEChanged();
            }
        }
        private Nullable<global::System.Boolean> _NEME;
        partial void OnNEMEChanging(Nullable<global::System.Boolean> value);
        partial void OnNEMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IRSZAM
        {
            get
            {
                return _IRSZAM;
            }
            set
            {
                OnIRSZAMChanging(value);
                ReportPropertyChanging("IRSZAM");
                _IRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IRSZAM");
                OnIRSZAMChanged();
            }
        }
        private global::System.String _IRSZAM;
        partial void OnIRSZAMChanging(global::System.String value);
        partial void OnIRSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HELYSEG
        {
            get
            {
                return _HELYSEG;
            }
            set
            {
                OnHELYSEGChanging(value);
                ReportPropertyChanging("HELYSEG");
                _HELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HELYSEG");
                OnHELYSEGChanged();
            }
        }
        private global::System.String _HELYSEG;
        partial void OnHELYSEGChanging(global::System.String value);
        partial void OnHELYSEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UTCA
        {
            get
            {
                return _UTCA;
            }
            set
            {
                OnUTCAChanging(value);
                ReportPropertyChanging("UTCA");
                _UTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UTCA");
                OnUTCAChanged();
            }
        }
        private global::System.String _UTCA;
        partial void OnUTCAChanging(global::System.String value);
        partial void OnUTCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTNEV
        {
            get
            {
                return _KOZTNEV;
            }
            set
            {
                OnKOZTNEVChanging(value);
                ReportPropertyChanging("KOZTNEV");
                _KOZTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTNEV");
                OnKOZTNEVChanged();
            }
        }
        private global::System.String _KOZTNEV;
        partial void OnKOZTNEVChanging(global::System.String value);
        partial void OnKOZTNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KOZTER
        {
            get
            {
                return _KOZTER;
            }
            set
            {
                OnKOZTERChanging(value);
                ReportPropertyChanging("KOZTER");
                _KOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("KOZTER");
                OnKOZTERChanged();
            }
        }
        private global::System.String _KOZTER;
        partial void OnKOZTERChanging(global::System.String value);
        partial void OnKOZTERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HAZSZAM
        {
            get
            {
                return _HAZSZAM;
            }
            set
            {
                OnHAZSZAMChanging(value);
                ReportPropertyChanging("HAZSZAM");
                _HAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HAZSZAM");
                OnHAZSZAMChanged();
            }
        }
        private global::System.String _HAZSZAM;
        partial void OnHAZSZAMChanging(global::System.String value);
        partial void OnHAZSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EPULET
        {
            get
            {
                return _EPULET;
            }
            set
            {
                OnEPULETChanging(value);
                ReportPropertyChanging("EPULET");
                _EPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EPULET");
                OnEPULETChanged();
            }
        }
        private global::System.String _EPULET;
        partial void OnEPULETChanging(global::System.String value);
        partial void OnEPULETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPCSO
        {
            get
            {
                return _LEPCSO;
            }
            set
            {
                OnLEPCSOChanging(value);
                ReportPropertyChanging("LEPCSO");
                _LEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPCSO");
                OnLEPCSOChanged();
            }
        }
        private global::System.String _LEPCSO;
        partial void OnLEPCSOChanging(global::System.String value);
        partial void OnLEPCSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMELET
        {
            get
            {
                return _EMELET;
            }
            set
            {
                OnEMELETChanging(value);
                ReportPropertyChanging("EMELET");
                _EMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMELET");
                OnEMELETChanged();
            }
        }
        private global::System.String _EMELET;
        partial void OnEMELETChanging(global::System.String value);
        partial void OnEMELETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AJTO
        {
            get
            {
                return _AJTO;
            }
            set
            {
                OnAJTOChanging(value);
                ReportPropertyChanging("AJTO");
                _AJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AJTO");
                OnAJTOChanged();
            }
        }
        private global::System.String _AJTO;
        partial void OnAJTOChanging(global::System.String value);
        partial void OnAJTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> LEVVAN
        {
            get
            {
                return _LEVVAN;
            }
            set
            {
                OnLEVVANChanging(value);
                ReportPropertyChanging("LEVVAN");
                _LEVVAN = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LEVVAN");
                OnLEVVANChanged();
            }
        }
        private Nullable<global::System.Boolean> _LEVVAN;
        partial void OnLEVVANChanging(Nullable<global::System.Boolean> value);
        partial void OnLEVVANChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LIRSZAM
        {
            get
            {
                return _LIRSZAM;
            }
            set
            {
                OnLIRSZAMChanging(value);
                ReportPropertyChanging("LIRSZAM");
                _LIRSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LIRSZAM");
                OnLIRSZAMChanged();
            }
        }
        private global::System.String _LIRSZAM;
        partial void OnLIRSZAMChanging(global::System.String value);
        partial void OnLIRSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHELYSEG
        {
            get
            {
                return _LHELYSEG;
            }
            set
            {
                OnLHELYSEGChanging(value);
                ReportPropertyChanging("LHELYSEG");
                _LHELYSEG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHELYSEG");
                OnLHELYSEGChanged();
            }
        }
        private global::System.String _LHELYSEG;
        partial void OnLHELYSEGChanging(global::System.String value);
        partial void OnLHELYSEGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LUTCA
        {
            get
            {
                return _LUTCA;
            }
            set
            {
                OnLUTCAChanging(value);
                ReportPropertyChanging("LUTCA");
                _LUTCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LUTCA");
                OnLUTCAChanged();
            }
        }
        private global::System.String _LUTCA;
        partial void OnLUTCAChanging(global::System.String value);
        partial void OnLUTCAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTNEV
        {
            get
            {
                return _LKOZTNEV;
            }
            set
            {
                OnLKOZTNEVChanging(value);
                ReportPropertyChanging("LKOZTNEV");
                _LKOZTNEV = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTNEV");
                OnLKOZTNEVChanged();
            }
        }
        private global::System.String _LKOZTNEV;
        partial void OnLKOZTNEVChanging(global::System.String value);
        partial void OnLKOZTNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LKOZTER
        {
            get
            {
                return _LKOZTER;
            }
            set
            {
                OnLKOZTERChanging(value);
                ReportPropertyChanging("LKOZTER");
                _LKOZTER = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LKOZTER");
                OnLKOZTERChanged();
            }
        }
        private global::System.String _LKOZTER;
        partial void OnLKOZTERChanging(global::System.String value);
        partial void OnLKOZTERChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LHAZSZAM
        {
            get
            {
                return _LHAZSZAM;
            }
            set
            {
                OnLHAZSZAMChanging(value);
                ReportPropertyChanging("LHAZSZAM");
                _LHAZSZAM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LHAZSZAM");
                OnLHAZSZAMChanged();
            }
        }
        private global::System.String _LHAZSZAM;
        partial void OnLHAZSZAMChanging(global::System.String value);
        partial void OnLHAZSZAMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEPULET
        {
            get
            {
                return _LEPULET;
            }
            set
            {
                OnLEPULETChanging(value);
                ReportPropertyChanging("LEPULET");
                _LEPULET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEPULET");
                OnLEPULETChanged();
            }
        }
        private global::System.String _LEPULET;
        partial void OnLEPULETChanging(global::System.String value);
        partial void OnLEPULETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LLEPCSO
        {
            get
            {
                return _LLEPCSO;
            }
            set
            {
                OnLLEPCSOChanging(value);
                ReportPropertyChanging("LLEPCSO");
                _LLEPCSO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LLEPCSO");
                OnLLEPCSOChanged();
            }
        }
        private global::System.String _LLEPCSO;
        partial void OnLLEPCSOChanging(global::System.String value);
        partial void OnLLEPCSOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LEMELET
        {
            get
            {
                return _LEMELET;
            }
            set
            {
                OnLEMELETChanging(value);
                ReportPropertyChanging("LEMELET");
                _LEMELET = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LEMELET");
                OnLEMELETChanged();
            }
        }
        private global::System.String _LEMELET;
        partial void OnLEMELETChanging(global::System.String value);
        partial void OnLEMELETChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LAJTO
        {
            get
            {
                return _LAJTO;
            }
            set
            {
                OnLAJTOChanging(value);
                ReportPropertyChanging("LAJTO");
                _LAJTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAJTO");
                OnLAJTOChanged();
            }
        }
        private global::System.String _LAJTO;
        partial void OnLAJTOChanging(global::System.String value);
        partial void OnLAJTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TAJ
        {
            get
            {
                return _TAJ;
            }
            set
            {
                OnTAJChanging(value);
                ReportPropertyChanging("TAJ");
                _TAJ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TAJ");
                OnTAJChanged();
            }
        }
        private global::System.String _TAJ;
        partial void OnTAJChanging(global::System.String value);
        partial void OnTAJChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NYUGTSZ
        {
            get
            {
                return _NYUGTSZ;
            }
            set
            {
                OnNYUGTSZChanging(value);
                ReportPropertyChanging("NYUGTSZ");
                _NYUGTSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NYUGTSZ");
                OnNYUGTSZChanged();
            }
        }
        private global::System.String _NYUGTSZ;
        partial void OnNYUGTSZChanging(global::System.String value);
        partial void OnNYUGTSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NYUGDKOD
        {
            get
            {
                return _NYUGDKOD;
            }
            set
            {
                OnNYUGDKODChanging(value);
                ReportPropertyChanging("NYUGDKOD");
                _NYUGDKOD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NYUGDKOD");
                OnNYUGDKODChanged();
            }
        }
        private global::System.String _NYUGDKOD;
        partial void OnNYUGDKODChanging(global::System.String value);
        partial void OnNYUGDKODChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<global::System.DateTime> _NyugdijasIdoszakKezdet;
        partial void OnNyugdijasIdoszakKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakKezdetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<global::System.DateTime> _NyugdijasIdoszakVeg;
        partial void OnNyugdijasIdoszakVegChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakVegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> NyugdijasIdoszakSzuneteltetes
        {
            get
            {
                return _NyugdijasIdoszakSzuneteltetes;
            }
            set
            {
                OnNyugdijasIdoszakSzuneteltetesChanging(value);
                ReportPropertyChanging("NyugdijasIdoszakSzuneteltetes");
                _NyugdijasIdoszakSzuneteltetes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NyugdijasIdoszakSzuneteltetes");
                OnNyugdijasIdoszakSzuneteltetesChanged();
            }
        }
        private Nullable<global::System.Boolean> _NyugdijasIdoszakSzuneteltetes;
        partial void OnNyugdijasIdoszakSzuneteltetesChanging(Nullable<global::System.Boolean> value);
        partial void OnNyugdijasIdoszakSzuneteltetesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetKezdet;
        partial void OnNyugdijasIdoszakSzunetKezdetChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakSzunetKezdetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        private Nullable<global::System.DateTime> _NyugdijasIdoszakSzunetVeg;
        partial void OnNyugdijasIdoszakSzunetVegChanging(Nullable<global::System.DateTime> value);
        partial void OnNyugdijasIdoszakSzunetVegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ALLAMPOLG
        {
            get
            {
                return _ALLAMPOLG;
            }
            set
            {
                OnALLAMPOLGChanging(value);
                ReportPropertyChanging("ALLAMPOLG");
                _ALLAMPOLG = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ALLAMPOLG");
                OnALLAMPOLGChanged();
            }
        }
        private global::System.String _ALLAMPOLG;
        partial void OnALLAMPOLGChanging(global::System.String value);
        partial void OnALLAMPOLGChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ISKVEGZ
        {
            get
            {
                return _ISKVEGZ;
            }
            set
            {
                OnISKVEGZChanging(value);
                ReportPropertyChanging("ISKVEGZ");
                _ISKVEGZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ISKVEGZ");
                OnISKVEGZChanged();
            }
        }
        private global::System.String _ISKVEGZ;
        partial void OnISKVEGZChanging(global::System.String value);
        partial void OnISKVEGZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFON
        {
            get
            {
                return _TELEFON;
            }
            set
            {
                OnTELEFONChanging(value);
                ReportPropertyChanging("TELEFON");
                _TELEFON = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFON");
                OnTELEFONChanged();
            }
        }
        private global::System.String _TELEFON;
        partial void OnTELEFONChanging(global::System.String value);
        partial void OnTELEFONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                OnEMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
                OnEMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void OnEMAILChanging(global::System.String value);
        partial void OnEMAILChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BANKSZ
        {
            get
            {
                return _BANKSZ;
            }
            set
            {
                OnBANKSZChanging(value);
                ReportPropertyChanging("BANKSZ");
                _BANKSZ = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANKSZ");
                OnBANKSZChanged();
            }
        }
        private global::System.String _BANKSZ;
        partial void OnBANKSZChanging(global::System.String value);
        partial void OnBANKSZChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                _MODDATE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MODDATE");
                OnMODDATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _MODDATE;
        partial void OnMODDATEChanging(Nullable<global::System.DateTime> value);
        partial void OnMODDATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
        private global::System.String _MODNEV;
        partial void OnMODNEVChanging(global::System.String value);
        partial void OnMODNEVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VAzon
        {
            get
            {
                return _VAzon;
            }
            set
            {
                OnVAzonChanging(value);
                ReportPropertyChanging("VAzon");
                _VAzon = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VAzon");
                OnVAzonChanged();
            }
        }
        private global::System.String _VAzon;
        partial void OnVAzonChanging(global::System.String value);
        partial void OnVAzonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Diak
        {
            get
            {
                return _Diak;
            }
            set
            {
                OnDiakChanging(value);
                ReportPropertyChanging("Diak");
                _Diak = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Diak");
                OnDiakChanged();
            }
        }
        private global::System.Boolean _Diak;
        partial void OnDiakChanging(global::System.Boolean value);
        partial void OnDiakChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> EKHOMaximum
        {
            get
            {
                return _EKHOMaximum;
            }
            set
            {
                OnEKHOMaximumChanging(value);
                ReportPropertyChanging("EKHOMaximum");
                _EKHOMaximum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EKHOMaximum");
                OnEKHOMaximumChanged();
            }
        }
        private Nullable<global::System.Decimal> _EKHOMaximum;
        partial void OnEKHOMaximumChanging(Nullable<global::System.Decimal> value);
        partial void OnEKHOMaximumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EGTTagallambanBiztositott
        {
            get
            {
                return _EGTTagallambanBiztositott;
            }
            set
            {
                OnEGTTagallambanBiztositottChanging(value);
                ReportPropertyChanging("EGTTagallambanBiztositott");
                _EGTTagallambanBiztositott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EGTTagallambanBiztositott");
                OnEGTTagallambanBiztositottChanged();
            }
        }
        private Nullable<global::System.Boolean> _EGTTagallambanBiztositott;
        partial void OnEGTTagallambanBiztositottChanging(Nullable<global::System.Boolean> value);
        partial void OnEGTTagallambanBiztositottChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> HozottEKHO
        {
            get
            {
                return _HozottEKHO;
            }
            set
            {
                OnHozottEKHOChanging(value);
                ReportPropertyChanging("HozottEKHO");
                _HozottEKHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HozottEKHO");
                OnHozottEKHOChanged();
            }
        }
        private Nullable<global::System.Decimal> _HozottEKHO;
        partial void OnHozottEKHOChanging(Nullable<global::System.Decimal> value);
        partial void OnHozottEKHOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MunkaltatoiAdomegallapitasValasztott
        {
            get
            {
                return _MunkaltatoiAdomegallapitasValasztott;
            }
            set
            {
                OnMunkaltatoiAdomegallapitasValasztottChanging(value);
                ReportPropertyChanging("MunkaltatoiAdomegallapitasValasztott");
                _MunkaltatoiAdomegallapitasValasztott = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MunkaltatoiAdomegallapitasValasztott");
                OnMunkaltatoiAdomegallapitasValasztottChanged();
            }
        }
        private global::System.Boolean _MunkaltatoiAdomegallapitasValasztott;
        partial void OnMunkaltatoiAdomegallapitasValasztottChanging(global::System.Boolean value);
        partial void OnMunkaltatoiAdomegallapitasValasztottChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ElozoEviAdomegallapitasHonapja
        {
            get
            {
                return _ElozoEviAdomegallapitasHonapja;
            }
            set
            {
                OnElozoEviAdomegallapitasHonapjaChanging(value);
                ReportPropertyChanging("ElozoEviAdomegallapitasHonapja");
                _ElozoEviAdomegallapitasHonapja = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviAdomegallapitasHonapja");
                OnElozoEviAdomegallapitasHonapjaChanged();
            }
        }
        private Nullable<global::System.Int32> _ElozoEviAdomegallapitasHonapja;
        partial void OnElozoEviAdomegallapitasHonapjaChanging(Nullable<global::System.Int32> value);
        partial void OnElozoEviAdomegallapitasHonapjaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAOsszege
        {
            get
            {
                return _ElozoEviSZJAOsszege;
            }
            set
            {
                OnElozoEviSZJAOsszegeChanging(value);
                ReportPropertyChanging("ElozoEviSZJAOsszege");
                _ElozoEviSZJAOsszege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAOsszege");
                OnElozoEviSZJAOsszegeChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAOsszege;
        partial void OnElozoEviSZJAOsszegeChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAOsszegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviLevontSZJAOsszege
        {
            get
            {
                return _ElozoEviLevontSZJAOsszege;
            }
            set
            {
                OnElozoEviLevontSZJAOsszegeChanging(value);
                ReportPropertyChanging("ElozoEviLevontSZJAOsszege");
                _ElozoEviLevontSZJAOsszege = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviLevontSZJAOsszege");
                OnElozoEviLevontSZJAOsszegeChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviLevontSZJAOsszege;
        partial void OnElozoEviLevontSZJAOsszegeChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEviLevontSZJAOsszegeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg02
        {
            get
            {
                return _ElozoEviSZJALevontHaviOsszeg02;
            }
            set
            {
                OnElozoEviSZJALevontHaviOsszeg02Changing(value);
                ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg02");
                _ElozoEviSZJALevontHaviOsszeg02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg02");
                OnElozoEviSZJALevontHaviOsszeg02Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg02;
        partial void OnElozoEviSZJALevontHaviOsszeg02Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJALevontHaviOsszeg02Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg03
        {
            get
            {
                return _ElozoEviSZJALevontHaviOsszeg03;
            }
            set
            {
                OnElozoEviSZJALevontHaviOsszeg03Changing(value);
                ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg03");
                _ElozoEviSZJALevontHaviOsszeg03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg03");
                OnElozoEviSZJALevontHaviOsszeg03Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg03;
        partial void OnElozoEviSZJALevontHaviOsszeg03Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJALevontHaviOsszeg03Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg04
        {
            get
            {
                return _ElozoEviSZJALevontHaviOsszeg04;
            }
            set
            {
                OnElozoEviSZJALevontHaviOsszeg04Changing(value);
                ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg04");
                _ElozoEviSZJALevontHaviOsszeg04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg04");
                OnElozoEviSZJALevontHaviOsszeg04Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg04;
        partial void OnElozoEviSZJALevontHaviOsszeg04Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJALevontHaviOsszeg04Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg05
        {
            get
            {
                return _ElozoEviSZJALevontHaviOsszeg05;
            }
            set
            {
                OnElozoEviSZJALevontHaviOsszeg05Changing(value);
                ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg05");
                _ElozoEviSZJALevontHaviOsszeg05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg05");
                OnElozoEviSZJALevontHaviOsszeg05Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg05;
        partial void OnElozoEviSZJALevontHaviOsszeg05Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJALevontHaviOsszeg05Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg06
        {
            get
            {
                return _ElozoEviSZJALevontHaviOsszeg06;
            }
            set
            {
                OnElozoEviSZJALevontHaviOsszeg06Changing(value);
                ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg06");
                _ElozoEviSZJALevontHaviOsszeg06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg06");
                OnElozoEviSZJALevontHaviOsszeg06Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg06;
        partial void OnElozoEviSZJALevontHaviOsszeg06Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJALevontHaviOsszeg06Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg07
        {
            get
            {
                return _ElozoEviSZJALevontHaviOsszeg07;
            }
            set
            {
                OnElozoEviSZJALevontHaviOsszeg07Changing(value);
                ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg07");
                _ElozoEviSZJALevontHaviOsszeg07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg07");
                OnElozoEviSZJALevontHaviOsszeg07Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg07;
        partial void OnElozoEviSZJALevontHaviOsszeg07Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJALevontHaviOsszeg07Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJALevontHaviOsszeg08
        {
            get
            {
                return _ElozoEviSZJALevontHaviOsszeg08;
            }
            set
            {
                OnElozoEviSZJALevontHaviOsszeg08Changing(value);
                ReportPropertyChanging("ElozoEviSZJALevontHaviOsszeg08");
                _ElozoEviSZJALevontHaviOsszeg08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJALevontHaviOsszeg08");
                OnElozoEviSZJALevontHaviOsszeg08Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJALevontHaviOsszeg08;
        partial void OnElozoEviSZJALevontHaviOsszeg08Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJALevontHaviOsszeg08Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg02
        {
            get
            {
                return _ElozoEviSZJAMeghajtandoHaviOsszeg02;
            }
            set
            {
                OnElozoEviSZJAMeghajtandoHaviOsszeg02Changing(value);
                ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg02");
                _ElozoEviSZJAMeghajtandoHaviOsszeg02 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg02");
                OnElozoEviSZJAMeghajtandoHaviOsszeg02Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg02;
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg02Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg02Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg03
        {
            get
            {
                return _ElozoEviSZJAMeghajtandoHaviOsszeg03;
            }
            set
            {
                OnElozoEviSZJAMeghajtandoHaviOsszeg03Changing(value);
                ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg03");
                _ElozoEviSZJAMeghajtandoHaviOsszeg03 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg03");
                OnElozoEviSZJAMeghajtandoHaviOsszeg03Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg03;
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg03Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg03Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg04
        {
            get
            {
                return _ElozoEviSZJAMeghajtandoHaviOsszeg04;
            }
            set
            {
                OnElozoEviSZJAMeghajtandoHaviOsszeg04Changing(value);
                ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg04");
                _ElozoEviSZJAMeghajtandoHaviOsszeg04 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg04");
                OnElozoEviSZJAMeghajtandoHaviOsszeg04Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg04;
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg04Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg04Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg05
        {
            get
            {
                return _ElozoEviSZJAMeghajtandoHaviOsszeg05;
            }
            set
            {
                OnElozoEviSZJAMeghajtandoHaviOsszeg05Changing(value);
                ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg05");
                _ElozoEviSZJAMeghajtandoHaviOsszeg05 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg05");
                OnElozoEviSZJAMeghajtandoHaviOsszeg05Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg05;
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg05Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg05Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg06
        {
            get
            {
                return _ElozoEviSZJAMeghajtandoHaviOsszeg06;
            }
            set
            {
                OnElozoEviSZJAMeghajtandoHaviOsszeg06Changing(value);
                ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg06");
                _ElozoEviSZJAMeghajtandoHaviOsszeg06 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg06");
                OnElozoEviSZJAMeghajtandoHaviOsszeg06Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg06;
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg06Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg06Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg07
        {
            get
            {
                return _ElozoEviSZJAMeghajtandoHaviOsszeg07;
            }
            set
            {
                OnElozoEviSZJAMeghajtandoHaviOsszeg07Changing(value);
                ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg07");
                _ElozoEviSZJAMeghajtandoHaviOsszeg07 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg07");
                OnElozoEviSZJAMeghajtandoHaviOsszeg07Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg07;
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg07Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg07Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEviSZJAMeghajtandoHaviOsszeg08
        {
            get
            {
                return _ElozoEviSZJAMeghajtandoHaviOsszeg08;
            }
            set
            {
                OnElozoEviSZJAMeghajtandoHaviOsszeg08Changing(value);
                ReportPropertyChanging("ElozoEviSZJAMeghajtandoHaviOsszeg08");
                _ElozoEviSZJAMeghajtandoHaviOsszeg08 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEviSZJAMeghajtandoHaviOsszeg08");
                OnElozoEviSZJAMeghajtandoHaviOsszeg08Changed();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEviSZJAMeghajtandoHaviOsszeg08;
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg08Changing(Nullable<global::System.Decimal> value);
        partial void OnElozoEviSZJAMeghajtandoHaviOsszeg08Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SzamlavezetoBankNeve
        {
            get
            {
                return _SzamlavezetoBankNeve;
            }
            set
            {
                OnSzamlavezetoBankNeveChanging(value);
                ReportPropertyChanging("SzamlavezetoBankNeve");
                _SzamlavezetoBankNeve = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SzamlavezetoBankNeve");
                OnSzamlavezetoBankNeveChanged();
            }
        }
        private global::System.String _SzamlavezetoBankNeve;
        partial void OnSzamlavezetoBankNeveChanging(global::System.String value);
        partial void OnSzamlavezetoBankNeveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvi15szEHOOsszeg
        {
            get
            {
                return _ElozoEvi15szEHOOsszeg;
            }
            set
            {
                OnElozoEvi15szEHOOsszegChanging(value);
                ReportPropertyChanging("ElozoEvi15szEHOOsszeg");
                _ElozoEvi15szEHOOsszeg = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvi15szEHOOsszeg");
                OnElozoEvi15szEHOOsszegChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvi15szEHOOsszeg;
        partial void OnElozoEvi15szEHOOsszegChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEvi15szEHOOsszegChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvi15szEHOBefizetett
        {
            get
            {
                return _ElozoEvi15szEHOBefizetett;
            }
            set
            {
                OnElozoEvi15szEHOBefizetettChanging(value);
                ReportPropertyChanging("ElozoEvi15szEHOBefizetett");
                _ElozoEvi15szEHOBefizetett = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvi15szEHOBefizetett");
                OnElozoEvi15szEHOBefizetettChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvi15szEHOBefizetett;
        partial void OnElozoEvi15szEHOBefizetettChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEvi15szEHOBefizetettChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvi15szEHOMegFizetendo
        {
            get
            {
                return _ElozoEvi15szEHOMegFizetendo;
            }
            set
            {
                OnElozoEvi15szEHOMegFizetendoChanging(value);
                ReportPropertyChanging("ElozoEvi15szEHOMegFizetendo");
                _ElozoEvi15szEHOMegFizetendo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvi15szEHOMegFizetendo");
                OnElozoEvi15szEHOMegFizetendoChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvi15szEHOMegFizetendo;
        partial void OnElozoEvi15szEHOMegFizetendoChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEvi15szEHOMegFizetendoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ElozoEvi15szEHOVisszajaro
        {
            get
            {
                return _ElozoEvi15szEHOVisszajaro;
            }
            set
            {
                OnElozoEvi15szEHOVisszajaroChanging(value);
                ReportPropertyChanging("ElozoEvi15szEHOVisszajaro");
                _ElozoEvi15szEHOVisszajaro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ElozoEvi15szEHOVisszajaro");
                OnElozoEvi15szEHOVisszajaroChanged();
            }
        }
        private Nullable<global::System.Decimal> _ElozoEvi15szEHOVisszajaro;
        partial void OnElozoEvi15szEHOVisszajaroChanging(Nullable<global::System.Decimal> value);
        partial void OnElozoEvi15szEHOVisszajaroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTVezeteknev
        {
            get
            {
                return _HazasTVezeteknev;
            }
            set
            {
                OnHazasTVezeteknevChanging(value);
                ReportPropertyChanging("HazasTVezeteknev");
                _HazasTVezeteknev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTVezeteknev");
                OnHazasTVezeteknevChanged();
            }
        }
        private global::System.String _HazasTVezeteknev;
        partial void OnHazasTVezeteknevChanging(global::System.String value);
        partial void OnHazasTVezeteknevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTUtonev
        {
            get
            {
                return _HazasTUtonev;
            }
            set
            {
                OnHazasTUtonevChanging(value);
                ReportPropertyChanging("HazasTUtonev");
                _HazasTUtonev = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTUtonev");
                OnHazasTUtonevChanged();
            }
        }
        private global::System.String _HazasTUtonev;
        partial void OnHazasTUtonevChanging(global::System.String value);
        partial void OnHazasTUtonevChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTAdoazonosito
        {
            get
            {
                return _HazasTAdoazonosito;
            }
            set
            {
                OnHazasTAdoazonositoChanging(value);
                ReportPropertyChanging("HazasTAdoazonosito");
                _HazasTAdoazonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTAdoazonosito");
                OnHazasTAdoazonositoChanged();
            }
        }
        private global::System.String _HazasTAdoazonosito;
        partial void OnHazasTAdoazonositoChanging(global::System.String value);
        partial void OnHazasTAdoazonositoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> HazasTValtozasDatum
        {
            get
            {
                return _HazasTValtozasDatum;
            }
            set
            {
                OnHazasTValtozasDatumChanging(value);
                ReportPropertyChanging("HazasTValtozasDatum");
                _HazasTValtozasDatum = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HazasTValtozasDatum");
                OnHazasTValtozasDatumChanged();
            }
        }
        private Nullable<global::System.DateTime> _HazasTValtozasDatum;
        partial void OnHazasTValtozasDatumChanging(Nullable<global::System.DateTime> value);
        partial void OnHazasTValtozasDatumChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HazasTTipus
        {
            get
            {
                return _HazasTTipus;
            }
            set
            {
                OnHazasTTipusChanging(value);
                ReportPropertyChanging("HazasTTipus");
                _HazasTTipus = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HazasTTipus");
                OnHazasTTipusChanged();
            }
        }
        private global::System.String _HazasTTipus;
        partial void OnHazasTTipusChanging(global::System.String value);
        partial void OnHazasTTipusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DiakIgazolvanySzama
        {
            get
            {
                return _DiakIgazolvanySzama;
            }
            set
            {
                OnDiakIgazolvanySzamaChanging(value);
                ReportPropertyChanging("DiakIgazolvanySzama");
                _DiakIgazolvanySzama = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DiakIgazolvanySzama");
                OnDiakIgazolvanySzamaChanged();
            }
        }
        private global::System.String _DiakIgazolvanySzama;
        partial void OnDiakIgazolvanySzamaChanging(global::System.String value);
        partial void OnDiakIgazolvanySzamaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OMAzonosito
        {
            get
            {
                return _OMAzonosito;
            }
            set
            {
                OnOMAzonositoChanging(value);
                ReportPropertyChanging("OMAzonosito");
                _OMAzonosito = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OMAzonosito");
                OnOMAzonositoChanged();
            }
        }
        private global::System.String _OMAzonosito;
        partial void OnOMAzonositoChanging(global::System.String value);
        partial void OnOMAzonositoChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_CSATOLMANY_SZEMELY", "Csatolmany")]
        public EntityCollection<Csatolmany> Csatolmany
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Csatolmany>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_SZEMELY", "Csatolmany");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Csatolmany>("DBGalnoDorElozoEvModel.FK_CSATOLMANY_SZEMELY", "Csatolmany", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_ELTARTOTT_SZEMELY", "ELTARTOTT")]
        public EntityCollection<ELTARTOTT> ELTARTOTT
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ELTARTOTT>("DBGalnoDorElozoEvModel.FK_ELTARTOTT_SZEMELY", "ELTARTOTT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ")]
        public EntityCollection<EMLEKEZ> EMLEKEZ
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EMLEKEZ>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EMLEKEZ>("DBGalnoDorElozoEvModel.FK_EMLEKEZTETO_SZEMELY", "EMLEKEZ", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_JOGVISZONY_SZEMELY", "JOGVISZONY")]
        public EntityCollection<JOGVISZONY> JOGVISZONY
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<JOGVISZONY>("DBGalnoDorElozoEvModel.FK_JOGVISZONY_SZEMELY", "JOGVISZONY", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK__Vegzettseg__0000000000001045", "Vegzettseg")]
        public EntityCollection<Vegzettseg> Vegzettseg
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Vegzettseg>("DBGalnoDorElozoEvModel.FK__Vegzettseg__0000000000001045", "Vegzettseg");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Vegzettseg>("DBGalnoDorElozoEvModel.FK__Vegzettseg__0000000000001045", "Vegzettseg", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEMELY_VALLALAT", "VALLAL")]
        public VALLAL VALLAL
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL").Value;
            }
            set
            {
                  ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<VALLAL> VALLALReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VALLAL>("DBGalnoDorElozoEvModel.FK_SZEMELY_VALLALAT", "VALLAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZEMELYSZJAADAT_SZEMELY", "SzemelySZJAAdat")]
        public EntityCollection<SzemelySZJAAdat> SzemelySZJAAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SzemelySZJAAdat>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SzemelySZJAAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SzemelySZJAAdat>("DBGalnoDorElozoEvModel.FK_SZEMELYSZJAADAT_SZEMELY", "SzemelySZJAAdat", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DBGalnoDorElozoEvModel", "FK_SZJAADATLAPADAT_SZEMELY", "SZJAAdatlapAdat")]
        public EntityCollection<SZJAAdatlapAdat> SZJAAdatlapAdat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SZJAAdatlapAdat>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZJAAdatlapAdat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SZJAAdatlapAdat>("DBGalnoDorElozoEvModel.FK_SZJAADATLAPADAT_SZEMELY", "SZJAAdatlapAdat", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
