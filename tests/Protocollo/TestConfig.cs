using System;
using System.Configuration;
using System.Reflection;

namespace iscrizioniNetMvc.Tests.Protocollo
{
    // The runner (-noappdomain) gives the process its own .config; this points the configuration system at the test
    // assembly's .config (from tests/App.config), where the WCF clients built by endpoint name find their endpoints.
    internal static class TestConfig
    {
        static readonly object gate = new object();
        static bool done;

        public static void Use()
        {
            lock (gate)
            {
                if (done) return;
                var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(AppDomain.CurrentDomain);
                setup.ConfigurationFile = typeof(TestConfig).Assembly.Location + ".config";
                var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
                configSystem.SetValue(null, Activator.CreateInstance(
                    configSystem.FieldType.Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
                done = true;
            }
        }
    }
}
