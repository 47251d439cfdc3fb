using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with every page part of this test project that is built beside it (CM02300, CM02600, CM02601,
    /// CM02700, CM02900, the team dialog CM01500, the report options dialog CM01900 the Top 8 dialog CM02800, the 上位/次選出 dialogs CM02810, CM02811, and part 049 for the record dialog CM01000): TestHost makes one host per process,
    /// so each test asks for all of them.
    /// </summary>
    public static class TrackHost
    {
        private static readonly string[] Parts = { "CM02300", "CM02600", "CM02601", "CM02700", "CM02900", "CM01500", "CM01900", "CM02800", "CM02810", "CM02811", "CM03000" };

        public static Form Create()
        {
            var pageTypes = Parts
                .Select(p => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MiteVio.DRADEBEX." + p + ".dll"))
                .Where(File.Exists)
                .Select(f => Assembly.LoadFrom(f).GetTypes().First(t => typeof(IPage).IsAssignableFrom(t)))
                .ToArray();
            Form host = TestHost.Create(pageTypes);
            if (!host.Visible)
            {
                // buttons take PerformClick only when they can be selected (shown)
                host.Show();
            }
            return host;
        }
    }
}
