using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml
{
    [GeneratedCodeAttribute( "xsd", "2.0.50727.3038" )]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute( "code" )]
    [XmlTypeAttribute( Namespace = "http://www.crea.si/Schemas/2004/Document/ZBSxml/2.0" )]
    public class DataType: DataDataType
    {
        private string idField;

        [XmlAttributeAttribute(DataType = "ID")]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }
}
