namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class NalogMenjava {
        
        private string referencnaOznakaNalogaNalogodajalcaField;
        
        private string referencnaOznakaNalogaBankeField;
        
        private string prioritetaField;
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private Komitent70Type nalogodajalecField;
        
        private PodatkiONakazilu podatkiONakaziluField;
        
        private NalogMenjavaOpredelitevMenjave opredelitevMenjaveField;
        
        private OsnovaPlacila osnovaPlacilaField;
        
        private System.DateTime datumObdelaveField;
        
        private System.DateTime datumPredlozitveField;
        
        private bool datumPredlozitveFieldSpecified;
        
        private RezultatObdelave rezultatObdelaveField;
        
        private VrstaSporocila vrstaSporocilaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReferencnaOznakaNalogaNalogodajalca {
            get {
                return this.referencnaOznakaNalogaNalogodajalcaField;
            }
            set {
                this.referencnaOznakaNalogaNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferencnaOznakaNalogaBanke {
            get {
                return this.referencnaOznakaNalogaBankeField;
            }
            set {
                this.referencnaOznakaNalogaBankeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string Prioriteta {
            get {
                return this.prioritetaField;
            }
            set {
                this.prioritetaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string StevilkaRacunaNalogodajalca {
            get {
                return this.stevilkaRacunaNalogodajalcaField;
            }
            set {
                this.stevilkaRacunaNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Komitent70Type Nalogodajalec {
            get {
                return this.nalogodajalecField;
            }
            set {
                this.nalogodajalecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public PodatkiONakazilu PodatkiONakazilu {
            get {
                return this.podatkiONakaziluField;
            }
            set {
                this.podatkiONakaziluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public NalogMenjavaOpredelitevMenjave OpredelitevMenjave {
            get {
                return this.opredelitevMenjaveField;
            }
            set {
                this.opredelitevMenjaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OsnovaPlacila OsnovaPlacila {
            get {
                return this.osnovaPlacilaField;
            }
            set {
                this.osnovaPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime DatumObdelave {
            get {
                return this.datumObdelaveField;
            }
            set {
                this.datumObdelaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=9)]
        public System.DateTime DatumPredlozitve {
            get {
                return this.datumPredlozitveField;
            }
            set {
                this.datumPredlozitveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPredlozitveSpecified {
            get {
                return this.datumPredlozitveFieldSpecified;
            }
            set {
                this.datumPredlozitveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public RezultatObdelave RezultatObdelave {
            get {
                return this.rezultatObdelaveField;
            }
            set {
                this.rezultatObdelaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public VrstaSporocila VrstaSporocila {
            get {
                return this.vrstaSporocilaField;
            }
            set {
                this.vrstaSporocilaField = value;
            }
        }
    }
}
