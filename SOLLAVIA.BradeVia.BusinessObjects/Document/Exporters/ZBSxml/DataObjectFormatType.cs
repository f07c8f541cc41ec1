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
    public class DataObjectFormatType
    {
        private string identifierField;

        private DataObjectFormatTypeMimeType mimeTypeField;

        private string encodingField;

        [XmlElementAttribute( Order = 0 )]
        public string Identifier
        {
            get
            {
                return this.identifierField;
            }
            set
            {
                this.identifierField = value;
            }
        }

        [XmlElementAttribute( Order = 1 )]
        public DataObjectFormatTypeMimeType MimeType
        {
            get
            {
                return this.mimeTypeField;
            }
            set
            {
                this.mimeTypeField = value;
            }
        }

        [XmlElementAttribute( Order = 2 )]
        public string Encoding
        {
            get
            {
                return this.encodingField;
            }
            set
            {
                this.encodingField = value;
            }
        }
    }
}
