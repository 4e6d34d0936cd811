/*
 * Declares the SOAP contract through which a WCF client reaches seven remote operations for
 * activating, versioning and downloading a disc collection and a wallpaper updater. Each operation
 * appears three times: as a blocking method, and as a Begin/End pair that shares its Action URI,
 * so WCF maps all three to one operation on the wire. Arguments and results are message-contract
 * request and response objects, so callers fill a request and read fields off the response instead
 * of passing plain parameters. ConfigurationName links the contract to the endpoint entry of that
 * name in the application configuration, which supplies the address and binding.
 */
namespace WallpapersSettings.LicensingService {
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="https://www.zenvolix-software.com/", ConfigurationName="LicensingService.LicensingServiceSoap")]
    public interface LicensingServiceSoap {
        
        // CODEGEN: Generating message contract since the operation ActivateDiscCollection is neither RPC nor document wrapped.
        [global::System.ServiceModel.OperationContractAttribute(Action="https://www.zenvolix-software.com/ActivateDiscCollection", ReplyAction="*")]
        WallpapersSettings.LicensingService.ActivateDiscCollectionResponse ActivateDiscCollection(WallpapersSettings.LicensingService.ActivateDiscCollectionRequest request);
        
        /// <summary>
        /// AsyncPattern=true makes this the start of an asynchronous call; its Action matches the
        /// blocking method's, so both send the same SOAP message, and callback runs when the reply
        /// arrives, with asyncState handed back through the IAsyncResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.zenvolix-software.com/ActivateDiscCollection", ReplyAction="*")]
        global::System.IAsyncResult BeginActivateDiscCollection(WallpapersSettings.LicensingService.ActivateDiscCollectionRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// It has no attribute because WCF pairs it with the Begin method by name; it must receive
        /// the IAsyncResult from BeginActivateDiscCollection, blocks if the reply has not yet
        /// arrived, and rethrows any fault or communication error from the call.
        /// </summary>
        WallpapersSettings.LicensingService.ActivateDiscCollectionResponse EndActivateDiscCollection(global::System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation GetDiscCollectionVersion is neither RPC nor document wrapped.
        [global::System.ServiceModel.OperationContractAttribute(Action="https://www.zenvolix-software.com/GetDiscCollectionVersion", ReplyAction="*")]
        WallpapersSettings.LicensingService.GetDiscCollectionVersionResponse GetDiscCollectionVersion(WallpapersSettings.LicensingService.GetDiscCollectionVersionRequest request);
        
        /// <summary>
        /// ReplyAction "*", as on every operation here, means the reply is not matched against one
        /// specific action value.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.zenvolix-software.com/GetDiscCollectionVersion", ReplyAction="*")]
        global::System.IAsyncResult BeginGetDiscCollectionVersion(WallpapersSettings.LicensingService.GetDiscCollectionVersionRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// It completes only the call started by BeginGetDiscCollectionVersion and returns that
        /// call's response message.
        /// </summary>
        WallpapersSettings.LicensingService.GetDiscCollectionVersionResponse EndGetDiscCollectionVersion(global::System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation GetDiscCollectionTrialVersion is neither RPC nor document wrapped.
        [global::System.ServiceModel.OperationContractAttribute(Action="https://www.zenvolix-software.com/GetDiscCollectionTrialVersion", ReplyAction="*")]
        WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionResponse GetDiscCollectionTrialVersion(WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionRequest request);
        
        /// <summary>
        /// The Begin form lets a Windows Forms caller keep its UI thread free while the
        /// trial-version query is in flight.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.zenvolix-software.com/GetDiscCollectionTrialVersion", ReplyAction="*")]
        global::System.IAsyncResult BeginGetDiscCollectionTrialVersion(WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// It is called once per Begin call, usually from the callback, to collect the response or
        /// the error.
        /// </summary>
        WallpapersSettings.LicensingService.GetDiscCollectionTrialVersionResponse EndGetDiscCollectionTrialVersion(global::System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation DownloadDiscCollection is neither RPC nor document wrapped.
        [global::System.ServiceModel.OperationContractAttribute(Action="https://www.zenvolix-software.com/DownloadDiscCollection", ReplyAction="*")]
        WallpapersSettings.LicensingService.DownloadDiscCollectionResponse DownloadDiscCollection(WallpapersSettings.LicensingService.DownloadDiscCollectionRequest request);
        
        /// <summary>
        /// The download request goes out through the same Action as the blocking
        /// DownloadDiscCollection, so the service cannot tell which form the client used.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.zenvolix-software.com/DownloadDiscCollection", ReplyAction="*")]
        global::System.IAsyncResult BeginDownloadDiscCollection(WallpapersSettings.LicensingService.DownloadDiscCollectionRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// The response object is available only after this returns; reading results before End
        /// completes is not possible through this contract.
        /// </summary>
        WallpapersSettings.LicensingService.DownloadDiscCollectionResponse EndDownloadDiscCollection(global::System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation GetWallpaperUpdaterVersion is neither RPC nor document wrapped.
        [global::System.ServiceModel.OperationContractAttribute(Action="https://www.zenvolix-software.com/GetWallpaperUpdaterVersion", ReplyAction="*")]
        WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionResponse GetWallpaperUpdaterVersion(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionRequest request);
        
        /// <summary>
        /// It starts the asynchronous updater-version query; callback and asyncState behave as in
        /// the other Begin methods.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.zenvolix-software.com/GetWallpaperUpdaterVersion", ReplyAction="*")]
        global::System.IAsyncResult BeginGetWallpaperUpdaterVersion(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// It finishes the call from BeginGetWallpaperUpdaterVersion and surfaces any failure from
        /// that call here.
        /// </summary>
        WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionResponse EndGetWallpaperUpdaterVersion(global::System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation GetWallpaperUpdaterVersionNew is neither RPC nor document wrapped.
        [global::System.ServiceModel.OperationContractAttribute(Action="https://www.zenvolix-software.com/GetWallpaperUpdaterVersionNew", ReplyAction="*")]
        WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewResponse GetWallpaperUpdaterVersionNew(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewRequest request);
        
        /// <summary>
        /// The New operation has its own Action URI and its own request and response types, so it
        /// is a separate operation from GetWallpaperUpdaterVersion on the wire.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.zenvolix-software.com/GetWallpaperUpdaterVersionNew", ReplyAction="*")]
        global::System.IAsyncResult BeginGetWallpaperUpdaterVersionNew(WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// It must be paired with the IAsyncResult from BeginGetWallpaperUpdaterVersionNew, not
        /// from the older version query.
        /// </summary>
        WallpapersSettings.LicensingService.GetWallpaperUpdaterVersionNewResponse EndGetWallpaperUpdaterVersionNew(global::System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the operation DownloadWallpaperUpdater is neither RPC nor document wrapped.
        [global::System.ServiceModel.OperationContractAttribute(Action="https://www.zenvolix-software.com/DownloadWallpaperUpdater", ReplyAction="*")]
        WallpapersSettings.LicensingService.DownloadWallpaperUpdaterResponse DownloadWallpaperUpdater(WallpapersSettings.LicensingService.DownloadWallpaperUpdaterRequest request);
        
        /// <summary>
        /// It starts the updater download without blocking, completed by
        /// EndDownloadWallpaperUpdater.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://www.zenvolix-software.com/DownloadWallpaperUpdater", ReplyAction="*")]
        global::System.IAsyncResult BeginDownloadWallpaperUpdater(WallpapersSettings.LicensingService.DownloadWallpaperUpdaterRequest request, global::System.AsyncCallback callback, object asyncState);
        
        /// <summary>
        /// It blocks until the download reply is in, then returns it as a
        /// DownloadWallpaperUpdaterResponse.
        /// </summary>
        WallpapersSettings.LicensingService.DownloadWallpaperUpdaterResponse EndDownloadWallpaperUpdater(global::System.IAsyncResult result);
    }
}
