namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum VrstaSporocila {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum StandardniNalogVEvrihVrstaPlacilnegaInstrumenta {
        
        /// <remarks/>
        SEPA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum StandardniNalogVEvrihNujnost {
        
        /// <remarks/>
        HIGH,
        
        /// <remarks/>
        NORM,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum VodilniZapisNacinObdelave {
        
        /// <remarks/>
        GRPD,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum OznakaValuteEURType {
        
        /// <remarks/>
        EUR,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.crea.si/Schemas/2004/Document/ZBSxml/2.0")]
    public enum DataObjectFormatTypeMimeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("text/xml")]
        textxml,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        /// <remarks/>
        LastnaIdentifikacija,
        
        /// <remarks/>
        Koda,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        ZnesekOdobritve,
        
        /// <remarks/>
        ZnesekObremenitve,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum PlacnikStroskov {
        
        /// <remarks/>
        OUR,
        
        /// <remarks/>
        BEN,
        
        /// <remarks/>
        SHA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum InstrumentPlacila {
        
        /// <remarks/>
        SEPA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum Nujnost {
        
        /// <remarks/>
        HIGH,
        
        /// <remarks/>
        NORM,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum RezultatObdelaveStatus {
        
        /// <remarks/>
        OK,
        
        /// <remarks/>
        ZAVRNJEN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2")]
    public enum PrometPostavkaPrometaIndikatorKnjizbe {
        
        /// <remarks/>
        DBIT,
        
        /// <remarks/>
        CRDT,
    }
}
