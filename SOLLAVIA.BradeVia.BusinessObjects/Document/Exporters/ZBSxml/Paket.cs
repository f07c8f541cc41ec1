namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Paket {
        
        private VodilniZapis vodilniZapisField;
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VodilniZapis VodilniZapis {
            get {
                return this.vodilniZapisField;
            }
            set {
                this.vodilniZapisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StandardniNalogiVEvrih", typeof(PaketStandardniNalogiVEvrih), Order=1)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
