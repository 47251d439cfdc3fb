using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The main window as MasterHost's Main creates it (PrimaryGears.CreateMasterHost), with INI
    /// files pointing at the stand-in and a page-definition file listing the given page assemblies.
    /// One per test process: PrimaryGears holds a single host.
    /// </summary>
    public static class TestHost
    {
        private static Form host;

        public static Form Create(params Type[] pageTypes)
        {
            if (host == null)
            {
                string dir = Path.Combine(Path.GetTempPath(), "dradebex-host-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "Main.ini"), "[Database]\r\nServer=" + StandInDatabase.Server + "\r\nDatabase=SYVORIA\r\nUser=sa\r\nPassword=stand-in\r\n");
                string definitions = Path.Combine(dir, "PageDefinitions.ini");
                var assemblies = pageTypes.Select(t => t.Assembly.Location).Distinct().Select((a, i) => (i + 1) + "=" + a);
                File.WriteAllText(definitions, "[Assemblies]\r\n" + string.Join("\r\n", assemblies) + "\r\n");
                string settings = AppDomain.CurrentDomain.BaseDirectory;
                host = PrimaryGears.CreateMasterHost(new InitialParameters
                {
                    PrivateProfilesPath = dir,
                    PageDefinitionPaths = new StringCollection { definitions },
                    FixedConfigurationPath = Path.Combine(settings, "Configurations"),
                    TemplatesPath = Path.Combine(settings, "Templates")
                });
                Assert.NotNull(host);
            }
            return host;
        }

        /// <summary>The control of the given name on the page shown now.</summary>
        public static T Find<T>(string name) where T : Control
        {
            return (T)host.Controls.Find(name, true).Single();
        }
    }
}
