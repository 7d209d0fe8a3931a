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
  
  [System.Runtime.Serialization.DataContractAttribute(Name="JobStatus")]
  public enum JobStatus : int {
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Stopped = 0,
    
    [System.Runtime.Serialization.EnumMemberAttribute()]
    Watching = 1,
  }
  
  [System.Runtime.Serialization.DataContractAttribute(Name="Job")]
  public partial class Job {
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public int Id { get; set; }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Name { get; set; }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Description { get; set; }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public ZenveRa.Common.SourceType SourceType { get; set; }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public ZenveRa.GUI.ClientAPI.JobStatus Status { get; set; }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public ZenveRa.Common.JobConfiguration Configuration { get; set; }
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
  
  public partial class ExportAPIClient : System.ServiceModel.ClientBase<ZenveRa.GUI.ExportAPI.IExportAPI>, ZenveRa.GUI.ExportAPI.IExportAPI {
    
    public ExportAPIClient() {
    }
    
    public ExportAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public string ExportData(string jobName, ZenveRa.Common.SourceType sourceType) {
      return base.Channel.ExportData(jobName, sourceType);
    }
    
    public System.Threading.Tasks.Task<string> ExportDataAsync(string jobName, ZenveRa.Common.SourceType sourceType) {
      return base.Channel.ExportDataAsync(jobName, sourceType);
    }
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
  
  public partial class ClientAPIClient : System.ServiceModel.ClientBase<ZenveRa.GUI.ClientAPI.IClientAPI>, ZenveRa.GUI.ClientAPI.IClientAPI {
    
    public ClientAPIClient() {
    }
    
    public ClientAPIClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public ZenveRa.GUI.ClientAPI.Job[] GetJobList() {
      return base.Channel.GetJobList();
    }
    
    public System.Threading.Tasks.Task<ZenveRa.GUI.ClientAPI.Job[]> GetJobListAsync() {
      return base.Channel.GetJobListAsync();
    }
    
    public ZenveRa.Common.AuthorizationMethod GetSourceAuthorizationMethod(int jobId) {
      return base.Channel.GetSourceAuthorizationMethod(jobId);
    }
    
    public System.Threading.Tasks.Task<ZenveRa.Common.AuthorizationMethod> GetSourceAuthorizationMethodAsync(int jobId) {
      return base.Channel.GetSourceAuthorizationMethodAsync(jobId);
    }
    
    public string GetSourceAuthorizationUrl(int jobId) {
      return base.Channel.GetSourceAuthorizationUrl(jobId);
    }
    
    public System.Threading.Tasks.Task<string> GetSourceAuthorizationUrlAsync(int jobId) {
      return base.Channel.GetSourceAuthorizationUrlAsync(jobId);
    }
    
    public void CreateJob(ZenveRa.Common.JobConfiguration config) {
      base.Channel.CreateJob(config);
    }
    
    public System.Threading.Tasks.Task CreateJobAsync(ZenveRa.Common.JobConfiguration config) {
      return base.Channel.CreateJobAsync(config);
    }
    
    public void StartJobWatch(int jobId, ZenveRa.Common.AuthorizationData srcAuth) {
      base.Channel.StartJobWatch(jobId, srcAuth);
    }
    
    public System.Threading.Tasks.Task StartJobWatchAsync(int jobId, ZenveRa.Common.AuthorizationData srcAuth) {
      return base.Channel.StartJobWatchAsync(jobId, srcAuth);
    }
    
    public void StopJobWatch(int jobId) {
      base.Channel.StopJobWatch(jobId);
    }
    
    public System.Threading.Tasks.Task StopJobWatchAsync(int jobId) {
      return base.Channel.StopJobWatchAsync(jobId);
    }
    
    public void ResetJob(int jobId, ZenveRa.Common.AuthorizationData srcAuth) {
      base.Channel.ResetJob(jobId, srcAuth);
    }
    
    public System.Threading.Tasks.Task ResetJobAsync(int jobId, ZenveRa.Common.AuthorizationData srcAuth) {
      return base.Channel.ResetJobAsync(jobId, srcAuth);
    }
    
    public void DeleteJob(int jobId) {
      base.Channel.DeleteJob(jobId);
    }
    
    public System.Threading.Tasks.Task DeleteJobAsync(int jobId) {
      return base.Channel.DeleteJobAsync(jobId);
    }
    
    public void EditJob(int jobId, ZenveRa.Common.JobConfiguration config) {
      base.Channel.EditJob(jobId, config);
    }
    
    public System.Threading.Tasks.Task EditJobAsync(int jobId, ZenveRa.Common.JobConfiguration config) {
      return base.Channel.EditJobAsync(jobId, config);
    }
  }
}
