using System;
using System.Diagnostics;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with the pages that send to boards (MN01900, CM03000), and Mission.ini with what
    /// they read: [DenkoDispSetup] (MN01900), the comment abbreviations (CM03000) and the field
    /// board [ScoreBoard] MS138 on the board stand-in's pseudo-terminal at BoardLink.
    /// </summary>
    public static class DeviceHost
    {
        public static readonly string BoardLink = Path.Combine(Path.GetTempPath(), "dradebex-board-" + Process.GetCurrentProcess().Id);

        public static void Create()
        {
            TestHost.Create(typeof(MN01900.MN01900), typeof(CM03000.CM03000), typeof(MN02000.MN02000));
            File.WriteAllText(PrimaryGears.MissionSettingsPath,
                "[DenkoDispSetup]\r\nTyakudori=0\r\nKyogiMeiKigu=0\r\nAutoScroll=0\r\n[Absence]\r\nComment=DNS\r\n[Field]\r\nComment=NM\r\n" +
                "[ScoreBoard]\r\nType=MS138\r\nComPort=" + BoardLink + "\r\n");
            PrimaryGears.MissionSettings.ReadProfile(PrimaryGears.MissionSettingsPath);
        }
    }
}
