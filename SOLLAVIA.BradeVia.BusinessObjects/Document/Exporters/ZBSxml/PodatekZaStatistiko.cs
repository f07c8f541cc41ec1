namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IsNullable=false)]
    public class PodatekZaStatistiko {
        
        private string referencnaOznakaNalogaBankeField;
        
        private string stevilkaRacunaNalogodajalcaField;
        
        private Komitent70Type nalogodajalecField;
        
        private Znesek15Type znesekPlacilaField;
        
        private PodatkiONakazilu podatkiONakaziluField;
        
        private OsnovaPlacila osnovaPlacilaField;
        
        private RezultatObdelave rezultatObdelaveField;
        
        private VrstaSporocila vrstaSporocilaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ReferencnaOznakaNalogaBanke {
            get {
                return this.referencnaOznakaNalogaBankeField;
            }
            set {
                this.referencnaOznakaNalogaBankeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StevilkaRacunaNalogodajalca {
            get {
                return this.stevilkaRacunaNalogodajalcaField;
            }
            set {
                this.stevilkaRacunaNalogodajalcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Komitent70Type Nalogodajalec {
            get {
                return this.nalogodajalecField;
            }
            set {
                this.nalogodajalecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Znesek15Type ZnesekPlacila {
            get {
                return this.znesekPlacilaField;
            }
            set {
                this.znesekPlacilaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public PodatkiONakazilu PodatkiONakazilu {
            get {
                return this.podatkiONakaziluField;
            }
            set {
                this.podatkiONakaziluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OsnovaPlacila OsnovaPlacila {
            get {
                return this.osnovaPlacilaField;
            }
            set {
                this.osnovaPlacilaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public RezultatObdelave RezultatObdelave {
            get {
                return this.rezultatObdelaveField;
            }
            set {
                this.rezultatObdelaveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
