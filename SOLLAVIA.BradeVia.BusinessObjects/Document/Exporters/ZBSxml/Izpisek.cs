namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Izpisek {
        
        private IzpisekGlavaIzpiska glavaIzpiskaField;
        
        private PrometPostavkaPrometa[] prometField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IzpisekGlavaIzpiska GlavaIzpiska {
            get {
                return this.glavaIzpiskaField;
            }
            set {
                this.glavaIzpiskaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PostavkaPrometa", IsNullable=false)]
        public PrometPostavkaPrometa[] Promet {
            get {
                return this.prometField;
            }
            set {
                this.prometField = value;
            }
        }
    }
}
