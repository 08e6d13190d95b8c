using System.Xml.Serialization;

namespace JalviVex.zenrivia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://webservice.example/")]
    public class PSDBSimplePair {
        private string keyField;
        
        private string valueField;
        
        [System.Xml.Serialization.SoapElementAttribute("f")]
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute("v")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
