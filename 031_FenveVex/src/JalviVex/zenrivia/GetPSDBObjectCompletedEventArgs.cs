namespace JalviVex.zenrivia {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.225")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetPSDBObjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetPSDBObjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PSDBSimplePair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PSDBSimplePair[])(this.results[0]));
            }
        }
    }
}
