namespace WallpapersSettings.LicensingService {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicensingServiceSoapClient : System.ServiceModel.ClientBase<LicensingServiceSoap>, LicensingServiceSoap {
        
        /// <remarks/>
        public event System.EventHandler<ActivateDiscCollectionCompletedEventArgs> ActivateDiscCollectionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetDiscCollectionVersionCompletedEventArgs> GetDiscCollectionVersionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetDiscCollectionTrialVersionCompletedEventArgs> GetDiscCollectionTrialVersionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DownloadDiscCollectionCompletedEventArgs> DownloadDiscCollectionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetWallpaperUpdaterVersionCompletedEventArgs> GetWallpaperUpdaterVersionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GetWallpaperUpdaterVersionNewCompletedEventArgs> GetWallpaperUpdaterVersionNewCompleted;
        
        /// <remarks/>
        public event System.EventHandler<DownloadWallpaperUpdaterCompletedEventArgs> DownloadWallpaperUpdaterCompleted;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate onBeginActivateDiscCollectionDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate onEndActivateDiscCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onActivateDiscCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate onBeginGetDiscCollectionVersionDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate onEndGetDiscCollectionVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiscCollectionVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate onBeginGetDiscCollectionTrialVersionDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate onEndGetDiscCollectionTrialVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetDiscCollectionTrialVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate onBeginDownloadDiscCollectionDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate onEndDownloadDiscCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadDiscCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate onBeginGetWallpaperUpdaterVersionDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate onEndGetWallpaperUpdaterVersionDelegate;
        
        private System.Threading.SendOrPostCallback onGetWallpaperUpdaterVersionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate onBeginGetWallpaperUpdaterVersionNewDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate onEndGetWallpaperUpdaterVersionNewDelegate;
        
        private System.Threading.SendOrPostCallback onGetWallpaperUpdaterVersionNewCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate onBeginDownloadWallpaperUpdaterDelegate;
        
        private System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate onEndDownloadWallpaperUpdaterDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadWallpaperUpdaterCompletedDelegate;
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateDiscCollectionResponse LicensingServiceSoap.ActivateDiscCollection(ActivateDiscCollectionRequest request) {
            return base.Channel.ActivateDiscCollection(request);
        }
        
