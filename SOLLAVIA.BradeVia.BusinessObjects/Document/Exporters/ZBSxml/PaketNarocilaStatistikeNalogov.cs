namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class PaketNarocilaStatistikeNalogov {
        
        private NarociloStatistikeNalogov[] narociloStatistikeNalogovField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NarociloStatistikeNalogov", Order=0)]
        public NarociloStatistikeNalogov[] NarociloStatistikeNalogov {
            get {
                return this.narociloStatistikeNalogovField;
            }
            set {
                this.narociloStatistikeNalogovField = value;
            }
        }
    }
}
