namespace RATES.BL.BANK.ObnerexPayrollService {
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class ExternalCheckOrderCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ExternalCheckOrderCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ExternalChequeOrderResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExternalChequeOrderResponse)(this.results[0]));
            }
        }
    }
}
