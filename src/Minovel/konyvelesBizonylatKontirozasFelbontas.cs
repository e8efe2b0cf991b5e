namespace Minovel   {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class konyvelesBizonylatKontirozasFelbontas {
        
        private string koltseghelyField;
        
        private string koltseghelynevField;
        
        private string koltsegviseloField;
        
        private string koltsegviselonevField;
        
        private string munkaszamField;
        
        private string munkaszamnevField;
        
        private string osszegField;
        
        private string osszeg_devizaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string koltseghely {
            get {
                return this.koltseghelyField;
            }
            set {
                this.koltseghelyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string koltseghelynev {
            get {
                return this.koltseghelynevField;
            }
            set {
                this.koltseghelynevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string koltsegviselo {
            get {
                return this.koltsegviseloField;
            }
            set {
                this.koltsegviseloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string koltsegviselonev {
            get {
                return this.koltsegviselonevField;
            }
            set {
                this.koltsegviselonevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string munkaszam {
            get {
                return this.munkaszamField;
            }
            set {
                this.munkaszamField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string munkaszamnev {
            get {
                return this.munkaszamnevField;
            }
            set {
                this.munkaszamnevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string osszeg {
            get {
                return this.osszegField;
            }
            set {
                this.osszegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string osszeg_deviza {
            get {
                return this.osszeg_devizaField;
            }
            set {
                this.osszeg_devizaField = value;
            }
        }
    }

}
