using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace WebServices {
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3260.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://www.vendor.example/webservices/")]
public partial class PSDBSimplePair {
    
    private string keyField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlElementAttribute("f", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string Key {
        get {
            return this.keyField;
        }
        set {
            this.keyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("v", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3260.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace=@"http://www.vendor.example/webservices/")]
public partial class PSPackageInfo {
    
    private string versionField;
    
    private System.DateTime date_createdField;
    
    private bool date_createdFieldSpecified;
    
    private string md5_valueField;
    
    private long filesizeField;
    
    private bool filesizeFieldSpecified;
    
    private string changelogField;
    
    private string download_urlField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public System.DateTime date_created {
        get {
            return this.date_createdField;
        }
        set {
            this.date_createdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool date_createdSpecified {
        get {
            return this.date_createdFieldSpecified;
        }
        set {
            this.date_createdFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string md5_value {
        get {
            return this.md5_valueField;
        }
        set {
            this.md5_valueField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
    public long filesize {
        get {
            return this.filesizeField;
        }
        set {
            this.filesizeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool filesizeSpecified {
        get {
            return this.filesizeFieldSpecified;
        }
        set {
            this.filesizeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
    public string changelog {
        get {
            return this.changelogField;
        }
        set {
            this.changelogField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
    public string download_url {
        get {
            return this.download_urlField;
        }
        set {
            this.download_urlField = value;
        }
    }
}
}
