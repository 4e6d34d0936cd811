namespace WallpapersSettings.LicensingService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWallpaperUpdaterVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWallpaperUpdaterVersion", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionRequestBody Body;
        
        public GetWallpaperUpdaterVersionRequest() {
        }
        
        public GetWallpaperUpdaterVersionRequest(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetWallpaperUpdaterVersionRequestBody {
        public GetWallpaperUpdaterVersionRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetWallpaperUpdaterVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetWallpaperUpdaterVersionResult;
        
        public GetWallpaperUpdaterVersionResponseBody() {
        }
        
        public GetWallpaperUpdaterVersionResponseBody(string GetWallpaperUpdaterVersionResult) {
            this.GetWallpaperUpdaterVersionResult = GetWallpaperUpdaterVersionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWallpaperUpdaterVersionNewRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWallpaperUpdaterVersionNew", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewRequestBody Body;
        
        public GetWallpaperUpdaterVersionNewRequest() {
        }
        
        public GetWallpaperUpdaterVersionNewRequest(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetWallpaperUpdaterVersionNewRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string culture;
        
        public GetWallpaperUpdaterVersionNewRequestBody() {
        }
        
        public GetWallpaperUpdaterVersionNewRequestBody(string culture) {
            this.culture = culture;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetWallpaperUpdaterVersionNewResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetWallpaperUpdaterVersionNewResult;
        
        public GetWallpaperUpdaterVersionNewResponseBody() {
        }
        
        public GetWallpaperUpdaterVersionNewResponseBody(string GetWallpaperUpdaterVersionNewResult) {
            this.GetWallpaperUpdaterVersionNewResult = GetWallpaperUpdaterVersionNewResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDiscCollectionVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionVersion", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionVersionRequestBody Body;
        
        public GetDiscCollectionVersionRequest() {
        }
        
        public GetDiscCollectionVersionRequest(WallpapersSettings.LicensingService.GetDiscCollectionVersionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetDiscCollectionVersionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] arg;
        
        public GetDiscCollectionVersionRequestBody() {
        }
        
        public GetDiscCollectionVersionRequestBody(byte[] arg) {
            this.arg = arg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetDiscCollectionVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetDiscCollectionVersionResult;
        
        public GetDiscCollectionVersionResponseBody() {
        }
        
        public GetDiscCollectionVersionResponseBody(string GetDiscCollectionVersionResult) {
            this.GetDiscCollectionVersionResult = GetDiscCollectionVersionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetWallpaperUpdaterVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetWallpaperUpdaterVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetWallpaperUpdaterVersionNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetWallpaperUpdaterVersionNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActivateDiscCollectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateDiscCollection", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.ActivateDiscCollectionRequestBody Body;
        
        public ActivateDiscCollectionRequest() {
        }
        
        public ActivateDiscCollectionRequest(WallpapersSettings.LicensingService.ActivateDiscCollectionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class ActivateDiscCollectionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] arg;
        
        public ActivateDiscCollectionRequestBody() {
        }
        
        public ActivateDiscCollectionRequestBody(byte[] arg) {
            this.arg = arg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ActivateDiscCollectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ActivateDiscCollectionResponse", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.ActivateDiscCollectionResponseBody Body;
        
        public ActivateDiscCollectionResponse() {
        }
        
        public ActivateDiscCollectionResponse(WallpapersSettings.LicensingService.ActivateDiscCollectionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class ActivateDiscCollectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] ActivateDiscCollectionResult;
        
        public ActivateDiscCollectionResponseBody() {
        }
        
        public ActivateDiscCollectionResponseBody(byte[] ActivateDiscCollectionResult) {
            this.ActivateDiscCollectionResult = ActivateDiscCollectionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDiscCollectionTrialVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionTrialVersion", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionRequestBody Body;
        
        public GetDiscCollectionTrialVersionRequest() {
        }
        
        public GetDiscCollectionTrialVersionRequest(WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetDiscCollectionTrialVersionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string culture;
        
        public GetDiscCollectionTrialVersionRequestBody() {
        }
        
        public GetDiscCollectionTrialVersionRequestBody(string culture) {
            this.culture = culture;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDiscCollectionTrialVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionTrialVersionResponse", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionResponseBody Body;
        
        public GetDiscCollectionTrialVersionResponse() {
        }
        
        public GetDiscCollectionTrialVersionResponse(WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class GetDiscCollectionTrialVersionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetDiscCollectionTrialVersionResult;
        
        public GetDiscCollectionTrialVersionResponseBody() {
        }
        
        public GetDiscCollectionTrialVersionResponseBody(string GetDiscCollectionTrialVersionResult) {
            this.GetDiscCollectionTrialVersionResult = GetDiscCollectionTrialVersionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadDiscCollectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadDiscCollection", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.DownloadDiscCollectionRequestBody Body;
        
        public DownloadDiscCollectionRequest() {
        }
        
        public DownloadDiscCollectionRequest(WallpapersSettings.LicensingService.DownloadDiscCollectionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class DownloadDiscCollectionRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] arg;
        
        public DownloadDiscCollectionRequestBody() {
        }
        
        public DownloadDiscCollectionRequestBody(byte[] arg) {
            this.arg = arg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadDiscCollectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadDiscCollectionResponse", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.DownloadDiscCollectionResponseBody Body;
        
        public DownloadDiscCollectionResponse() {
        }
        
        public DownloadDiscCollectionResponse(WallpapersSettings.LicensingService.DownloadDiscCollectionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class DownloadDiscCollectionResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadDiscCollectionResult;
        
        public DownloadDiscCollectionResponseBody() {
        }
        
        public DownloadDiscCollectionResponseBody(byte[] DownloadDiscCollectionResult) {
            this.DownloadDiscCollectionResult = DownloadDiscCollectionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadWallpaperUpdaterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadWallpaperUpdater", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.DownloadWallpaperUpdaterRequestBody Body;
        
        public DownloadWallpaperUpdaterRequest() {
        }
        
        public DownloadWallpaperUpdaterRequest(WallpapersSettings.LicensingService.DownloadWallpaperUpdaterRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class DownloadWallpaperUpdaterRequestBody {
        
        public DownloadWallpaperUpdaterRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DownloadWallpaperUpdaterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadWallpaperUpdaterResponse", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.DownloadWallpaperUpdaterResponseBody Body;
        
        public DownloadWallpaperUpdaterResponse() {
        }
        
        public DownloadWallpaperUpdaterResponse(WallpapersSettings.LicensingService.DownloadWallpaperUpdaterResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="https://www.wallpaper-licensing.example/")]
    public class DownloadWallpaperUpdaterResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadWallpaperUpdaterResult;
        
        public DownloadWallpaperUpdaterResponseBody() {
        }
        
        public DownloadWallpaperUpdaterResponseBody(byte[] DownloadWallpaperUpdaterResult) {
            this.DownloadWallpaperUpdaterResult = DownloadWallpaperUpdaterResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetDiscCollectionVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetDiscCollectionVersionResponse", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetDiscCollectionVersionResponseBody Body;
        
        public GetDiscCollectionVersionResponse() {
        }
        
        public GetDiscCollectionVersionResponse(WallpapersSettings.LicensingService.GetDiscCollectionVersionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWallpaperUpdaterVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWallpaperUpdaterVersionResponse", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionResponseBody Body;
        
        public GetWallpaperUpdaterVersionResponse() {
        }
        
        public GetWallpaperUpdaterVersionResponse(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWallpaperUpdaterVersionNewResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWallpaperUpdaterVersionNewResponse", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewResponseBody Body;
        
        public GetWallpaperUpdaterVersionNewResponse() {
        }
        
        public GetWallpaperUpdaterVersionNewResponse(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ActivateDiscCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ActivateDiscCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDiscCollectionVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDiscCollectionVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetDiscCollectionTrialVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDiscCollectionTrialVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DownloadDiscCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DownloadDiscCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DownloadWallpaperUpdaterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DownloadWallpaperUpdaterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
