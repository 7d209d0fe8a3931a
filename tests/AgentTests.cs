/*
 * Drives the job service end to end over the two WCF clients that AgentFixture holds. Jobs are
 * created, edited, authorized, started, stopped, reset and deleted through the client API, then
 * read back through GetJobList and the export API. The fixture is one agent process for the whole
 * class, so jobs made by one test stay for the others. Each test therefore uses its own job names,
 * since AgentFixture.Job needs exactly one match.
 */
using System.ServiceModel;

using Xunit;

using ZenveRa.Common;
using ZenveRa.GUI.ClientAPI;

namespace ZenveRa.GUI.Tests
{
    public class AgentTests : IClassFixture<AgentFixture>
    {
        private readonly AgentFixture agent;

        public AgentTests(AgentFixture agent)
        {
            this.agent = agent;
        }

        [Fact]
        public void JobsMakeTheRoundTripThroughTheClients()
        {
            var client = agent.Client;
            client.CreateJob(new JobConfiguration { Name = "Logins", SourceConfiguration = new GoogleActivitySourceLoginConfiguration { Domain = "example.com" } });
            client.CreateJob(new JobConfiguration { Name = "Cloud", SourceConfiguration = new AmazonSourceConfiguration { AccessKey = "AK" } });
            Job google = agent.Job("Logins"), cloud = agent.Job("Cloud");
            Assert.Equal(SourceType.GoogleActivityLogin, google.SourceType);
            Assert.Equal(JobStatus.Stopped, google.Status);
            // The cast relies on the stored login configuration coming back as a
            // GoogleActivitySourceConfiguration with its Domain kept; otherwise the test fails
            // with an InvalidCastException.
            Assert.Equal("example.com", ((GoogleActivitySourceConfiguration)google.Configuration.SourceConfiguration).Domain);
            Assert.Equal("AK", ((AmazonSourceConfiguration)cloud.Configuration.SourceConfiguration).AccessKey);

            client.EditJob(cloud.Id, new JobConfiguration { Name = "Cloud", Description = "S3", SourceConfiguration = new AmazonSourceConfiguration { AccessKey = "AK2" } });
            Assert.Equal("S3", agent.Job("Cloud").Description);

            Assert.Equal(AuthorizationMethod.None, client.GetSourceAuthorizationMethod(cloud.Id));
            Assert.Equal(AuthorizationMethod.WebAuthorization, client.GetSourceAuthorizationMethod(google.Id));
            // The Google sign-in URL is expected to carry the job's domain as its hd parameter.
            Assert.Contains("hd=example.com", client.GetSourceAuthorizationUrl(google.Id));
            // A job with no authorization is started with null data, while a Google job is given
            // the code of a sign-in.
            client.StartJobWatch(cloud.Id, null);
            client.StartJobWatch(google.Id, new GoogleAuthorizationData { Code = "4/abc" });
            Assert.Equal(JobStatus.Watching, agent.Job("Logins").Status);
            client.StopJobWatch(cloud.Id);
            Assert.Equal(JobStatus.Stopped, agent.Job("Cloud").Status);
            client.ResetJob(google.Id, new GoogleAuthorizationData { Code = "4/def" });

            // Export is read by job name and source type, and each lifecycle call made above is
            // expected to leave text naming its action.
            string cloudLines = agent.Export.ExportData("Cloud", SourceType.Cloud);
            foreach (string action in new[] { "Created", "Edited", "Started watching", "Stopped watching" })
                Assert.Contains(action, cloudLines);
            string googleLines = agent.Export.ExportData("Logins", SourceType.GoogleActivityLogin);
            Assert.Contains("Reset", googleLines);
            Assert.DoesNotContain("Created", googleLines);

            client.DeleteJob(cloud.Id);
            Assert.DoesNotContain(client.GetJobList(), job => job.Id == cloud.Id);
        }

        [Fact]
        public void AGoogleJobIsRefusedWithoutTheCodeOfASignIn()
        {
            agent.Client.CreateJob(new JobConfiguration { Name = "Admin", SourceConfiguration = new GoogleActivitySourceAdminConfiguration() });
            int id = agent.Job("Admin").Id;
            // Refusals reach the test as FaultException from the service, and neither missing nor
            // empty authorization data starts the job.
            Assert.Throws<FaultException>(() => agent.Client.StartJobWatch(id, null));
            Assert.Throws<FaultException>(() => agent.Client.ResetJob(id, new GoogleAuthorizationData()));
            Assert.Equal(JobStatus.Stopped, agent.Job("Admin").Status);
        }

        [Fact]
        public void AnUnknownJobIsRefused()
        {
            // Id 999 and the name Nobody are assumed never to be created by these tests.
            Assert.Throws<FaultException>(() => agent.Client.StopJobWatch(999));
            Assert.Throws<FaultException>(() => agent.Export.ExportData("Nobody", SourceType.Cloud));
        }
    }
}
