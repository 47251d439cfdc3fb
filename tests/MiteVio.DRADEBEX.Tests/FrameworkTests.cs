/*
 * Checks three framework helpers: PrivateProfile reading INI text in Shift_JIS and UTF-8 and
 * replacing its content on Reload, GenericCodeMap lookups loaded from the Configurations folder,
 * and the static maps behind a Flagment type's valueOfDB.
 */
using System;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void PrivateProfilesReadShiftJisAndUtf8AsGetPrivateProfileStringDoes()
        {
            string sjis = Path.GetTempFileName();
            // The text mixes a comment line, a key before any section, a quoted value, a repeated
            // [RoundTitle] header and a line without '='. The asserts expect the keys of both
            // RoundTitle blocks to be readable.
            File.WriteAllBytes(sjis, Encoding.GetEncoding("shift_jis").GetBytes("; 設定\r\n前=無視\r\n[RoundTitle]\r\nFinal = \"決勝\"\r\n[RoundTitle]\r\nSemi=準決勝\r\n行\r\n"));
            var profile = new PrivateProfile(sjis);
            Assert.Equal("決勝", profile["RoundTitle"]["Final"].Value);
            Assert.Equal("準決勝", profile["RoundTitle"]["Semi"].Value);
            // Absent keys and absent sections both read as empty strings, not as null and not as
            // an exception.
            Assert.Equal(string.Empty, profile["RoundTitle"]["None"].Value);
            Assert.Equal(string.Empty, profile["Missing"]["Final"].Value);

            // Rewrites the same path as UTF-8 with a BOM. Reload must replace the earlier
            // sections, not merge with them, as the ContainsSection check shows.
            File.WriteAllText(sjis, "[Print]\nExcelDir=出力\n", new UTF8Encoding(true));
            profile.Reload();
            Assert.Equal("出力", profile["Print"]["ExcelDir"].Value);
            Assert.False(profile.ContainsSection("RoundTitle"));
        }

        [Fact]
        public void CodeMapsGiveTheCodesAndTitlesThePagesCompareWith()
        {
            GenericCodeMap.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configurations"));
            // Groups are looked up by name, and entries by name or by code. The Final/final
            // comparison shows that name lookup ignores case.
            Assert.Equal(2, GenericCodeMap.GroupOf("Attendance")["Absence"].Code);
            Assert.Equal("決勝", GenericCodeMap.GroupOf("RoundCode")[6].Title);
            Assert.Equal(GenericCodeMap.GroupOf("RoundCode")["Final"].Code, GenericCodeMap.GroupOf("RoundCode")["final"].Code);
            Assert.True(GenericCodeMap.GroupOf("CompetitionState").IsDefined(1));
            Assert.False(GenericCodeMap.GroupOf("CompetitionState").IsDefined(7));
        }

        [Fact]
        public void FlagmentLookupsWorkBeforeTheFlagmentTypeIsTouched()
        {
            // valueOfDB is the base class's static: the flag type's own static constructor, which
            // fills the maps, must run first (Mono's GetUninitializedObject does not run it)
            var open = SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.TAIKAIFLG.valueOfDB(1);
            // Assert.Same: valueOfDB must return the OPEN instance itself, not an equal object.
            Assert.Same(SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.TAIKAIFLG.OPEN, open);
        }
    }
}
