namespace ZenveRa.GUI.ClientAPI {
  using System.Runtime.Serialization;
  using System;
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
  [System.Runtime.Serialization.DataContractAttribute(Name="LogEntryType", Namespace="http://schemas.datacontract.org/2004/07/ZenveRa.Logging")]
  public enum LogEntryType : int {
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Error = 0,
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Warning = 1,
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Info = 2,
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Debug = 3,
  }
}

namespace ZenveRa.GUI.ExportAPI {
  using System.Runtime.Serialization;
  using System;
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ExportAPI.IExportAPI")]
  public interface IExportAPI {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExportAPI/ExportData", ReplyAction="http://tempuri.org/IExportAPI/ExportDataResponse")]
    string ExportData(string jobName, ZenveRa.Common.SourceType sourceType);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IExportAPI/ExportData", ReplyAction="http://tempuri.org/IExportAPI/ExportDataResponse")]
    System.Threading.Tasks.Task<string> ExportDataAsync(string jobName, ZenveRa.Common.SourceType sourceType);
  }
}

namespace ZenveRa.GUI.ClientAPI {
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ClientAPI.IClientAPI")]
  public interface IClientAPI {
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/GetJobList", ReplyAction="http://tempuri.org/IClientAPI/GetJobListResponse")]
    ZenveRa.GUI.ClientAPI.Job[] GetJobList();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/GetJobList", ReplyAction="http://tempuri.org/IClientAPI/GetJobListResponse")]
    System.Threading.Tasks.Task<ZenveRa.GUI.ClientAPI.Job[]> GetJobListAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/GetSourceAuthorizationMethod", ReplyAction="http://tempuri.org/IClientAPI/GetSourceAuthorizationMethodResponse")]
    ZenveRa.Common.AuthorizationMethod GetSourceAuthorizationMethod(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/GetSourceAuthorizationMethod", ReplyAction="http://tempuri.org/IClientAPI/GetSourceAuthorizationMethodResponse")]
    System.Threading.Tasks.Task<ZenveRa.Common.AuthorizationMethod> GetSourceAuthorizationMethodAsync(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/GetSourceAuthorizationUrl", ReplyAction="http://tempuri.org/IClientAPI/GetSourceAuthorizationUrlResponse")]
    string GetSourceAuthorizationUrl(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/GetSourceAuthorizationUrl", ReplyAction="http://tempuri.org/IClientAPI/GetSourceAuthorizationUrlResponse")]
    System.Threading.Tasks.Task<string> GetSourceAuthorizationUrlAsync(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/CreateJob", ReplyAction="http://tempuri.org/IClientAPI/CreateJobResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceAdminConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.AmazonSourceConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleAuthorizationData))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceLoginConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceDocsConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceConfiguration))]
    void CreateJob(ZenveRa.Common.JobConfiguration config);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/CreateJob", ReplyAction="http://tempuri.org/IClientAPI/CreateJobResponse")]
    System.Threading.Tasks.Task CreateJobAsync(ZenveRa.Common.JobConfiguration config);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/StartJobWatch", ReplyAction="http://tempuri.org/IClientAPI/StartJobWatchResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleAuthorizationData))]
    void StartJobWatch(int jobId, ZenveRa.Common.AuthorizationData srcAuth);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/StartJobWatch", ReplyAction="http://tempuri.org/IClientAPI/StartJobWatchResponse")]
    System.Threading.Tasks.Task StartJobWatchAsync(int jobId, ZenveRa.Common.AuthorizationData srcAuth);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/StopJobWatch", ReplyAction="http://tempuri.org/IClientAPI/StopJobWatchResponse")]
    void StopJobWatch(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/StopJobWatch", ReplyAction="http://tempuri.org/IClientAPI/StopJobWatchResponse")]
    System.Threading.Tasks.Task StopJobWatchAsync(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/ResetJob", ReplyAction="http://tempuri.org/IClientAPI/ResetJobResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleAuthorizationData))]
    void ResetJob(int jobId, ZenveRa.Common.AuthorizationData srcAuth);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/ResetJob", ReplyAction="http://tempuri.org/IClientAPI/ResetJobResponse")]
    System.Threading.Tasks.Task ResetJobAsync(int jobId, ZenveRa.Common.AuthorizationData srcAuth);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/DeleteJob", ReplyAction="http://tempuri.org/IClientAPI/DeleteJobResponse")]
    void DeleteJob(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/DeleteJob", ReplyAction="http://tempuri.org/IClientAPI/DeleteJobResponse")]
    System.Threading.Tasks.Task DeleteJobAsync(int jobId);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/EditJob", ReplyAction="http://tempuri.org/IClientAPI/EditJobResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceLoginConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceAdminConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleActivitySourceDocsConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.AmazonSourceConfiguration))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ZenveRa.Common.GoogleAuthorizationData))]
    void EditJob(int jobId, ZenveRa.Common.JobConfiguration config);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClientAPI/EditJob", ReplyAction="http://tempuri.org/IClientAPI/EditJobResponse")]
    System.Threading.Tasks.Task EditJobAsync(int jobId, ZenveRa.Common.JobConfiguration config);
  }
}
