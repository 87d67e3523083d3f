using System;
using System.ComponentModel;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.Json;

using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace XamTimelineDesign
{
    /// <summary>
    /// One usage report: the control assembly's name and version, and what was done.
    /// </summary>
    internal class RequestData
    {
        public RequestData(Assembly assembly, string action)
        {
            AssemblyName name = assembly.GetName();
            Assembly = name.Name;
            Version = name.Version.ToString();
            Action = action;
        }

        public string Assembly { get; }

        public string Version { get; }

        public string Action { get; }
    }

    /// <summary>
    /// Sends the design assembly's usage reports to the report service.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// The environment variable that holds the report service's address. Empty, nothing is sent.
        /// </summary>
        internal const string ReportServiceSetting = "TIMELINE_USAGE_REPORT_URL";

        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(2) };

        /// <summary>
        /// Posts the report. A service that is down, slow or refusing is passed over quietly.
        /// </summary>
        public static void SendWebRequest(RequestData data)
        {
            string address = Environment.GetEnvironmentVariable(ReportServiceSetting);
            if (string.IsNullOrEmpty(address))
                return;
            try
            {
                using StringContent content = new StringContent(JsonSerializer.Serialize(data), Encoding.UTF8, "application/json");
                Client.PostAsync(address, content).GetAwaiter().GetResult().Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gives the type a feature whose initializer reports when the designer creates the control.
        /// </summary>
        public static void AddTelemetryAttributes(AttributeTableBuilder builder, Type type)
        {
            builder.AddCustomAttributes(type, new FeatureAttribute(typeof(TelemetryInitializer)));
        }
    }

    /// <summary>
    /// Run by the designer when it creates a control: reports the created type.
    /// </summary>
    internal class TelemetryInitializer : DefaultInitializer
    {
        public override void InitializeDefaults(ModelItem item)
        {
            Utility.SendWebRequest(new RequestData(item.ItemType.Assembly, "Created " + item.ItemType.Name));
        }
    }

    /// <summary>
    /// A property category that reports the first time the designer reads it.
    /// </summary>
    internal class CategoryAttributeAnalytics : CategoryAttribute
    {
        private readonly Assembly _assembly;
        private readonly string _controlName;

        public CategoryAttributeAnalytics(string category, Assembly assembly, string controlName)
            : base(category)
        {
            _assembly = assembly;
            _controlName = controlName;
        }

        /// <summary>
        /// CategoryAttribute calls this once, on the first read of Category.
        /// </summary>
        protected override string GetLocalizedString(string value)
        {
            Utility.SendWebRequest(new RequestData(_assembly, "Read category of " + _controlName));
            return value;
        }
    }
}
