namespace JalviVex.zenrivia
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void AuthSetPSIDCompletedEventHandler(object sender, AuthSetPSIDCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void AuthSwitchModeCompletedEventHandler(object sender, AuthSwitchModeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void AuthUpdateVersionInfoCompletedEventHandler(object sender, AuthUpdateVersionInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void GetApprovedPSDBObjectIDsCompletedEventHandler(object sender, GetApprovedPSDBObjectIDsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void GetLinkedPSDBObjectIDsCompletedEventHandler(object sender, GetLinkedPSDBObjectIDsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void GetPSDBObjectCompletedEventHandler(object sender, GetPSDBObjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void GetPSPackageInfoCompletedEventHandler(object sender, GetPSPackageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void GetUpdatedCartrigesIDsCompletedEventHandler(object sender, GetUpdatedCartrigesIDsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void GetUpdatedModelsIDsCompletedEventHandler(object sender, GetUpdatedModelsIDsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void GetUpdatedPSDBObjectIDsCompletedEventHandler(object sender, GetUpdatedPSDBObjectIDsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void SendPSDBObjectCompletedEventHandler(object sender, SendPSDBObjectCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.225")]
    public delegate void UpdateLinkedPSDBObjectIDsCompletedEventHandler(object sender, UpdateLinkedPSDBObjectIDsCompletedEventArgs e);
}