        /// <remarks/>
        public byte[] ActivateDiscCollection(byte[] arg) {
            ActivateDiscCollectionRequest inValue = new ActivateDiscCollectionRequest();
            inValue.Body = new ActivateDiscCollectionRequestBody();
            inValue.Body.arg = arg;
            ActivateDiscCollectionResponse retVal = ((LicensingServiceSoap)(this)).ActivateDiscCollection(inValue);
            return retVal.Body.ActivateDiscCollectionResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LicensingServiceSoap.BeginActivateDiscCollection(ActivateDiscCollectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateDiscCollection(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginActivateDiscCollection(byte[] arg, System.AsyncCallback callback, object asyncState) {
            ActivateDiscCollectionRequest inValue = new ActivateDiscCollectionRequest();
            inValue.Body = new ActivateDiscCollectionRequestBody();
            inValue.Body.arg = arg;
            return ((LicensingServiceSoap)(this)).BeginActivateDiscCollection(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateDiscCollectionResponse LicensingServiceSoap.EndActivateDiscCollection(System.IAsyncResult result) {
            return base.Channel.EndActivateDiscCollection(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndActivateDiscCollection(System.IAsyncResult result) {
            ActivateDiscCollectionResponse retVal = ((LicensingServiceSoap)(this)).EndActivateDiscCollection(result);
            return retVal.Body.ActivateDiscCollectionResult;
        }
        
        private System.IAsyncResult OnBeginActivateDiscCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] arg = ((byte[])(inValues[0]));
            return this.BeginActivateDiscCollection(arg, callback, asyncState);
        }
        
        private object[] OnEndActivateDiscCollection(System.IAsyncResult result) {
            byte[] retVal = this.EndActivateDiscCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateDiscCollectionCompleted(object state) {
            if ((this.ActivateDiscCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ActivateDiscCollectionCompleted(this, new ActivateDiscCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ActivateDiscCollectionAsync(byte[] arg) {
            this.ActivateDiscCollectionAsync(arg, null);
        }
        
        /// <remarks/>
        public void ActivateDiscCollectionAsync(byte[] arg, object userState) {
            if ((this.onBeginActivateDiscCollectionDelegate == null)) {
                this.onBeginActivateDiscCollectionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate(this.OnBeginActivateDiscCollection);
            }
            if ((this.onEndActivateDiscCollectionDelegate == null)) {
                this.onEndActivateDiscCollectionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate(this.OnEndActivateDiscCollection);
            }
            if ((this.onActivateDiscCollectionCompletedDelegate == null)) {
                this.onActivateDiscCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateDiscCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginActivateDiscCollectionDelegate, new object[] {
                        arg}, this.onEndActivateDiscCollectionDelegate, this.onActivateDiscCollectionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiscCollectionVersionResponse LicensingServiceSoap.GetDiscCollectionVersion(GetDiscCollectionVersionRequest request) {
            return base.Channel.GetDiscCollectionVersion(request);
        }
        
        /// <remarks/>
        public string GetDiscCollectionVersion(byte[] arg) {
            GetDiscCollectionVersionRequest inValue = new GetDiscCollectionVersionRequest();
            inValue.Body = new GetDiscCollectionVersionRequestBody();
            inValue.Body.arg = arg;
            GetDiscCollectionVersionResponse retVal = ((LicensingServiceSoap)(this)).GetDiscCollectionVersion(inValue);
            return retVal.Body.GetDiscCollectionVersionResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LicensingServiceSoap.BeginGetDiscCollectionVersion(GetDiscCollectionVersionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiscCollectionVersion(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDiscCollectionVersion(byte[] arg, System.AsyncCallback callback, object asyncState) {
            GetDiscCollectionVersionRequest inValue = new GetDiscCollectionVersionRequest();
            inValue.Body = new GetDiscCollectionVersionRequestBody();
            inValue.Body.arg = arg;
            return ((LicensingServiceSoap)(this)).BeginGetDiscCollectionVersion(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiscCollectionVersionResponse LicensingServiceSoap.EndGetDiscCollectionVersion(System.IAsyncResult result) {
            return base.Channel.EndGetDiscCollectionVersion(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDiscCollectionVersion(System.IAsyncResult result) {
            GetDiscCollectionVersionResponse retVal = ((LicensingServiceSoap)(this)).EndGetDiscCollectionVersion(result);
            return retVal.Body.GetDiscCollectionVersionResult;
        }
        
        private System.IAsyncResult OnBeginGetDiscCollectionVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] arg = ((byte[])(inValues[0]));
            return this.BeginGetDiscCollectionVersion(arg, callback, asyncState);
        }
        
        private object[] OnEndGetDiscCollectionVersion(System.IAsyncResult result) {
            string retVal = this.EndGetDiscCollectionVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDiscCollectionVersionCompleted(object state) {
            if ((this.GetDiscCollectionVersionCompleted != null)) {
                System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDiscCollectionVersionCompleted(this, new GetDiscCollectionVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDiscCollectionVersionAsync(byte[] arg) {
            this.GetDiscCollectionVersionAsync(arg, null);
        }
        
        /// <remarks/>
        public void GetDiscCollectionVersionAsync(byte[] arg, object userState) {
            if ((this.onBeginGetDiscCollectionVersionDelegate == null)) {
                this.onBeginGetDiscCollectionVersionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate(this.OnBeginGetDiscCollectionVersion);
            }
            if ((this.onEndGetDiscCollectionVersionDelegate == null)) {
                this.onEndGetDiscCollectionVersionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate(this.OnEndGetDiscCollectionVersion);
            }
            if ((this.onGetDiscCollectionVersionCompletedDelegate == null)) {
                this.onGetDiscCollectionVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDiscCollectionVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetDiscCollectionVersionDelegate, new object[] {
                        arg}, this.onEndGetDiscCollectionVersionDelegate, this.onGetDiscCollectionVersionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiscCollectionTrialVersionResponse LicensingServiceSoap.GetDiscCollectionTrialVersion(GetDiscCollectionTrialVersionRequest request) {
            return base.Channel.GetDiscCollectionTrialVersion(request);
        }
        
        /// <remarks/>
        public string GetDiscCollectionTrialVersion(string culture) {
            GetDiscCollectionTrialVersionRequest inValue = new GetDiscCollectionTrialVersionRequest();
            inValue.Body = new GetDiscCollectionTrialVersionRequestBody();
            inValue.Body.culture = culture;
            GetDiscCollectionTrialVersionResponse retVal = ((LicensingServiceSoap)(this)).GetDiscCollectionTrialVersion(inValue);
            return retVal.Body.GetDiscCollectionTrialVersionResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LicensingServiceSoap.BeginGetDiscCollectionTrialVersion(GetDiscCollectionTrialVersionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDiscCollectionTrialVersion(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDiscCollectionTrialVersion(string culture, System.AsyncCallback callback, object asyncState) {
            GetDiscCollectionTrialVersionRequest inValue = new GetDiscCollectionTrialVersionRequest();
            inValue.Body = new GetDiscCollectionTrialVersionRequestBody();
            inValue.Body.culture = culture;
            return ((LicensingServiceSoap)(this)).BeginGetDiscCollectionTrialVersion(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiscCollectionTrialVersionResponse LicensingServiceSoap.EndGetDiscCollectionTrialVersion(System.IAsyncResult result) {
            return base.Channel.EndGetDiscCollectionTrialVersion(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDiscCollectionTrialVersion(System.IAsyncResult result) {
            GetDiscCollectionTrialVersionResponse retVal = ((LicensingServiceSoap)(this)).EndGetDiscCollectionTrialVersion(result);
            return retVal.Body.GetDiscCollectionTrialVersionResult;
        }
        
        private System.IAsyncResult OnBeginGetDiscCollectionTrialVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            return this.BeginGetDiscCollectionTrialVersion(culture, callback, asyncState);
        }
        
        private object[] OnEndGetDiscCollectionTrialVersion(System.IAsyncResult result) {
            string retVal = this.EndGetDiscCollectionTrialVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDiscCollectionTrialVersionCompleted(object state) {
            if ((this.GetDiscCollectionTrialVersionCompleted != null)) {
                System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDiscCollectionTrialVersionCompleted(this, new GetDiscCollectionTrialVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDiscCollectionTrialVersionAsync(string culture) {
            this.GetDiscCollectionTrialVersionAsync(culture, null);
        }
        
        /// <remarks/>
        public void GetDiscCollectionTrialVersionAsync(string culture, object userState) {
            if ((this.onBeginGetDiscCollectionTrialVersionDelegate == null)) {
                this.onBeginGetDiscCollectionTrialVersionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate(this.OnBeginGetDiscCollectionTrialVersion);
            }
            if ((this.onEndGetDiscCollectionTrialVersionDelegate == null)) {
                this.onEndGetDiscCollectionTrialVersionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate(this.OnEndGetDiscCollectionTrialVersion);
            }
            if ((this.onGetDiscCollectionTrialVersionCompletedDelegate == null)) {
                this.onGetDiscCollectionTrialVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDiscCollectionTrialVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetDiscCollectionTrialVersionDelegate, new object[] {
                        culture}, this.onEndGetDiscCollectionTrialVersionDelegate, this.onGetDiscCollectionTrialVersionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadDiscCollectionResponse LicensingServiceSoap.DownloadDiscCollection(DownloadDiscCollectionRequest request) {
            return base.Channel.DownloadDiscCollection(request);
        }
        
        /// <remarks/>
        public byte[] DownloadDiscCollection(byte[] arg) {
            DownloadDiscCollectionRequest inValue = new DownloadDiscCollectionRequest();
            inValue.Body = new DownloadDiscCollectionRequestBody();
            inValue.Body.arg = arg;
            DownloadDiscCollectionResponse retVal = ((LicensingServiceSoap)(this)).DownloadDiscCollection(inValue);
            return retVal.Body.DownloadDiscCollectionResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LicensingServiceSoap.BeginDownloadDiscCollection(DownloadDiscCollectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadDiscCollection(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadDiscCollection(byte[] arg, System.AsyncCallback callback, object asyncState) {
            DownloadDiscCollectionRequest inValue = new DownloadDiscCollectionRequest();
            inValue.Body = new DownloadDiscCollectionRequestBody();
            inValue.Body.arg = arg;
            return ((LicensingServiceSoap)(this)).BeginDownloadDiscCollection(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadDiscCollectionResponse LicensingServiceSoap.EndDownloadDiscCollection(System.IAsyncResult result) {
            return base.Channel.EndDownloadDiscCollection(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDownloadDiscCollection(System.IAsyncResult result) {
            DownloadDiscCollectionResponse retVal = ((LicensingServiceSoap)(this)).EndDownloadDiscCollection(result);
            return retVal.Body.DownloadDiscCollectionResult;
        }
        
        private System.IAsyncResult OnBeginDownloadDiscCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] arg = ((byte[])(inValues[0]));
            return this.BeginDownloadDiscCollection(arg, callback, asyncState);
        }
        
        private object[] OnEndDownloadDiscCollection(System.IAsyncResult result) {
            byte[] retVal = this.EndDownloadDiscCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadDiscCollectionCompleted(object state) {
            if ((this.DownloadDiscCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadDiscCollectionCompleted(this, new DownloadDiscCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DownloadDiscCollectionAsync(byte[] arg) {
            this.DownloadDiscCollectionAsync(arg, null);
        }
        
        /// <remarks/>
        public void DownloadDiscCollectionAsync(byte[] arg, object userState) {
            if ((this.onBeginDownloadDiscCollectionDelegate == null)) {
                this.onBeginDownloadDiscCollectionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate(this.OnBeginDownloadDiscCollection);
            }
            if ((this.onEndDownloadDiscCollectionDelegate == null)) {
                this.onEndDownloadDiscCollectionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate(this.OnEndDownloadDiscCollection);
            }
            if ((this.onDownloadDiscCollectionCompletedDelegate == null)) {
                this.onDownloadDiscCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadDiscCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadDiscCollectionDelegate, new object[] {
                        arg}, this.onEndDownloadDiscCollectionDelegate, this.onDownloadDiscCollectionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWallpaperUpdaterVersionResponse LicensingServiceSoap.GetWallpaperUpdaterVersion(GetWallpaperUpdaterVersionRequest request) {
            return base.Channel.GetWallpaperUpdaterVersion(request);
        }
        
        /// <remarks/>
        public string GetWallpaperUpdaterVersion() {
            GetWallpaperUpdaterVersionRequest inValue = new GetWallpaperUpdaterVersionRequest();
            inValue.Body = new GetWallpaperUpdaterVersionRequestBody();
            GetWallpaperUpdaterVersionResponse retVal = ((LicensingServiceSoap)(this)).GetWallpaperUpdaterVersion(inValue);
            return retVal.Body.GetWallpaperUpdaterVersionResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LicensingServiceSoap.BeginGetWallpaperUpdaterVersion(GetWallpaperUpdaterVersionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWallpaperUpdaterVersion(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWallpaperUpdaterVersion(System.AsyncCallback callback, object asyncState) {
            GetWallpaperUpdaterVersionRequest inValue = new GetWallpaperUpdaterVersionRequest();
            inValue.Body = new GetWallpaperUpdaterVersionRequestBody();
            return ((LicensingServiceSoap)(this)).BeginGetWallpaperUpdaterVersion(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWallpaperUpdaterVersionResponse LicensingServiceSoap.EndGetWallpaperUpdaterVersion(System.IAsyncResult result) {
            return base.Channel.EndGetWallpaperUpdaterVersion(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetWallpaperUpdaterVersion(System.IAsyncResult result) {
            GetWallpaperUpdaterVersionResponse retVal = ((LicensingServiceSoap)(this)).EndGetWallpaperUpdaterVersion(result);
            return retVal.Body.GetWallpaperUpdaterVersionResult;
        }
        
        private System.IAsyncResult OnBeginGetWallpaperUpdaterVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetWallpaperUpdaterVersion(callback, asyncState);
        }
        
        private object[] OnEndGetWallpaperUpdaterVersion(System.IAsyncResult result) {
            string retVal = this.EndGetWallpaperUpdaterVersion(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWallpaperUpdaterVersionCompleted(object state) {
            if ((this.GetWallpaperUpdaterVersionCompleted != null)) {
                System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWallpaperUpdaterVersionCompleted(this, new GetWallpaperUpdaterVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWallpaperUpdaterVersionAsync() {
            this.GetWallpaperUpdaterVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetWallpaperUpdaterVersionAsync(object userState) {
            if ((this.onBeginGetWallpaperUpdaterVersionDelegate == null)) {
                this.onBeginGetWallpaperUpdaterVersionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate(this.OnBeginGetWallpaperUpdaterVersion);
            }
            if ((this.onEndGetWallpaperUpdaterVersionDelegate == null)) {
                this.onEndGetWallpaperUpdaterVersionDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate(this.OnEndGetWallpaperUpdaterVersion);
            }
            if ((this.onGetWallpaperUpdaterVersionCompletedDelegate == null)) {
                this.onGetWallpaperUpdaterVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWallpaperUpdaterVersionCompleted);
            }
            base.InvokeAsync(this.onBeginGetWallpaperUpdaterVersionDelegate, null, this.onEndGetWallpaperUpdaterVersionDelegate, this.onGetWallpaperUpdaterVersionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWallpaperUpdaterVersionNewResponse LicensingServiceSoap.GetWallpaperUpdaterVersionNew(GetWallpaperUpdaterVersionNewRequest request) {
            return base.Channel.GetWallpaperUpdaterVersionNew(request);
        }
        
        /// <remarks/>
        public string GetWallpaperUpdaterVersionNew(string culture) {
            GetWallpaperUpdaterVersionNewRequest inValue = new GetWallpaperUpdaterVersionNewRequest();
            inValue.Body = new GetWallpaperUpdaterVersionNewRequestBody();
            inValue.Body.culture = culture;
            GetWallpaperUpdaterVersionNewResponse retVal = ((LicensingServiceSoap)(this)).GetWallpaperUpdaterVersionNew(inValue);
            return retVal.Body.GetWallpaperUpdaterVersionNewResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LicensingServiceSoap.BeginGetWallpaperUpdaterVersionNew(GetWallpaperUpdaterVersionNewRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWallpaperUpdaterVersionNew(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetWallpaperUpdaterVersionNew(string culture, System.AsyncCallback callback, object asyncState) {
            GetWallpaperUpdaterVersionNewRequest inValue = new GetWallpaperUpdaterVersionNewRequest();
            inValue.Body = new GetWallpaperUpdaterVersionNewRequestBody();
            inValue.Body.culture = culture;
            return ((LicensingServiceSoap)(this)).BeginGetWallpaperUpdaterVersionNew(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWallpaperUpdaterVersionNewResponse LicensingServiceSoap.EndGetWallpaperUpdaterVersionNew(System.IAsyncResult result) {
            return base.Channel.EndGetWallpaperUpdaterVersionNew(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetWallpaperUpdaterVersionNew(System.IAsyncResult result) {
            GetWallpaperUpdaterVersionNewResponse retVal = ((LicensingServiceSoap)(this)).EndGetWallpaperUpdaterVersionNew(result);
            return retVal.Body.GetWallpaperUpdaterVersionNewResult;
        }
        
        private System.IAsyncResult OnBeginGetWallpaperUpdaterVersionNew(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            return this.BeginGetWallpaperUpdaterVersionNew(culture, callback, asyncState);
        }
        
        private object[] OnEndGetWallpaperUpdaterVersionNew(System.IAsyncResult result) {
            string retVal = this.EndGetWallpaperUpdaterVersionNew(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWallpaperUpdaterVersionNewCompleted(object state) {
            if ((this.GetWallpaperUpdaterVersionNewCompleted != null)) {
                System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWallpaperUpdaterVersionNewCompleted(this, new GetWallpaperUpdaterVersionNewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetWallpaperUpdaterVersionNewAsync(string culture) {
            this.GetWallpaperUpdaterVersionNewAsync(culture, null);
        }
        
        /// <remarks/>
        public void GetWallpaperUpdaterVersionNewAsync(string culture, object userState) {
            if ((this.onBeginGetWallpaperUpdaterVersionNewDelegate == null)) {
                this.onBeginGetWallpaperUpdaterVersionNewDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate(this.OnBeginGetWallpaperUpdaterVersionNew);
            }
            if ((this.onEndGetWallpaperUpdaterVersionNewDelegate == null)) {
                this.onEndGetWallpaperUpdaterVersionNewDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate(this.OnEndGetWallpaperUpdaterVersionNew);
            }
            if ((this.onGetWallpaperUpdaterVersionNewCompletedDelegate == null)) {
                this.onGetWallpaperUpdaterVersionNewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWallpaperUpdaterVersionNewCompleted);
            }
            base.InvokeAsync(this.onBeginGetWallpaperUpdaterVersionNewDelegate, new object[] {
                        culture}, this.onEndGetWallpaperUpdaterVersionNewDelegate, this.onGetWallpaperUpdaterVersionNewCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadWallpaperUpdaterResponse LicensingServiceSoap.DownloadWallpaperUpdater(DownloadWallpaperUpdaterRequest request) {
            return base.Channel.DownloadWallpaperUpdater(request);
        }
        
        /// <remarks/>
        public byte[] DownloadWallpaperUpdater() {
            DownloadWallpaperUpdaterRequest inValue = new DownloadWallpaperUpdaterRequest();
            inValue.Body = new DownloadWallpaperUpdaterRequestBody();
            DownloadWallpaperUpdaterResponse retVal = ((LicensingServiceSoap)(this)).DownloadWallpaperUpdater(inValue);
            return retVal.Body.DownloadWallpaperUpdaterResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LicensingServiceSoap.BeginDownloadWallpaperUpdater(DownloadWallpaperUpdaterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadWallpaperUpdater(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadWallpaperUpdater(System.AsyncCallback callback, object asyncState) {
            DownloadWallpaperUpdaterRequest inValue = new DownloadWallpaperUpdaterRequest();
            inValue.Body = new DownloadWallpaperUpdaterRequestBody();
            return ((LicensingServiceSoap)(this)).BeginDownloadWallpaperUpdater(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadWallpaperUpdaterResponse LicensingServiceSoap.EndDownloadWallpaperUpdater(System.IAsyncResult result) {
            return base.Channel.EndDownloadWallpaperUpdater(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndDownloadWallpaperUpdater(System.IAsyncResult result) {
            DownloadWallpaperUpdaterResponse retVal = ((LicensingServiceSoap)(this)).EndDownloadWallpaperUpdater(result);
            return retVal.Body.DownloadWallpaperUpdaterResult;
        }
        
        private System.IAsyncResult OnBeginDownloadWallpaperUpdater(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginDownloadWallpaperUpdater(callback, asyncState);
        }
        
        private object[] OnEndDownloadWallpaperUpdater(System.IAsyncResult result) {
            byte[] retVal = this.EndDownloadWallpaperUpdater(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadWallpaperUpdaterCompleted(object state) {
            if ((this.DownloadWallpaperUpdaterCompleted != null)) {
                System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LicensingServiceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadWallpaperUpdaterCompleted(this, new DownloadWallpaperUpdaterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DownloadWallpaperUpdaterAsync() {
            this.DownloadWallpaperUpdaterAsync(null);
        }
        
        /// <remarks/>
        public void DownloadWallpaperUpdaterAsync(object userState) {
            if ((this.onBeginDownloadWallpaperUpdaterDelegate == null)) {
                this.onBeginDownloadWallpaperUpdaterDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.BeginOperationDelegate(this.OnBeginDownloadWallpaperUpdater);
            }
            if ((this.onEndDownloadWallpaperUpdaterDelegate == null)) {
                this.onEndDownloadWallpaperUpdaterDelegate = new System.ServiceModel.ClientBase<LicensingServiceSoap>.EndOperationDelegate(this.OnEndDownloadWallpaperUpdater);
            }
            if ((this.onDownloadWallpaperUpdaterCompletedDelegate == null)) {
                this.onDownloadWallpaperUpdaterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadWallpaperUpdaterCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadWallpaperUpdaterDelegate, null, this.onEndDownloadWallpaperUpdaterDelegate, this.onDownloadWallpaperUpdaterCompletedDelegate, userState);
        }
    }
}
