namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class PrometPostavkaPrometaPodatkiONalogodajalcu {
        
        private KomitentZaIzpisekType nalogodajalecField;
        
        private IdentifikacijaOsebeType identifikacijaNalogodajalcaField;
        
        private ReferencnaStrankaType referencnaStrankaNalogodajalcaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public KomitentZaIzpisekType Nalogodajalec {
            get {
                return this.nalogodajalecField;
            }
            set {
                this.nalogodajalecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public IdentifikacijaOsebeType IdentifikacijaNalogodajalca {
            get {
                return this.identifikacijaNalogodajalcaField;
            }
            set {
                this.identifikacijaNalogodajalcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReferencnaStrankaType ReferencnaStrankaNalogodajalca {
            get {
                return this.referencnaStrankaNalogodajalcaField;
            }
            set {
                this.referencnaStrankaNalogodajalcaField = value;
            }
        }
    }
}
