namespace WallpapersSettings.LicensingService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0"), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWallpaperUpdaterVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWallpaperUpdaterVersion", Namespace="https://www.wallpaper-licensing.example/", Order=0)]
        public WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionRequestBody Body;
        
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
}
