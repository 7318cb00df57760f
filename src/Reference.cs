using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="EmailValidationSoap", Namespace="http://Landarex/EmailValidation/")]
public class EmailValidation : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback ValidateEmailOperationCompleted;
    
    public EmailValidation() {
        this.Url = "http://localhost:30348/EmailValidation.asmx";
    }
    
    public event ValidateEmailCompletedEventHandler ValidateEmailCompleted;
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Landarex/EmailValidation/ValidateEmail", RequestNamespace="http://Landarex/EmailValidation/", ResponseNamespace="http://Landarex/EmailValidation/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool ValidateEmail(string emailId) {
        object[] results = this.Invoke("ValidateEmail", new object[] {
                    emailId});
        return ((bool)(results[0]));
    }
    
    public System.IAsyncResult BeginValidateEmail(string emailId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ValidateEmail", new object[] {
                    emailId}, callback, asyncState);
    }
    
    public bool EndValidateEmail(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((bool)(results[0]));
    }
    
    public void ValidateEmailAsync(string emailId) {
        this.ValidateEmailAsync(emailId, null);
    }
    
    public void ValidateEmailAsync(string emailId, object userState) {
        if ((this.ValidateEmailOperationCompleted == null)) {
            this.ValidateEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateEmailOperationCompleted);
        }
        this.InvokeAsync("ValidateEmail", new object[] {
                    emailId}, this.ValidateEmailOperationCompleted, userState);
    }
    
    private void OnValidateEmailOperationCompleted(object arg) {
        if ((this.ValidateEmailCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ValidateEmailCompleted(this, new ValidateEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void ValidateEmailCompletedEventHandler(object sender, ValidateEmailCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ValidateEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal ValidateEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public bool Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((bool)(this.results[0]));
        }
    }
}
