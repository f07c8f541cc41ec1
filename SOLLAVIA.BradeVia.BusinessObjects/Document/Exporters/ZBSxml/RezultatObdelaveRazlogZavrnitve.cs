namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class RezultatObdelaveRazlogZavrnitve {
        
        private string sifraZavrnitveField;
        
        private string opisZavrnitveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SifraZavrnitve {
            get {
                return this.sifraZavrnitveField;
            }
            set {
                this.sifraZavrnitveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string OpisZavrnitve {
            get {
                return this.opisZavrnitveField;
            }
            set {
                this.opisZavrnitveField = value;
            }
        }
    }
}
