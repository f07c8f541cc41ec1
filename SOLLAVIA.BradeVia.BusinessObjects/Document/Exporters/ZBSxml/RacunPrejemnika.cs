namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class RacunPrejemnika {
        
        private string stevilkaRacunaPrejemnikaField;
        
        private RacunPrejemnikaBankaPrejemnika bankaPrejemnikaField;
        
        private string oznakaKlirinskeHiseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StevilkaRacunaPrejemnika {
            get {
                return this.stevilkaRacunaPrejemnikaField;
            }
            set {
                this.stevilkaRacunaPrejemnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RacunPrejemnikaBankaPrejemnika BankaPrejemnika {
            get {
                return this.bankaPrejemnikaField;
            }
            set {
                this.bankaPrejemnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OznakaKlirinskeHise {
            get {
                return this.oznakaKlirinskeHiseField;
            }
            set {
                this.oznakaKlirinskeHiseField = value;
            }
        }
    }
}
