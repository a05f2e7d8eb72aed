/*
 * Builds the demo form resources and the compiled form assembly once, then tests TelneRo's parse
 * helpers on them and on hand-made input. DemoInput's properties each call Make, which points the
 * registry at the runtime, gives the global parse data an application-tools object, adds the
 * folder to the global assembly manager's search paths, writes the resources and compiles
 * DemoForms.dll. That global state persists across tests. The tests check the problem report, the
 * ResNameMapper conversions, the parser's property and exclusion lists, and the assembly manager's
 * type lookups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DotNetSetup;
using Pass.AddIn.Core;
using ResourceLibraries;
using TelneRo;
using TelneRo.ProblemReport;
using TelneRo.ReflectionHelper;
using Xunit;

namespace Backend.Tests
{
    /// <summary>The input of the .NET resource library tests (027, 019, 032, 021, 030, 025): the
    /// example's form resources and form assembly, made once in a folder of their own, with the
    /// parse state set up as the example does.</summary>
    public static class DemoInput
    {
        /// <summary>
        /// _folder is assigned last in Make, so a non-null value means every step succeeded. If a
        /// step throws, the next access starts over in a new folder.
        /// </summary>
        private static string _folder;
        private static string _resources;
        private static string _forms;

        /// <summary>
        /// Whichever property is read first builds all three values.
        /// </summary>
        public static string Folder { get { Make(); return _folder; } }
        public static string Resources { get { Make(); return _resources; } }
        public static string Forms { get { Make(); return _forms; } }

        private static void Make()
        {
            if (_folder != null)
                return;
            string folder = HostRun.NewFolder();
            Program.PointRegistryAtRuntime(folder);
            GlobalParseData.Singleton().AppTools = new CPAIApplicationTools();
            // Adding the folder to the search paths lets the assembly manager find DemoForms.dll
            // by its assembly name later.
            GlobalAssemblyManager.Singleton().GetAssemblyPathes().Add(folder);
            _resources = Program.WriteFormResources(folder);
            // Compiled after the resources, because their path is passed to the compiler.
            _forms = Program.Compile(folder, "DemoForms.dll", Program.FormSource, _resources);
            _folder = folder;
        }
    }

    /// <summary>027: the problem report, resource names, the parser's property lists and the
    /// assembly manager.</summary>
    public class TelneRoTests
    {
        [Fact]
        public void ReportListsTheResourcesMissingReferencesAndMarksTheirAssemblies()
        {
            ParseInfoCollector infos = new ParseInfoCollector();
            // Added before any resource exists, so it belongs to no resource. The report must not
            // list "Ns.Before (", while its assembly still appears among the dumped assemblies.
            infos.AddMissingReference("Ns.Before, Early, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", ResolvingFlags.Unresolved);
            infos.NewResource("Ns.Form1.resources");
            infos.SetResourceReaderScheme(ResourceReaderScheme.Framework2X);
            infos.AddMissingReference("Ns.Grid, Lib, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", ResolvingFlags.Unresolved);
            // Recorded as an instantiation error rather than an unresolved reference, so its
            // assembly must not be listed as "Unresolved".
            infos.AddMissingReference("Ns.Chart, Other, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null", ResolvingFlags.InstantiationError);
            infos.AddExceptionLogEntry("Could not create", "grid1", "Replay");
            string path = Path.Combine(HostRun.NewFolder(), "report.htm");

            ReportStreamWriter report = new ReportStreamWriter(path, false);
            // The assembly named here is written inside a red font tag; the others are written
            // plainly.
            infos.DumpAssemblies(report, "Lib, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            infos.GenerateReport("Ns.Form1.resources", report);
            // Closed before the file is read, so that everything written is in the file.
            report.Close();

            string html = File.ReadAllText(path);
            Assert.Contains("Early, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null Unresolved", html);
            Assert.Contains("<font color=\"red\">Lib, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null Unresolved</font>", html);
            Assert.DoesNotContain("Other, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null Unresolved", html);
            Assert.Contains("Resource Reader Scheme: Framework2X", html);
            Assert.Contains("Ns.Chart (InstantiationError)", html);
            Assert.DoesNotContain("Ns.Before (", html);
            Assert.Contains("Target:    grid1", html);
        }

        [Fact]
        public void ResourceNamesConvertAndIncompleteNamesAreRejected()
        {
            // Examples: "A.B.Form1.resources" gives the full name "A.B.Form1", and
            // "A.B.Form1.ResX" gives the short name "Form1". An extension such as ".txt" throws
            // ArgumentException.
            Assert.Equal("A.B.Form1", ResNameMapper.ResNameToFullName("A.B.Form1.resources"));
            Assert.Equal("Form1", ResNameMapper.ResNameToName("A.B.Form1.ResX"));
            Assert.Throws<ArgumentException>(() => ResNameMapper.ResNameToFullName("A.B.Form1.txt"));
            string button = "System.Windows.Forms.Button, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            // The type name is split at the first comma: the part before it is the type's full
            // name, and the rest is the qualified assembly name.
            Assert.Equal("System.Windows.Forms.Button", ResNameMapper.FullQualifiedAssmblyNameToFullName(button));
            Assert.Equal("System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", ResNameMapper.FullQualifiedAssemblyNameToQualifiedAssemblyName(button));
            // Names without the version, culture and key parts are rejected with
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => ResNameMapper.FullQualifiedAssmblyNameToFullName("Button, System.Windows.Forms"));
            Assert.Throws<ArgumentException>(() => ResNameMapper.QualifiedAssemblyNameToAssemblyName("System.Windows.Forms, Version=4.0.0.0"));
        }

        [Fact]
        public void PropertyListsMatchBareNamesBeforeTypeSpecificEntries()
        {
            const string panel = "System.Windows.Forms.FlowLayoutPanel, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            const string label = "System.Windows.Forms.Label, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            global::ReflectionHelper.ParserPropertyList list = new global::ReflectionHelper.ParserPropertyList();
            // "Caption" is listed for Label only, and "Text" for every type through its "*" entry.
            list.AddCustomProperties(new List<CustomProperty> { new CustomProperty("Caption", "System.Windows.Forms.Label", true), new CustomProperty("Text", "*", false) });

            Assert.False(list.TreatAsComplexProperty("FlowDirection", panel));
            // FlowDirection is treated as complex for a Label but not for a FlowLayoutPanel.
            Assert.True(list.TreatAsComplexProperty("FlowDirection", label));
            Assert.True(list.Contains("Caption", label));
            Assert.False(list.Contains("Caption", panel));
            Assert.True(list.GetCustomProperty("Text", label).Localizable);

            // Removal matches both the property and the control type, so Caption is no longer
            // listed for Label afterwards.
            list.RemoveProperties(new List<ExcludedProperty> { new ExcludedProperty { Property = "Caption", Controltype = "System.Windows.Forms.Label" } });
            Assert.False(list.Contains("Caption", label));

            global::ReflectionHelper.ParserPropertyExclusionList excluded = new global::ReflectionHelper.ParserPropertyExclusionList();
            // An empty control type makes Tag excluded for every type, while Hint is excluded for
            // Label only.
            excluded.AddExclusionProperties(new List<ExcludedProperty> { new ExcludedProperty { Property = "Tag", Controltype = "" }, new ExcludedProperty { Property = "Hint", Controltype = "System.Windows.Forms.Label" } });
            Assert.True(excluded.Contains("Tag", panel));
            Assert.True(excluded.Contains("Hint", label));
            Assert.False(excluded.Contains("Hint", panel));
        }

        [Fact]
        public void AssemblyManagerFindsTypesInItsSearchFolders()
        {
            ReflectionAssemblyManager manager = GlobalAssemblyManager.Singleton();
            // Reading Forms builds the demo folder and puts it on the search paths before the
            // lookups below.
            Assert.NotNull(DemoInput.Forms);

            Type form = manager.GetType("Demo.MainForm, DemoForms, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null");
            Assert.Equal("DemoForms.dll", Path.GetFileName(form.Assembly.Location));
            Assert.NotNull(manager.FindAndLoadAssembly("DemoForms, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null").MainModule.GetType("Demo.MainForm"));
            // An assembly that cannot be found yields null rather than an exception.
            Assert.Null(manager.GetType("Demo.Missing, NotThere, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null"));
            // a type that doesn't load is reported, so the decompiler assumes a control
            UnresolvedTypeException unresolved;
            Assert.False(manager.HasLocalizableProperties(null, out unresolved));
            Assert.NotNull(unresolved);
            // A nested type is named with "/" between its outer and inner type and resolves to
            // TabControl.TabPageCollection.
            Assert.Equal(typeof(TabControl.TabPageCollection), manager.GetType(typeof(TabControl).Assembly.FullName, "System.Windows.Forms.TabControl/TabPageCollection"));
            Assert.Equal(ControlType.TabPage, manager.InheritedFrom(typeof(TabPage)));
            Assert.Equal(ControlType.Normal, manager.InheritedFrom(typeof(Button)));
            // An assembly name with this version and key is flagged as CompactFramework.
            TelneRo.ReflectionHelper.TypeInfo compact = manager.GetTypeInfo("System.Windows.Forms, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=969db8053d3322ac", "System.Windows.Forms.Button");
            Assert.Equal(TypeInfoResolvingFlags.CompactFramework, compact.ResolvingFlags);
        }

        [Fact]
        public void APropertyHiddenFromTheDesignerIsNotLocalizable()
        {
            UnresolvedTypeException unresolved;
            // TextBox.Lines must be reported as not localizable; the out parameter has to be
            // passed even when it is unused.
            Assert.False(GlobalAssemblyManager.Singleton().IsLocalizableProperty(typeof(TextBox), "Lines", out unresolved));
        }
    }
}
