#pragma warning disable 1591

namespace Oauth.TalneVanWebService {
    /// <remarks/>
    public partial class TalneVanService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void BatchCallOrdersAsync(System.Data.DataSet ds, int pageCount, int count, object userState) {
            // The callback is built only while the field is still null, so the first async call
            // creates it and every later BatchCallOrders call reuses the same delegate instead of
            // allocating a new one.
            if ((this.BatchCallOrdersOperationCompleted == null)) {
                // The delegate points at OnBatchCallOrdersOperationCompleted, which InvokeAsync
                // calls once a reply, a fault or a cancellation ends the request.
                this.BatchCallOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchCallOrdersOperationCompleted);
            }
            // Returns without waiting for the server. pageCount and count are sent by value, so
            // the caller's variables are not updated the way the synchronous BatchCallOrders
            // updates them, and the server's values arrive only inside the Results array of the
            // completion. userState comes back unchanged in the completion arguments, which lets a
            // caller tell overlapping calls apart.
            this.InvokeAsync("BatchCallOrders", new object[] {
                        ds,
                        pageCount,
                        count}, this.BatchCallOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback given to InvokeAsync, which is why its argument is typed
        /// object and must be cast.
        /// </summary>
        private void OnBatchCallOrdersOperationCompleted(object arg) {
            // With no handler attached, the finished call is dropped here, and neither its result
            // nor its error reaches any code.
            if ((this.batchCallOrdersCompletedHandlers != null)) {
                // InvokeAsync reports completion with an InvokeCompletedEventArgs, which is the
                // type this cast expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. A handler must check Error and Cancelled before it reads a result, because
                // a failed or cancelled call carries no usable reply.
                this.batchCallOrdersCompletedHandlers(this, new BatchCallOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BatchLLOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable BatchLLOrders(System.Data.DataSet ds, ref int pageCount, ref int count) {
            // The string must equal this C# method's name, because Invoke looks up the SOAP
            // metadata by that name, and the array entries must follow the parameter order. Invoke
            // blocks until the reply arrives and throws on a SOAP fault or a transport failure,
            // and in that case none of the assignments below run.
            object[] results = this.Invoke("BatchLLOrders", new object[] {
                        ds,
                        pageCount,
                        count});
            // Invoke returns the return value first and then each ref or out parameter in
            // declaration order, so slot 1 holds the server's pageCount. For example, a reply of
            // {table, 4, 37} leaves pageCount at 4 and count at 37 in the caller's variables.
            pageCount = ((int)(results[1]));
            // Unboxing to int throws if the slot is null, so both ref values must be present
            // before the table can be returned.
            count = ((int)(results[2]));
            // The table is returned only after both ref values have been copied back. A null slot
            // yields a null table instead of an exception, because a reference cast of null
            // succeeds.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void BatchLLOrdersAsync(System.Data.DataSet ds, int pageCount, int count) {
            // Forwards with a null userState, which the completion arguments then carry back
            // unchanged.
            this.BatchLLOrdersAsync(ds, pageCount, count, null);
        }
        
        /// <remarks/>
        public void BatchLLOrdersAsync(System.Data.DataSet ds, int pageCount, int count, object userState) {
            // Each operation keeps its callback in its own field, so every reply is routed to the
            // completion method for that operation and not to another one.
            if ((this.BatchLLOrdersOperationCompleted == null)) {
                // The delegate is created here on first use and kept for later BatchLLOrders
                // calls.
                this.BatchLLOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBatchLLOrdersOperationCompleted);
            }
            // Only the starting pageCount and count go to the server. The updated values come back
            // inside the completion Results and never through variables of the caller.
            this.InvokeAsync("BatchLLOrders", new object[] {
                        ds,
                        pageCount,
                        count}, this.BatchLLOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when a BatchLLOrders request started by the method above
        /// finishes.
        /// </summary>
        private void OnBatchLLOrdersOperationCompleted(object arg) {
            // When the handler field is null, nothing is raised and the outcome is lost.
            if ((this.batchLLOrdersCompletedHandlers != null)) {
                // Unwraps the base-class completion data so its four parts can be handed on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as sender, so one handler can serve several
                // proxy instances.
                this.batchLLOrdersCompletedHandlers(this, new BatchLLOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TencentOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable TencentOrders(System.Data.DataSet ds, ref int pageCount, ref int count) {
            // Sends the DataSet and both counters to this operation and waits for the reply. A
            // fault surfaces as an exception thrown from Invoke.
            object[] results = this.Invoke("TencentOrders", new object[] {
                        ds,
                        pageCount,
                        count});
            // Slot 1 is copied into pageCount, so the value the caller sent in is replaced by the
            // server's value.
            pageCount = ((int)(results[1]));
            // Slot 2 becomes the new count, for example 120 if the server reports 120 rows in
            // total.
            count = ((int)(results[2]));
            // Slot 0 is the return value of the operation, and it is cast to DataTable.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void TencentOrdersAsync(System.Data.DataSet ds, int pageCount, int count) {
            // The three-argument form exists for callers that do not need to correlate replies,
            // and it passes null as the state.
            this.TencentOrdersAsync(ds, pageCount, count, null);
        }
        
        /// <remarks/>
        public void TencentOrdersAsync(System.Data.DataSet ds, int pageCount, int count, object userState) {
            // The callback is created lazily, as in the other async methods in this class.
            if ((this.TencentOrdersOperationCompleted == null)) {
                // This binds completion to OnTencentOrdersOperationCompleted for every later call
                // of this operation.
                this.TencentOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTencentOrdersOperationCompleted);
            }
            // The request is queued and the method returns at once, so any exception arrives as
            // Error in the completion and is not thrown here.
            this.InvokeAsync("TencentOrders", new object[] {
                        ds,
                        pageCount,
                        count}, this.TencentOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called with the completion data of a request that was started through
        /// TencentOrdersAsync.
        /// </summary>
        private void OnTencentOrdersOperationCompleted(object arg) {
            // Raises nothing when no handler is attached.
            if ((this.tencentOrdersCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array keeps the same layout as in the synchronous call: table first,
                // then pageCount, then count.
                this.tencentOrdersCompletedHandlers(this, new TencentOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditOrderRemark", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EditOrderRemark(System.Data.DataSet ds) {
            // The DataSet is the only argument and it is serialized into the request body. Changes
            // made by the server come back only through the string result.
            object[] results = this.Invoke("EditOrderRemark", new object[] {
                        ds});
            // The reply is cast to string, and a null reply gives null rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void EditOrderRemarkAsync(System.Data.DataSet ds) {
            // Delegates to the two-argument overload with no user state.
            this.EditOrderRemarkAsync(ds, null);
        }
        
        /// <remarks/>
        public void EditOrderRemarkAsync(System.Data.DataSet ds, object userState) {
            // The callback field is filled once and reused on later EditOrderRemark calls.
            if ((this.EditOrderRemarkOperationCompleted == null)) {
                this.EditOrderRemarkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditOrderRemarkOperationCompleted);
            }
            // Starts the request without blocking. The outcome is delivered to
            // OnEditOrderRemarkOperationCompleted.
            this.InvokeAsync("EditOrderRemark", new object[] {
                        ds}, this.EditOrderRemarkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion of an EditOrderRemark request as a plain object from the base
        /// class.
        /// </summary>
        private void OnEditOrderRemarkOperationCompleted(object arg) {
            // An unset handler field means the result is discarded.
            if ((this.editOrderRemarkCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string reply sits in Results[0] when the call succeeded.
                this.editOrderRemarkCompletedHandlers(this, new EditOrderRemarkCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TelNumArea", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TelNumArea(string telNum, string type) {
            // The phone number and the type string are sent in this order, matching the parameter
            // order the wrapped SOAP message uses.
            object[] results = this.Invoke("TelNumArea", new object[] {
                        telNum,
                        type});
            // Returns the first reply slot as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void TelNumAreaAsync(string telNum, string type) {
            // Passes a null userState to the full overload.
            this.TelNumAreaAsync(telNum, type, null);
        }
        
        /// <remarks/>
        public void TelNumAreaAsync(string telNum, string type, object userState) {
            // The callback is built on first use and then reused.
            if ((this.TelNumAreaOperationCompleted == null)) {
                this.TelNumAreaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTelNumAreaOperationCompleted);
            }
            // Queues the TelNumArea request and returns immediately.
            this.InvokeAsync("TelNumArea", new object[] {
                        telNum,
                        type}, this.TelNumAreaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Entry point for TelNumArea completions.
        /// </summary>
        private void OnTelNumAreaOperationCompleted(object arg) {
            // Skips raising when no handler has been assigned.
            if ((this.telNumAreaCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply, error, cancel flag and user state on to the handler.
                this.telNumAreaCompletedHandlers(this, new TelNumAreaCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GuHuaiTest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GuHuaiTest(string num, string type) {
            // Same request shape as TelNumArea: two strings in parameter order, one string back.
            object[] results = this.Invoke("GuHuaiTest", new object[] {
                        num,
                        type});
            // The reply string is returned as the server sent it, with no parsing here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GuHuaiTestAsync(string num, string type) {
            // Uses null as the user state.
            this.GuHuaiTestAsync(num, type, null);
        }
        
        /// <remarks/>
        public void GuHuaiTestAsync(string num, string type, object userState) {
            // The delegate field is filled lazily, one delegate per operation.
            if ((this.GuHuaiTestOperationCompleted == null)) {
                this.GuHuaiTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGuHuaiTestOperationCompleted);
            }
            // The call does not wait, and failures appear only as Error in the completion.
            this.InvokeAsync("GuHuaiTest", new object[] {
                        num,
                        type}, this.GuHuaiTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a GuHuaiTest request finishes.
        /// </summary>
        private void OnGuHuaiTestOperationCompleted(object arg) {
            // Without a handler there is nobody to notify.
            if ((this.guHuaiTestCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base completion data in the GuHuaiTest-specific args.
                this.guHuaiTestCompletedHandlers(this, new GuHuaiTestCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/showjiApiTest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string showjiApiTest(string num) {
            // The operation name is passed in this exact casing, so it has to match the method
            // name, including its lowercase first letter.
            object[] results = this.Invoke("showjiApiTest", new object[] {
                        num});
            // Returns the single string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void showjiApiTestAsync(string num) {
            // Calls the overload with a null user state.
            this.showjiApiTestAsync(num, null);
        }
        
        /// <remarks/>
        public void showjiApiTestAsync(string num, object userState) {
            // The callback is created here the first time and then kept.
            if ((this.showjiApiTestOperationCompleted == null)) {
                this.showjiApiTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnshowjiApiTestOperationCompleted);
            }
            // Sends the number asynchronously, and the result comes back through
            // OnshowjiApiTestOperationCompleted.
            this.InvokeAsync("showjiApiTest", new object[] {
                        num}, this.showjiApiTestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for showjiApiTest requests.
        /// </summary>
        private void OnshowjiApiTestOperationCompleted(object arg) {
            // No handler means the reply is ignored.
            if ((this.showjiApiTestCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and the args carry Results[0] as the string reply.
                this.showjiApiTestCompletedHandlers(this, new showjiApiTestCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallPars", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CallPars(System.Data.DataSet ds) {
            // Sends a DataSet and gets a DataSet back. The returned object is built from the reply
            // XML and is a different instance from ds.
            object[] results = this.Invoke("CallPars", new object[] {
                        ds});
            // A reference cast, so a null reply becomes a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CallParsAsync(System.Data.DataSet ds) {
            // Forwards with no user state.
            this.CallParsAsync(ds, null);
        }
        
        /// <remarks/>
        public void CallParsAsync(System.Data.DataSet ds, object userState) {
            // The delegate is created only once for CallPars.
            if ((this.CallParsOperationCompleted == null)) {
                this.CallParsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallParsOperationCompleted);
            }
            // Starts the CallPars request on the base class's async path.
            this.InvokeAsync("CallPars", new object[] {
                        ds}, this.CallParsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of a CallPars request.
        /// </summary>
        private void OnCallParsOperationCompleted(object arg) {
            // Completion is discarded when the handler field is null.
            if ((this.callParsCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args expose Error, so handlers can tell a failed call from an empty reply.
                this.callParsCompletedHandlers(this, new CallParsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AppendCallOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet AppendCallOrder(System.Data.DataSet ds) {
            // Invoke blocks this thread until the AppendCallOrder reply arrives or an exception is
            // thrown.
            object[] results = this.Invoke("AppendCallOrder", new object[] {
                        ds});
            // Returns the DataSet from the reply, and the ds passed in is not modified by this
            // method.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void AppendCallOrderAsync(System.Data.DataSet ds) {
            // Uses the overload with a null state.
            this.AppendCallOrderAsync(ds, null);
        }
        
        /// <remarks/>
        public void AppendCallOrderAsync(System.Data.DataSet ds, object userState) {
            // The callback field is set once and reused.
            if ((this.AppendCallOrderOperationCompleted == null)) {
                this.AppendCallOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCallOrderOperationCompleted);
            }
            // Sends ds and returns without waiting.
            this.InvokeAsync("AppendCallOrder", new object[] {
                        ds}, this.AppendCallOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back when the AppendCallOrder request ends.
        /// </summary>
        private void OnAppendCallOrderOperationCompleted(object arg) {
            // Nothing is raised unless a handler is set.
            if ((this.appendCallOrderCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the DataSet result, inside Results, on to the handler.
                this.appendCallOrderCompletedHandlers(this, new AppendCallOrderCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallParsLine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CallParsLine(System.Data.DataSet ds) {
            // Same shape as CallPars, but bound to the CallParsLine operation by name.
            object[] results = this.Invoke("CallParsLine", new object[] {
                        ds});
            // The reply DataSet is returned as deserialized.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CallParsLineAsync(System.Data.DataSet ds) {
            // Passes a null userState.
            this.CallParsLineAsync(ds, null);
        }
        
        /// <remarks/>
        public void CallParsLineAsync(System.Data.DataSet ds, object userState) {
            // Lazy one-time creation of this operation's callback.
            if ((this.CallParsLineOperationCompleted == null)) {
                this.CallParsLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallParsLineOperationCompleted);
            }
            // Queues the CallParsLine request.
            this.InvokeAsync("CallParsLine", new object[] {
                        ds}, this.CallParsLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives CallParsLine completions.
        /// </summary>
        private void OnCallParsLineOperationCompleted(object arg) {
            // Skips raising if there is no handler.
            if ((this.callParsLineCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data to the subscriber.
                this.callParsLineCompletedHandlers(this, new CallParsLineCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallOtherParsLine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CallOtherParsLine(System.Data.DataSet ds) {
            // Calls CallOtherParsLine synchronously with the DataSet as the only argument.
            object[] results = this.Invoke("CallOtherParsLine", new object[] {
                        ds});
            // Slot 0 is cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CallOtherParsLineAsync(System.Data.DataSet ds) {
            // Forwards with a null user state.
            this.CallOtherParsLineAsync(ds, null);
        }
        
        /// <remarks/>
        public void CallOtherParsLineAsync(System.Data.DataSet ds, object userState) {
            // The callback is created on the first async call only.
            if ((this.CallOtherParsLineOperationCompleted == null)) {
                this.CallOtherParsLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallOtherParsLineOperationCompleted);
            }
            // Starts the request without blocking.
            this.InvokeAsync("CallOtherParsLine", new object[] {
                        ds}, this.CallOtherParsLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CallOtherParsLine.
        /// </summary>
        private void OnCallOtherParsLineOperationCompleted(object arg) {
            // Nothing happens here when no handler is attached.
            if ((this.callOtherParsLineCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the handler with an args object built from the base completion data.
                this.callOtherParsLineCompletedHandlers(this, new CallOtherParsLineCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LLCallOtherParsLine", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LLCallOtherParsLine(System.Data.DataSet ds) {
            // The name passed must match this method's name exactly, including the uppercase
            // prefix, for Invoke to find its metadata.
            object[] results = this.Invoke("LLCallOtherParsLine", new object[] {
                        ds});
            // Returns the reply as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LLCallOtherParsLineAsync(System.Data.DataSet ds) {
            // Delegates to the full overload with null state.
            this.LLCallOtherParsLineAsync(ds, null);
        }
        
        /// <remarks/>
        public void LLCallOtherParsLineAsync(System.Data.DataSet ds, object userState) {
            // Creates the delegate once, then reuses it.
            if ((this.LLCallOtherParsLineOperationCompleted == null)) {
                this.LLCallOtherParsLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLLCallOtherParsLineOperationCompleted);
            }
            // Queues the LLCallOtherParsLine request.
            this.InvokeAsync("LLCallOtherParsLine", new object[] {
                        ds}, this.LLCallOtherParsLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when that request completes.
        /// </summary>
        private void OnLLCallOtherParsLineOperationCompleted(object arg) {
            // With no handler set, the completion is dropped.
            if ((this.lLCallOtherParsLineCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the outcome to the handler with this proxy as sender.
                this.lLCallOtherParsLineCompletedHandlers(this, new LLCallOtherParsLineCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerPayPwd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VerPayPwd(System.Data.DataSet ds) {
            // Sends the DataSet and returns the string the server replies with. A fault throws
            // from Invoke and does not return a string.
            object[] results = this.Invoke("VerPayPwd", new object[] {
                        ds});
            // The string is returned unchanged, and callers must interpret its content.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VerPayPwdAsync(System.Data.DataSet ds) {
            // Forwards with a null state.
            this.VerPayPwdAsync(ds, null);
        }
        
        /// <remarks/>
        public void VerPayPwdAsync(System.Data.DataSet ds, object userState) {
            // The callback is built lazily.
            if ((this.VerPayPwdOperationCompleted == null)) {
                this.VerPayPwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerPayPwdOperationCompleted);
            }
            // Asynchronous form, and its result arrives in OnVerPayPwdOperationCompleted.
            this.InvokeAsync("VerPayPwd", new object[] {
                        ds}, this.VerPayPwdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for VerPayPwd.
        /// </summary>
        private void OnVerPayPwdOperationCompleted(object arg) {
            // The handler field is checked for null before use.
            if ((this.verPayPwdCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the string reply, or the error, on to the handler.
                this.verPayPwdCompletedHandlers(this, new VerPayPwdCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallsRecharge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CallsRecharge(System.Data.DataSet ds) {
            // Blocks until the CallsRecharge reply arrives. An exception here means no string
            // result was produced.
            object[] results = this.Invoke("CallsRecharge", new object[] {
                        ds});
            // Returns the first reply slot as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CallsRechargeAsync(System.Data.DataSet ds) {
            // Uses a null user state.
            this.CallsRechargeAsync(ds, null);
        }
        
        /// <remarks/>
        public void CallsRechargeAsync(System.Data.DataSet ds, object userState) {
            // The callback field is filled on first use.
            if ((this.CallsRechargeOperationCompleted == null)) {
                this.CallsRechargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCallsRechargeOperationCompleted);
            }
            // Starts the request and returns at once.
            this.InvokeAsync("CallsRecharge", new object[] {
                        ds}, this.CallsRechargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles CallsRecharge completion.
        /// </summary>
        private void OnCallsRechargeOperationCompleted(object arg) {
            // Completion is lost when no handler is set.
            if ((this.callsRechargeCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion parts into the specific args type.
                this.callsRechargeCompletedHandlers(this, new CallsRechargeCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LLCallsRecharge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LLCallsRecharge(System.Data.DataSet ds) {
            // Same call shape as CallsRecharge, but bound to the LLCallsRecharge operation.
            object[] results = this.Invoke("LLCallsRecharge", new object[] {
                        ds});
            // Casts the reply to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LLCallsRechargeAsync(System.Data.DataSet ds) {
            // Forwards with null state.
            this.LLCallsRechargeAsync(ds, null);
        }
        
        /// <remarks/>
        public void LLCallsRechargeAsync(System.Data.DataSet ds, object userState) {
            // One delegate is created and kept for this operation.
            if ((this.LLCallsRechargeOperationCompleted == null)) {
                this.LLCallsRechargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLLCallsRechargeOperationCompleted);
            }
            // Queues the request without waiting.
            this.InvokeAsync("LLCallsRecharge", new object[] {
                        ds}, this.LLCallsRechargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when an LLCallsRecharge request ends.
        /// </summary>
        private void OnLLCallsRechargeOperationCompleted(object arg) {
            // No handler means no notification.
            if ((this.lLCallsRechargeCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the handler with the wrapped completion data.
                this.lLCallsRechargeCompletedHandlers(this, new LLCallsRechargeCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OffLine_CallsRecharge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OffLine_CallsRecharge(System.Data.DataSet ds) {
            // The operation name includes the underscore, matching the method name as Invoke
            // requires.
            object[] results = this.Invoke("OffLine_CallsRecharge", new object[] {
                        ds});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OffLine_CallsRechargeAsync(System.Data.DataSet ds) {
            // Passes null as the state.
            this.OffLine_CallsRechargeAsync(ds, null);
        }
        
        /// <remarks/>
        public void OffLine_CallsRechargeAsync(System.Data.DataSet ds, object userState) {
            // The callback is created lazily.
            if ((this.OffLine_CallsRechargeOperationCompleted == null)) {
                this.OffLine_CallsRechargeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOffLine_CallsRechargeOperationCompleted);
            }
            // Sends ds asynchronously.
            this.InvokeAsync("OffLine_CallsRecharge", new object[] {
                        ds}, this.OffLine_CallsRechargeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for OffLine_CallsRecharge.
        /// </summary>
        private void OnOffLine_CallsRechargeOperationCompleted(object arg) {
            // Skips raising when the handler field is null.
            if ((this.offLine_CallsRechargeCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result and status to the handler.
                this.offLine_CallsRechargeCompletedHandlers(this, new OffLine_CallsRechargeCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserConfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet UserConfig(System.Data.DataSet ds) {
            // Sends ds and waits for a DataSet reply.
            object[] results = this.Invoke("UserConfig", new object[] {
                        ds});
            // Casts slot 0 to DataSet. The caller's ds is not updated, so read the returned object
            // instead.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void UserConfigAsync(System.Data.DataSet ds) {
            // Uses a null user state.
            this.UserConfigAsync(ds, null);
        }
        
        /// <remarks/>
        public void UserConfigAsync(System.Data.DataSet ds, object userState) {
            // The delegate is built once for UserConfig.
            if ((this.UserConfigOperationCompleted == null)) {
                this.UserConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserConfigOperationCompleted);
            }
            // Starts the UserConfig request asynchronously.
            this.InvokeAsync("UserConfig", new object[] {
                        ds}, this.UserConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives UserConfig completions.
        /// </summary>
        private void OnUserConfigOperationCompleted(object arg) {
            // A null handler field means the reply goes nowhere.
            if ((this.userConfigCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the DataSet result on inside the specific args.
                this.userConfigCompletedHandlers(this, new UserConfigCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUserConfig", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateUserConfig(System.Data.DataSet ds) {
            // Sends the DataSet and returns the server's string answer.
            object[] results = this.Invoke("UpdateUserConfig", new object[] {
                        ds});
            // The string reply is returned as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUserConfigAsync(System.Data.DataSet ds) {
            // Forwards with null state.
            this.UpdateUserConfigAsync(ds, null);
        }
        
        /// <remarks/>
        public void UpdateUserConfigAsync(System.Data.DataSet ds, object userState) {
            // The callback is created on first use.
            if ((this.UpdateUserConfigOperationCompleted == null)) {
                this.UpdateUserConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserConfigOperationCompleted);
            }
            // Queues the UpdateUserConfig request.
            this.InvokeAsync("UpdateUserConfig", new object[] {
                        ds}, this.UpdateUserConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when UpdateUserConfig completes.
        /// </summary>
        private void OnUpdateUserConfigOperationCompleted(object arg) {
            // Does nothing without a handler.
            if ((this.updateUserConfigCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion on to the subscriber.
                this.updateUserConfigCompletedHandlers(this, new UpdateUserConfigCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PlantBlance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PlantBlance(System.Data.DataSet ds) {
            // The operation name keeps this exact spelling, because it must equal the method name
            // for Invoke to resolve it.
            object[] results = this.Invoke("PlantBlance", new object[] {
                        ds});
            // Returns the reply DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void PlantBlanceAsync(System.Data.DataSet ds) {
            // Uses the overload with a null state.
            this.PlantBlanceAsync(ds, null);
        }
        
        /// <remarks/>
        public void PlantBlanceAsync(System.Data.DataSet ds, object userState) {
            // Lazily creates the callback.
            if ((this.PlantBlanceOperationCompleted == null)) {
                this.PlantBlanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPlantBlanceOperationCompleted);
            }
            // Sends the request without blocking.
            this.InvokeAsync("PlantBlance", new object[] {
                        ds}, this.PlantBlanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for PlantBlance.
        /// </summary>
        private void OnPlantBlanceOperationCompleted(object arg) {
            // The completion is dropped when no handler is set.
            if ((this.plantBlanceCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the handler with the wrapped completion data.
                this.plantBlanceCompletedHandlers(this, new PlantBlanceCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckOrder(string orderId, string Num) {
            // Sends the order id and the number in parameter order.
            object[] results = this.Invoke("CheckOrder", new object[] {
                        orderId,
                        Num});
            // Unboxes slot 0 to bool, so a null reply throws instead of being read as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CheckOrderAsync(string orderId, string Num) {
            // Forwards with a null state.
            this.CheckOrderAsync(orderId, Num, null);
        }
        
        /// <remarks/>
        public void CheckOrderAsync(string orderId, string Num, object userState) {
            // The callback is created once per proxy instance.
            if ((this.CheckOrderOperationCompleted == null)) {
                this.CheckOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckOrderOperationCompleted);
            }
            // Queues CheckOrder, and the bool result comes back inside Results.
            this.InvokeAsync("CheckOrder", new object[] {
                        orderId,
                        Num}, this.CheckOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles CheckOrder completions.
        /// </summary>
        private void OnCheckOrderOperationCompleted(object arg) {
            // Nothing is raised when the handler is unset.
            if ((this.checkOrderCompletedHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeState = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers must check Error before unboxing the bool from Results.
                this.checkOrderCompletedHandlers(this, new CheckOrderCompletedEventArgs(invokeState.Results, invokeState.Error, invokeState.Cancelled, invokeState.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginVer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginVer(System.Data.DataSet ds) {
            // Synchronous only in this class: the call blocks and throws on a fault.
            object[] results = this.Invoke("LoginVer", new object[] {
                        ds});
            // Returns the server's string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ParLimit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ParLimit(System.Data.DataSet ds) {
            // Sends the DataSet and blocks until the ParLimit reply arrives.
            object[] results = this.Invoke("ParLimit", new object[] {
                        ds});
            // Casts the reply to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LLParLimit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LLParLimit(System.Data.DataSet ds) {
            // Same shape as ParLimit, bound to the LLParLimit operation.
            object[] results = this.Invoke("LLParLimit", new object[] {
                        ds});
            // Returns the string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CallOrders(System.Data.DataSet ds, ref int pageCount, ref int count) {
            // Sends the filter DataSet together with the current counters. The server's values
            // replace them after the reply arrives.
            object[] results = this.Invoke("CallOrders", new object[] {
                        ds,
                        pageCount,
                        count});
            // Slot 1 overwrites pageCount. For example, a reply of {table, 3, 25} sets pageCount
            // to 3.
            pageCount = ((int)(results[1]));
            // Slot 2 overwrites count, which is 25 in that example.
            count = ((int)(results[2]));
            // The table from slot 0 is returned after both ref values have been set.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BatchCallOrders", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable BatchCallOrders(System.Data.DataSet ds, ref int pageCount, ref int count) {
            // Synchronous counterpart of BatchCallOrdersAsync, and only this form writes the
            // counters back into the caller's variables.
            object[] results = this.Invoke("BatchCallOrders", new object[] {
                        ds,
                        pageCount,
                        count});
            // Unboxing throws if the slot is null, so the counters are updated only on a complete
            // reply.
            pageCount = ((int)(results[1]));
            // count takes the server's value from slot 2.
            count = ((int)(results[2]));
            // Returns the DataTable from slot 0.
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGameSource", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetGameSource(System.Data.DataSet ds) {
            // Sends ds and waits for a DataSet reply.
            object[] results = this.Invoke("GetGameSource", new object[] {
                        ds});
            // Returns the deserialized reply DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SubmitGameOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SubmitGameOrder(System.Data.DataSet ds) {
            // Blocks until the SubmitGameOrder reply arrives. A fault throws from Invoke, so no
            // string is returned.
            object[] results = this.Invoke("SubmitGameOrder", new object[] {
                        ds});
            // Returns the server's string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LLProductStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LLProductStatus(string id) {
            // The id is sent as a single string parameter.
            object[] results = this.Invoke("LLProductStatus", new object[] {
                        id});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PublicPayProducePrice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet PublicPayProducePrice(System.Data.DataSet ds) {
            // Sends ds and waits for a DataSet reply.
            object[] results = this.Invoke("PublicPayProducePrice", new object[] {
                        ds});
            // Returns the reply as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PublicRecharge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PublicRecharge(System.Data.DataSet ds) {
            // Blocks until the PublicRecharge reply arrives.
            object[] results = this.Invoke("PublicRecharge", new object[] {
                        ds});
            // Casts the reply to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistBindShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExistBindShop(System.Data.DataSet ds) {
            // Sends the DataSet and returns the server's string answer.
            object[] results = this.Invoke("ExistBindShop", new object[] {
                        ds});
            // Returns slot 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/addBindShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string addBindShop(System.Data.DataSet ds) {
            // The operation name starts with a lowercase letter, matching this method's name as
            // Invoke requires.
            object[] results = this.Invoke("addBindShop", new object[] {
                        ds});
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditBindShop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EditBindShop(System.Data.DataSet ds) {
            // Sends ds to EditBindShop and blocks for the reply.
            object[] results = this.Invoke("EditBindShop", new object[] {
                        ds});
            // Returns the server's string reply.
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
