namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public partial class NalogTujina {
        
        private string referencnaOznakaNalogaNalogodajalcaField;
        
        private string referencnaOznakaNalogaBankeField;
        
        private Nujnost nujnostField;
        
        private bool nujnostFieldSpecified;
        
        private string prioritetaField;
        
        private InstrumentPlacila instrumentPlacilaField;
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private Komitent35Type nalogodajalecField;
        
        private RacunPrejemnika racunPrejemnikaField;
        
        private Komitent35Type prejemnikField;
        
        private string namenPlacilaField;
        
        private Znesek15Type znesekPlacilaField;
        
        private string nacinPlacilaField;
        
        private PlacnikStroskov placnikStroskovField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Nujnost Nujnost {
            get {
                return this.nujnostField;
            }
            set {
                this.nujnostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NujnostSpecified {
            get {
                return this.nujnostFieldSpecified;
            }
            set {
                this.nujnostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string Prioriteta {
            get {
                return this.prioritetaField;
            }
            set {
                this.prioritetaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public InstrumentPlacila InstrumentPlacila {
            get {
                return this.instrumentPlacilaField;
            }
            set {
                this.instrumentPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string StevilkaRacunaNalogodajalca {
            get {
                return this.stevilkaRacunaNalogodajalcaField;
            }
            set {
                this.stevilkaRacunaNalogodajalcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Komitent35Type Nalogodajalec {
            get {
                return this.nalogodajalecField;
            }
            set {
                this.nalogodajalecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public RacunPrejemnika RacunPrejemnika {
            get {
                return this.racunPrejemnikaField;
            }
            set {
                this.racunPrejemnikaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Komitent35Type Prejemnik {
            get {
                return this.prejemnikField;
            }
            set {
                this.prejemnikField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string NamenPlacila {
            get {
                return this.namenPlacilaField;
            }
            set {
                this.namenPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Znesek15Type ZnesekPlacila {
            get {
                return this.znesekPlacilaField;
            }
            set {
                this.znesekPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string NacinPlacila {
            get {
                return this.nacinPlacilaField;
            }
            set {
                this.nacinPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public PlacnikStroskov PlacnikStroskov {
            get {
                return this.placnikStroskovField;
            }
            set {
                this.placnikStroskovField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public OsnovaPlacila OsnovaPlacila {
            get {
                return this.osnovaPlacilaField;
            }
            set {
                this.osnovaPlacilaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=14)]
        public System.DateTime DatumObdelave {
            get {
                return this.datumObdelaveField;
            }
            set {
                this.datumObdelaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=15)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public RezultatObdelave RezultatObdelave {
            get {
                return this.rezultatObdelaveField;
            }
            set {
                this.rezultatObdelaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
