namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute("Nalogodajalec", Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Komitent70Type {
        
        private string nazivField;
        
        private string naslovField;
        
        private string naslov1Field;
        
        private string drzavaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Naziv {
            get {
                return this.nazivField;
            }
            set {
                this.nazivField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Naslov {
            get {
                return this.naslovField;
            }
            set {
                this.naslovField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Naslov1 {
            get {
                return this.naslov1Field;
            }
            set {
                this.naslov1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Drzava {
            get {
                return this.drzavaField;
            }
            set {
                this.drzavaField = value;
            }
        }
    }
}
