/*
 * Holds the helpers the UI tests share: reflection access to a form's private designer fields,
 * button clicks, and code run once a form is shown. It also holds AgentFixture, which starts the
 * agent executable on a free loopback port and builds the two WCF clients against it. Main is the
 * entry point used when this assembly is run as a program, as HelpShowsTheAdminGuide does in a
 * child process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;

using Xunit;

using ZenveRa.Agent;
using ZenveRa.GUI.ClientAPI;
using ZenveRa.GUI.ExportAPI;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenveRa.GUI.Tests
{
    static class Ui
    {
        /// <summary>Opens the Help dialog and prints the text it shows.</summary>
        public static void Main()
        {
            using (var help = new Help()) Console.Write(Field<RichTextBox>(help, "helpEdit").Text);
        }

        /// <summary>A control of a form, as its designer code named it.</summary>
        public static T Field<T>(object form, string name)
        {
            // Only private instance fields of the form's runtime type are found. A wrong name
            // makes GetField return null and the call throw a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>Runs <paramref name="act"/> from the message loop once a matching form is shown.</summary>
        public static IDisposable WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread only while a message loop runs, such as
            // the one inside ShowDialog, so act runs on the thread that owns the forms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                // The timer is disposed before act, so that modal loops opened within act cannot
                // let it tick again and run act a second time.
                timer.Dispose();
                act(form);
            };
            timer.Start();
            return timer;
        }
    }

    /// <summary>The stand-in agent, started as its README says, on a free loopback port; with the console's clients.</summary>
    public sealed class AgentFixture : IDisposable
    {
        private readonly Process agent;

        public AgentFixture()
        {
            // Port 0 lets the OS pick a free port, which is released again so that the agent can
            // bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string baseAddress = string.Format("http://localhost:{0}/ZenveRa/", ((IPEndPoint)listener.LocalEndpoint).Port);
            listener.Stop();
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(AgentService).Assembly.CodeBase).LocalPath), "ZenveRa.Agent.exe");
            agent = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + baseAddress) { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the agent writes its first output line, so the clients are not created
            // before then.
            agent.StandardOutput.ReadLine();
            Client = new ClientAPIClient(new BasicHttpBinding(), new EndpointAddress(baseAddress + "ClientAPI"));
            Export = new ExportAPIClient(new BasicHttpBinding(), new EndpointAddress(baseAddress + "ExportAPI"));
        }

        public ClientAPIClient Client { get; private set; }
        public ExportAPIClient Export { get; private set; }

        public Job Job(string name)
        {
            return Client.GetJobList().Single(job => job.Name == name);
        }

        public void Dispose()
        {
            agent.Kill();
            agent.Dispose();
        }
    }
}
