namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class DrugaIdentifikacija {
        
        private string identifikacijaField;
        
        private DrugaIdentifikacijaShema shemaField;
        
        private string izdajateljField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Identifikacija {
            get {
                return this.identifikacijaField;
            }
            set {
                this.identifikacijaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DrugaIdentifikacijaShema Shema {
            get {
                return this.shemaField;
            }
            set {
                this.shemaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Izdajatelj {
            get {
                return this.izdajateljField;
            }
            set {
                this.izdajateljField = value;
            }
        }
    }
}
