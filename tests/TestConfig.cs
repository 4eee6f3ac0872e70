using System;
using System.Configuration;
using System.Reflection;

namespace iscrizioniNetMvc.Tests
{
    // test.sh runs xunit.console with -noappdomain, so the configuration in force is the runner's. Tests of code
    // that reads its configuration (e.g. WCF clients built from a named <client> endpoint) call Use() first to
    // switch to this assembly's own (tests/app.config, copied as iscrizioniNetMvc.Tests.dll.config).
    public static class TestConfig
    {
        static readonly object gate = new object();
        static bool used;

        public static void Use()
        {
            lock (gate)
            {
                if (used) return;
                var path = typeof(TestConfig).Assembly.Location + ".config";
                AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", path);
                // Mono keeps the file name in the domain's setup and caches the configuration once read; System.Web
                // (used by the ASMX clients) puts its own configuration system in place when first touched
                System.Web.Configuration.WebConfigurationManager.GetSection("system.web/webServices");
                var setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
                if (setup != null) ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ConfigurationFile = path;
                var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
                var client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
                if (system != null && client != null) system.SetValue(null, Activator.CreateInstance(client, true));
                used = true;
            }
        }
    }
}
