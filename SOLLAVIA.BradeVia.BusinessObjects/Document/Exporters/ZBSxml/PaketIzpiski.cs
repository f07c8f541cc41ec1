namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PaketIzpiski {
        
        private Izpisek[] izpisekField;
        
        [System.Xml.Serialization.XmlElementAttribute("Izpisek", Order=0)]
        public Izpisek[] Izpisek {
            get {
                return this.izpisekField;
            }
            set {
                this.izpisekField = value;
            }
        }
    }
}
