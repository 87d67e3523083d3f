/*
 * Checks the design assembly's usage reports against a local HTTP listener that this class starts
 * on a free loopback port. The address is published through the report environment variable, and
 * each received JSON body is reduced to an "Assembly: Action" line. Because the sender waits for
 * the response and the listener records the report before closing it, each report is in the list
 * by the time the call that sent it returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading.Tasks;

using Infragistics.Controls.Timelines;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Xunit;

namespace Timelines.Design.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so the setting is
    /// cleared and the listener closed between tests.
    /// </summary>
    public class UsageReportTests : IDisposable
    {
        private const string Setting = "TIMELINE_USAGE_REPORT_URL";
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<string> _reports = new List<string>();

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Setting, null);
            if (_listener.IsListening)
                _listener.Close();
        }

        /// <summary>
        /// Binding to port 0 lets the system pick an unused port, which is read back and then
        /// released for the caller.
        /// </summary>
        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private void Listen()
        {
            string address = $"http://127.0.0.1:{FreePort()}/";
            _listener.Prefixes.Add(address);
            _listener.Start();
            Task.Run(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context = _listener.GetContext();
                    // The body is the JSON of RequestData, whose Assembly and Action property
                    // names are kept as declared.
                    using (JsonDocument report = JsonDocument.Parse(context.Request.InputStream))
                        lock (_reports)
                            _reports.Add(report.RootElement.GetProperty("Assembly").GetString() + ": " + report.RootElement.GetProperty("Action").GetString());
                    context.Response.Close();
                }
            });
            // The setting is published only after the listener has started, so the first report
            // finds it running.
            Environment.SetEnvironmentVariable(Setting, address);
        }

        private string[] Reports()
        {
            // The background loop adds under the same lock, so the copy is never taken mid-add.
            lock (_reports)
                return _reports.ToArray();
        }

        [Fact]
        public void ReadingTheTableTheCategoryAndCreatingTheControlEachReport()
        {
            Listen();

            AttributeTable table = Designer.ReadTable();
            // Reading the table alone sends exactly one report.
            Assert.Equal(new[] { "Timelines: Read attributes" }, Reports());

            CategoryAttribute category = table.GetCustomAttributes(typeof(XamTimeline), "Title").OfType<CategoryAttribute>().Single();
            Assert.Equal("Timeline", category.Category);
            // The first read of Category runs GetLocalizedString, which sends the second report.
            Assert.Equal(new[] { "Timelines: Read attributes", "Timelines: Read category of XamTimeline" }, Reports());

            FeatureAttribute feature = table.GetCustomAttributes(typeof(XamTimeline)).OfType<FeatureAttribute>().Single();
            ((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(typeof(XamTimeline)));
            // Running the feature's initializer, as the designer does on creating the control,
            // sends the third.
            Assert.Equal(new[] { "Timelines: Read attributes", "Timelines: Read category of XamTimeline", "Timelines: Created XamTimeline" }, Reports());
        }

        [Fact]
        public void TableIsBuiltWhenTheServiceIsDown()
        {
            // Nothing listens on this port, so the post fails; the failure is caught and the table
            // must still be built.
            Environment.SetEnvironmentVariable(Setting, $"http://127.0.0.1:{FreePort()}/");

            AttributeTable table = Designer.ReadTable();

            Assert.Contains(typeof(XamTimeline), table.AttributedTypes);
        }
    }
}
