// Stand-in for the ZenveRa Agent service, a server that cannot be had here. It answers the console's two contracts
// over BasicHttpBinding and keeps its jobs in memory: it records what is done to each job, but watches no real
// source, and the Google sign-in page behind its authorization address is not rebuilt.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;

using ZenveRa.Common;
using ZenveRa.GUI.ClientAPI;
using ZenveRa.GUI.ExportAPI;

namespace ZenveRa.Agent
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AgentService : IClientAPI, IExportAPI
    {
        private readonly List<Job> jobs = new List<Job>();
        private readonly Dictionary<int, List<string>> records = new Dictionary<int, List<string>>();
        private int lastId;

        /// <summary>Opens a new agent with ClientAPI and ExportAPI below <paramref name="baseAddress"/>.</summary>
        public static ServiceHost Host(string baseAddress)
        {
            var host = new ServiceHost(new AgentService(), new Uri(baseAddress));
            host.AddServiceEndpoint(typeof(IClientAPI), new BasicHttpBinding(), "ClientAPI");
            host.AddServiceEndpoint(typeof(IExportAPI), new BasicHttpBinding(), "ExportAPI");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["baseAddress"];
            using (Host(baseAddress))
            {
                Console.WriteLine("The agent stand-in answers at {0} until it is stopped.", baseAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public Job[] GetJobList()
        {
            return jobs.ToArray();
        }

        public AuthorizationMethod GetSourceAuthorizationMethod(int jobId)
        {
            return GoogleSource(Find(jobId)) != null ? AuthorizationMethod.WebAuthorization : AuthorizationMethod.None;
        }

        public string GetSourceAuthorizationUrl(int jobId)
        {
            var source = GoogleSource(Find(jobId));
            if (source == null) throw new FaultException(string.Format("Job {0} needs no authorization.", jobId));
            return "https://accounts.google.com/o/oauth2/auth?response_type=code&redirect_uri=urn:ietf:wg:oauth:2.0:oob"
                + "&scope=" + Uri.EscapeDataString("https://www.googleapis.com/auth/admin.reports.audit.readonly")
                + "&hd=" + Uri.EscapeDataString(source.Domain ?? string.Empty) + "&state=" + jobId;
        }

        public void CreateJob(JobConfiguration config)
        {
            var job = new Job { Id = ++lastId, Status = JobStatus.Stopped };
            Configure(job, config);
            jobs.Add(job);
            records[job.Id] = new List<string>();
            Record(job, "Created");
        }

        public void EditJob(int jobId, JobConfiguration config)
        {
            Job job = Find(jobId);
            Configure(job, config);
            Record(job, "Edited");
        }

        public void DeleteJob(int jobId)
        {
            jobs.Remove(Find(jobId));
            records.Remove(jobId);
        }

        public void StartJobWatch(int jobId, AuthorizationData srcAuth)
        {
            Job job = Authorized(jobId, srcAuth);
            job.Status = JobStatus.Watching;
            Record(job, "Started watching");
        }

        public void StopJobWatch(int jobId)
        {
            Job job = Find(jobId);
            job.Status = JobStatus.Stopped;
            Record(job, "Stopped watching");
        }

        public void ResetJob(int jobId, AuthorizationData srcAuth)
        {
            Job job = Authorized(jobId, srcAuth);
            records[jobId].Clear();
            Record(job, "Reset");
        }

        public string ExportData(string jobName, SourceType sourceType)
        {
            Job job = jobs.FirstOrDefault(j => j.Name == jobName && j.SourceType == sourceType);
            if (job == null) throw new FaultException(string.Format("No job {0} watches {1}.", jobName, sourceType));
            return string.Join(Environment.NewLine, records[job.Id]);
        }

        private Job Find(int jobId)
        {
            Job job = jobs.FirstOrDefault(j => j.Id == jobId);
            if (job == null) throw new FaultException(string.Format("There is no job {0}.", jobId));
            return job;
        }

        private static void Configure(Job job, JobConfiguration config)
        {
            if (config == null || config.SourceConfiguration == null)
                throw new FaultException("A job needs a source.");
            job.Name = config.Name;
            job.Description = config.Description;
            job.SourceType = config.SourceConfiguration.SourceType;
            job.Configuration = config;
        }

        private static GoogleActivitySourceConfiguration GoogleSource(Job job)
        {
            return job.Configuration.SourceConfiguration as GoogleActivitySourceConfiguration;
        }

        /// <summary>The job, once a Google job has brought the code of a sign-in.</summary>
        private Job Authorized(int jobId, AuthorizationData srcAuth)
        {
            Job job = Find(jobId);
            var google = srcAuth as GoogleAuthorizationData;
            if (GoogleSource(job) != null && (google == null || string.IsNullOrEmpty(google.Code)))
                throw new FaultException(string.Format("Job {0} needs the code of a Google sign-in.", jobId));
            return job;
        }

        private void Record(Job job, string action)
        {
            records[job.Id].Add(string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, action));
        }

        private static Task Done(Action action)
        {
            action();
            return Task.FromResult(0);
        }

        public Task<Job[]> GetJobListAsync() { return Task.FromResult(GetJobList()); }
        public Task<AuthorizationMethod> GetSourceAuthorizationMethodAsync(int jobId) { return Task.FromResult(GetSourceAuthorizationMethod(jobId)); }
        public Task<string> GetSourceAuthorizationUrlAsync(int jobId) { return Task.FromResult(GetSourceAuthorizationUrl(jobId)); }
        public Task CreateJobAsync(JobConfiguration config) { return Done(() => CreateJob(config)); }
        public Task EditJobAsync(int jobId, JobConfiguration config) { return Done(() => EditJob(jobId, config)); }
        public Task DeleteJobAsync(int jobId) { return Done(() => DeleteJob(jobId)); }
        public Task StartJobWatchAsync(int jobId, AuthorizationData srcAuth) { return Done(() => StartJobWatch(jobId, srcAuth)); }
        public Task StopJobWatchAsync(int jobId) { return Done(() => StopJobWatch(jobId)); }
        public Task ResetJobAsync(int jobId, AuthorizationData srcAuth) { return Done(() => ResetJob(jobId, srcAuth)); }
        public Task<string> ExportDataAsync(string jobName, SourceType sourceType) { return Task.FromResult(ExportData(jobName, sourceType)); }
    }
}
