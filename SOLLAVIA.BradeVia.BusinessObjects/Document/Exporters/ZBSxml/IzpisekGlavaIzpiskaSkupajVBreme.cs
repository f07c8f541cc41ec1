namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class IzpisekGlavaIzpiskaSkupajVBreme {
        
        private decimal znesekField;
        
        private string steviloTransakcijField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal Znesek {
            get {
                return this.znesekField;
            }
            set {
                this.znesekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SteviloTransakcij {
            get {
                return this.steviloTransakcijField;
            }
            set {
                this.steviloTransakcijField = value;
            }
        }
    }
}
