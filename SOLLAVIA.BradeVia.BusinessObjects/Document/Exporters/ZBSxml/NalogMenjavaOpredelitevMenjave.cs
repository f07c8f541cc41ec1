namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public partial class NalogMenjavaOpredelitevMenjave {
        
        private decimal itemField;
        
        private ItemChoiceType1 itemElementNameField;
        
        private string oznakaValuteOdobritveField;
        
        private string oznakaValuteObremenitveField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZnesekOdobritve", typeof(decimal), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("ZnesekObremenitve", typeof(decimal), Order=0)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OznakaValuteOdobritve {
            get {
                return this.oznakaValuteOdobritveField;
            }
            set {
                this.oznakaValuteOdobritveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string OznakaValuteObremenitve {
            get {
                return this.oznakaValuteObremenitveField;
            }
            set {
                this.oznakaValuteObremenitveField = value;
            }
        }
    }
}
