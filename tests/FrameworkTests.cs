using System.Globalization;
using System.IO;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using PassHost;
using Xunit;

namespace Backend.Tests
{
    /// <summary>023: how the framework finds add-ins and hands out their components.</summary>
    public class FrameworkTests
    {
        /// <summary>
        /// Two add-ins come from this one assembly path: the config files below point at it, and
        /// the scan test expects this exact path back on the new token.
        /// </summary>
        private static readonly string XliffAssembly = Path.Combine(HostRun.AddInFolder, "DnWin8XLIFFParser.dll");

        /// <summary>
        /// Counts tokens by asking for indexes 0, 1, 2 and so on until the first null. This assumes
        /// indexes have no gaps: a result of 3 means tokens 0 to 2 exist.
        /// </summary>
        private static int Count()
        {
            int count = 0;
            while (AddInManager.GetAddInToken(count) != null)
                count++;
            return count;
        }

        private static void WriteConfig(string folder, string name, string addinAttributes)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name),
                "<addin class=\"DnMetroXliffParser.AddInComponent\" " + addinAttributes + ">" +
                "<parser class=\"DnMetroXliffParser.ParserComponent\"/></addin>");
        }

        [Fact]
        public void ScanSkipsDisabledAddInsAndDollarFoldersAndLogsMissingAssemblies()
        {
            // A host run comes first, so the tokens it registers are already included in `before`.
            // The scan is then judged only by how many tokens it adds.
            HostRun.Start().Stop();
            string root = HostRun.NewFolder();
            // Of the four folders, only "d" may yield a token. "a" is disabled, "b" names an
            // assembly that can't be found, and "c$" is skipped because of its name.
            WriteConfig(Path.Combine(root, "a"), "disabled.paiconfig", "assembly=\"" + XliffAssembly + "\" enabled=\"false\"");
            WriteConfig(Path.Combine(root, "b"), "missing.paiconfig", "assembly=\"Missing.dll\"");
            WriteConfig(Path.Combine(root, "c$"), "hidden.paiconfig", "assembly=\"" + XliffAssembly + "\"");
            WriteConfig(Path.Combine(root, "d"), "good.paiconfig", "assembly=\"" + XliffAssembly + "\"");
            CPAIApplicationTools tools = new CPAIApplicationTools();

            int before = Count();
            AddInManager.DetermineAddIns(root, tools);

            // Exactly one token is added, and it lands at index `before`, after every token that
            // was already there.
            Assert.Equal(before + 1, Count());
            Assert.Equal(XliffAssembly, AddInManager.GetAddInToken(before).Path);
            // A missing assembly is reported as an error message through the tools, and the scan
            // goes on without throwing.
            Assert.Contains(tools.Messages, m => m.StartsWith("Error: Error while detecting Add-Ins. Could not find component type"));
        }

        [Fact]
        public void DisregardMethodTellsWhichBaseMethodsTheComponentDeclares()
        {
            Host host = HostRun.Start();
            int index = host.AddIns.Find(a => a.Init.ReferFile == "DnWin8XLIFFParser.dll").Index;

            // False means the component declares the method itself. True means the component
            // leaves the method to its base class.
            Assert.False(AddInManager.DisregardMethod(index, "ParseFile"));
            Assert.False(AddInManager.DisregardMethod(index, "QueryTargetPath"));
            Assert.True(AddInManager.DisregardMethod(index, "EditCustomFileOptions"));
            // The two out-of-range sides differ: index -1 gives false, while one past the last
            // token gives true.
            Assert.False(AddInManager.DisregardMethod(-1, "ParseFile"));
            Assert.True(AddInManager.DisregardMethod(Count(), "ParseFile"));
            host.Stop();
        }

        [Fact]
        public void ComponentsAreMadeOnceAndKnowTheirAddIn()
        {
            Host host = HostRun.Start();
            int index = host.AddIns.Find(a => a.Init.ReferFile == "DnWin8XLIFFParser.dll").Index;

            Parser parser = AddInManager.RequestAddInComponent<Parser>(index);
            // A second request returns the same instance, so the component is made only once per
            // add-in.
            Assert.Same(parser, AddInManager.RequestAddInComponent<Parser>(index));
            Assert.Same(AddInManager.RequestAddInComponent<AddIn>(index), parser.AddInInstance);
            Assert.Same(host.AppTools, parser.ApplicationTools);
            // A component type the add-in doesn't offer yields null, and so does an index out of
            // range.
            Assert.Null(AddInManager.RequestAddInComponent<Translations>(index));
            Assert.Null(AddInManager.RequestAddInComponent<Parser>(-1));
            host.Stop();
        }

        [Theory]
        [InlineData("translate", "Hello", "--min", "x")]
        [InlineData("glossary", "translate", "file", "--min", "abc")]
        [InlineData("tool", "execute", "first")]
        public void HostGivesTheUsageForAWordWhereItReadsANumber(params string[] args)
        {
            // Each row puts a word where the command expects a number ("x", "abc", "first"). The
            // host answers with a usage error, not a parse failure.
            Assert.Throws<UsageException>(() => HostRun.Run(args));
        }

        [Fact]
        public void LcidConversionMapsNeutralChineseAndFallsBackToTheHostCode()
        {
            CPAIApplicationTools tools = new CPAIApplicationTools();
            // LCID 0x0004, neutral Chinese, maps to "zh-Hans" by default. A name given as the
            // third argument takes its place; that name is compared ignoring case.
            Assert.Equal("zh-Hans", CultureInfoLcidConversion.ConvertLcidToCultureInfo(tools, 0x0004).Name);
            Assert.Equal("zh-CHS", CultureInfoLcidConversion.ConvertLcidToCultureInfo(tools, 0x0004, "zh-CHS").Name, true);
            Assert.Equal("de-DE", CultureInfoLcidConversion.ConvertLcidToCultureInfo(tools, 1031).Name);
            // An unknown culture name throws. It does not fall back to the host's culture.
            Assert.Throws<CultureNotFoundException>(() => CultureInfoLcidConversion.ConvertLcidToCultureInfo("xx-Nowhere"));
        }
    }
}
