namespace Minovel   {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class konyvelesBizonylatKontirozasDevizaadat {
        
        private string bankkodField;
        
        private string banknevField;
        
        private string devizaField;
        
        private string arfolyamtipusField;
        
        private string arfolyamField;
        
        private string devizaertekField;
        
        private string devizanettoField;
        
        private string devizaafaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bankkod {
            get {
                return this.bankkodField;
            }
            set {
                this.bankkodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string banknev {
            get {
                return this.banknevField;
            }
            set {
                this.banknevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviza {
            get {
                return this.devizaField;
            }
            set {
                this.devizaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arfolyamtipus {
            get {
                return this.arfolyamtipusField;
            }
            set {
                this.arfolyamtipusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string arfolyam {
            get {
                return this.arfolyamField;
            }
            set {
                this.arfolyamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string devizaertek {
            get {
                return this.devizaertekField;
            }
            set {
                this.devizaertekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string devizanetto {
            get {
                return this.devizanettoField;
            }
            set {
                this.devizanettoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string devizaafa {
            get {
                return this.devizaafaField;
            }
            set {
                this.devizaafaField = value;
            }
        }
    }

}
