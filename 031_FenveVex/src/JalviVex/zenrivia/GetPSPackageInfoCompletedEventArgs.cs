using WebServices;

namespace JalviVex.zenrivia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetPSPackageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetPSPackageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PSPackageInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PSPackageInfo)(this.results[0]));
            }
        }
    }
}
