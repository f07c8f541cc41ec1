namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class IdentifikacijaOsebeTypeFizicnaOsebaRojstniPodatki {
        
        private System.DateTime datumRojstvaField;
        
        private string regijaRojstvaField;
        
        private string mestoRojstvaField;
        
        private string drzavaRojstvaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime DatumRojstva {
            get {
                return this.datumRojstvaField;
            }
            set {
                this.datumRojstvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RegijaRojstva {
            get {
                return this.regijaRojstvaField;
            }
            set {
                this.regijaRojstvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MestoRojstva {
            get {
                return this.mestoRojstvaField;
            }
            set {
                this.mestoRojstvaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DrzavaRojstva {
            get {
                return this.drzavaRojstvaField;
            }
            set {
                this.drzavaRojstvaField = value;
            }
        }
    }
}
