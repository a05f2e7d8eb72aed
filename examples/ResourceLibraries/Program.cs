// Example of the .NET resource libraries 027, 019, 032, 021, 030, 025 and 024. It makes its own input
// (a small form assembly, a small Silverlight-style assembly and a small assembly with a BAML page,
// compiled here), runs each library job once on it and prints what it did. Windows Forms need a display: run it under xvfb-run.
//
//   mono ResourceLibraries.exe [WORKFOLDER]
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ICDecompiler;
using ICDecompiler.Ast;
using Microsoft.CSharp;
using Microsoft.Win32;
using Mono.Cecil;
using Pass.AddIn.Core;
using Pass.BamlParser;
using Pass.Silverlight;
using ResourceReaderWriter;
using TargetBuildLib;
using TelneRo;
using TelneRo.ProblemReport;
using TelneRo.ReflectionHelper;
using TelneRo.WFControlModel;

namespace ResourceLibraries
{
    /// <summary>
    /// Builds its own sample inputs in a work folder, runs each resource-library job on them once
    /// and prints what each job produced. Main sets the order: the registry key and the shared
    /// singletons come first. Next come the .resx and .resources files, whose path is embedded in
    /// the form assembly, then the statement tree of its InitializeComponent, the control model and
    /// the HTML report, which all share the parse-data singleton. The tree and the model then drive
    /// a live form, and the resources are translated into a satellite assembly. The Silverlight and
    /// BAML steps compile their own assemblies from the constant sources, from PageXaml, and from
    /// BAML written byte by byte by BuildBaml and Record.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The form has several kinds of statement for the model and the replay to handle:
        /// collection AddRange and Add calls, direct property sets, a width computed from
        /// ClientSize, Controls.Add and Controls.AddRange, and two ApplyResources calls. The
        /// greetingLabel gets its text, location and AutoSize only from the "greetingLabel.*"
        /// resource keys, and the form gets its text from "$this.Text".
        /// </summary>
        public const string FormSource = @"
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Demo
{
    public class MainForm : Form
    {
        private ComboBox colorBox;
        private Label greetingLabel;
        private Button okButton;
        private ListBox itemList;
        public MainForm() { InitializeComponent(); }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.colorBox = new ComboBox();
            this.greetingLabel = new Label();
            this.okButton = new Button();
            this.itemList = new ListBox();
            this.SuspendLayout();
            this.colorBox.Items.AddRange(new object[] { ""Red"", ""Green"" });
            this.colorBox.Location = new Point(100, 40);
            this.colorBox.Name = ""colorBox"";
            resources.ApplyResources(this.greetingLabel, ""greetingLabel"");
            this.greetingLabel.Name = ""greetingLabel"";
            this.okButton.Location = new Point(12, 40);
            this.okButton.Name = ""okButton"";
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = ""OK"";
            this.okButton.AutoSize = true;
            this.itemList.Items.Add(""first"");
            this.itemList.Name = ""itemList"";
            this.ClientSize = new Size(240, 80);
            this.itemList.Width = this.ClientSize.Width - 20;
            this.Controls.Add(this.colorBox);
            this.Controls.AddRange(new Control[] { this.greetingLabel, this.okButton, this.itemList });
            resources.ApplyResources(this, ""$this"");
            this.Name = ""MainForm"";
            this.ResumeLayout(false);
        }
    }
}";

        /// <summary>
        /// Declares the Page and Label types that PageXaml names through its
        /// clr-namespace:DemoPages prefix, so the page's element types exist in the compiled
        /// DemoPages.dll.
        /// </summary>
        public const string PageSource = @"
namespace DemoPages
{
    public class Page { public object Content { get; set; } }
    public class Label { public string Text { get; set; } public object Content { get; set; } }
}";

        /// <summary>
        /// Two labels, each with an x:Uid: "Title" carries its text in a Text attribute and "Hint"
        /// carries it as element content, so the scan meets both an attribute string and a content
        /// string.
        /// </summary>
        public const string PageXaml =
            "<local:Page xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"\n" +
            "    xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" xmlns:local=\"clr-namespace:DemoPages\">\n" +
            "  <local:Label x:Uid=\"Title\" Text=\"Welcome\" />\n" +
            "  <local:Label x:Uid=\"Hint\">Press start</local:Label>\n" +
            "</local:Page>";

        /// <summary>The registry key through which 025 finds the Silverlight runtime.</summary>
        public const string SilverlightKey = @"HKEY_CLASSES_ROOT\CLSID\{DFEAF541-F3E1-4c24-ACAC-99C30715084A}\InprocServer32";

        /// <summary>
        /// ApplyToLiveControls creates Windows Forms controls on this thread, and this attribute
        /// makes the main thread a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // A relative argument is resolved against the current directory; with no argument the
            // work folder is ResourceLibraries under the temp folder.
            string work = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "ResourceLibraries"));
            Directory.CreateDirectory(work);
            // Runs before any library job so that the registry value exists (and under Mono, the
            // registry store path is set) before the Silverlight step reads it.
            PointRegistryAtRuntime(work);
            CPAIApplicationTools tools = new CPAIApplicationTools();
            // Later steps reach the tools and parse data through these singletons rather than
            // through parameters, so both are set before any job runs.
            GlobalParseData.Singleton().AppTools = tools;
            // Adds the work folder, where every compiled assembly is written, to the assembly
            // manager's search paths.
            GlobalAssemblyManager.Singleton().GetAssemblyPathes().Add(work);

            Console.WriteLine("== 019: .resx and .resources");
            string resources = WriteFormResources(work);
            Console.WriteLine("== 021: decompile InitializeComponent into the control model (032)");
            // The .resources path from the previous step is embedded, so the compiled form carries
            // Demo.MainForm.resources as a manifest resource.
            string forms = Compile(work, "DemoForms.dll", FormSource, resources);
            MetadataTokenContainer mtc;
            BlockStatement block = Decompile(forms, out mtc);
            WFControlList model = BuildModel(forms, block, mtc, resources);
            // Must follow BuildModel, which registered Demo.MainForm.resources with the shared
            // parse infos that this report reads.
            WriteReport(work, forms);
            Console.WriteLine("== 021 and 032: replay on a live form, apply a translation");
            ApplyToLiveControls(block, mtc, model);
            Console.WriteLine("== 030: satellite assembly");
            BuildSatellite(work, forms, resources);
            Console.WriteLine("== 025: XAML and string table through the host's custom file");
            ParseSilverlight(work, tools);
            Console.WriteLine("== 024: BAML streams of an assembly, element tree, XAML text, parser cache");
            ReadBamlAssembly(work);
            return 0;
        }

        /// <summary>
        /// 025 reads the Silverlight runtime's folder from the registry. Under Mono the registry is
        /// a file store: unless one is set, this run keeps its own (MONO_REGISTRY_PATH) and names
        /// Mono's framework folder (mscorlib, System, System.Windows) as the runtime.
        /// </summary>
        public static void PointRegistryAtRuntime(string work)
        {
            // Type.GetType("Mono.Runtime") returns non-null only under Mono, and a
            // MONO_REGISTRY_PATH already set by the user is left alone.
            if (Type.GetType("Mono.Runtime") != null && Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(work, "registry"));
            // The value is written only when the key has none, so a later run keeps whatever value
            // it finds; an empty value name addresses the key's default value.
            if (Registry.GetValue(SilverlightKey, null, null) == null)
                Registry.SetValue(SilverlightKey, "", Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "plugin.dll"));
        }

        /// <summary>Writes the form's resources as .resx, reads them, copies them into a .resources
        /// file and reads that.</summary>
        public static string WriteFormResources(string work)
        {
            // The file is named after the form's full type name, the same base name that the
            // .resources copy and the embedded resource use.
            string resx = Path.Combine(work, "Demo.MainForm.resx");
            ResXWriter rx = new ResXWriter(resx);
            rx.AddResource("$this.Text", "Greeting");
            rx.AddResource("greetingLabel.Text", "Hello");
            rx.AddResource("greetingLabel.Location", new Point(12, 12));
            // The cast makes the bool go in as an object resource value.
            rx.AddResource("greetingLabel.AutoSize", (object)true);
            rx.AddResource("farewell", "Good bye");
            rx.Close();
            ResXReader resxReader = new ResXReader(resx, null, false);
            Print("read " + resx, resxReader);

            string resources = Path.Combine(work, "Demo.MainForm.resources");
            ResourcesWriter writer = new ResourcesWriter(resources);
            // Copies the entries just read from the .resx into the writer, so both files hold the
            // same five keys.
            writer.CopyMissingResourceData(resxReader);
            writer.Close();
            ResourcesReader reader = new ResourcesReader(resources);
            Print("read " + resources + " (framework " + reader.GetDependentFramework() + ")", reader);
            return resources;
        }

        public static string Compile(string work, string name, string source, params string[] embedded)
        {
            // The output goes into the work folder under the given name, and only System,
            // System.Drawing and System.Windows.Forms are referenced, which is enough for both
            // constant sources.
            CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll" }, Path.Combine(work, name));
            // Each embedded path becomes a manifest resource named after its file name; for the
            // form this gives Demo.MainForm.resources, the name that
            // ComponentResourceManager(typeof(MainForm)) looks up.
            parameters.EmbeddedResources.AddRange(embedded);
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            // Any compile error stops the run with all error lines joined into one exception
            // message.
            if (results.Errors.HasErrors)
                throw new InvalidOperationException(string.Join("\n", results.Errors.Cast<CompilerError>().Select(e => e.ToString())));
            Console.WriteLine("compiled {0}", parameters.OutputAssembly);
            return parameters.OutputAssembly;
        }

        /// <summary>Decompiles Demo.MainForm.InitializeComponent, prints it as C#, and takes the tree
        /// to bytes and back.</summary>
        public static BlockStatement Decompile(string forms, out MetadataTokenContainer mtc)
        {
            // Reads the compiled assembly back with Cecil to get the MainForm type definition;
            // GetType takes the namespace-qualified name.
            TypeDefinition form = AssemblyDefinition.ReadAssembly(forms).MainModule.GetType("Demo.MainForm");
            Decompiler decompiler = new Decompiler(form.Methods.First(m => m.Name == "InitializeComponent"));
            BlockStatement block = decompiler.Decompile();
            // The tree and its metadata-token container are serialized together, because the
            // tree's statements are paired with tokens that the container holds.
            byte[] bytes = new CodeDataContainer(block, decompiler.MetadataTokenContainer).Serialize();
            CodeDataContainer back = new CodeDataContainer(bytes);
            Console.WriteLine("{0} statements, {1} bytes serialized, read back:", block.Expressions.Count, bytes.Length);
            Console.Write(Listing(back.Block, back.MetadataTokenContainer));
            // The returned tree and container are the deserialized copies, so the model and the
            // live replay run on the round-tripped data and would show any loss from
            // serialization.
            mtc = back.MetadataTokenContainer;
            return back.Block;
        }

        /// <summary>The C# listing without its HTML markup.</summary>
        public static string Listing(BlockStatement block, MetadataTokenContainer mtc)
        {
            // The visitor's output carries HTML markup; the regex removes every span between angle
            // brackets, and TrimEnd then drops only trailing spaces.
            string html = new CSharpWriterVisitor(mtc).ToCSharp(block, "    ");
            return Regex.Replace(html, "<[^>]+>", "").TrimEnd(' ');
        }

        public static WFControlList BuildModel(string forms, BlockStatement block, MetadataTokenContainer mtc, string resources)
        {
            TypeDefinition form = AssemblyDefinition.ReadAssembly(forms).MainModule.GetType("Demo.MainForm");
            WFControlList controls = new WFControlList();
            // The form itself is added first under the "$this" key, the same prefix as the
            // "$this.Text" resource, with its assembly-qualified type name.
            controls.Add(new WFControl("$this", ResNameMapper.TypeDefinitionToFullQualfiedAssemblyName(form)));
            // Registers the resource file under its bare file name, Demo.MainForm.resources, which
            // WriteReport later passes to GenerateReport.
            GlobalParseData.Singleton().ParseInfos.NewResource(Path.GetFileName(resources));
            ControlModelFromCodeVisitor visitor = new ControlModelFromCodeVisitor(controls, mtc, new ResourcesReader(resources));
            StringCollection errors = new StringCollection();
            // Errors can come from two places: the collection passed in here and the visitor's own
            // Errors list, and both are printed below.
            visitor.Execute(errors, block);
            // Controls and their properties are sorted by ID, so the output order does not depend
            // on the order in which the statements were visited.
            foreach (WFControl control in controls.OrderBy(c => c.ID))
            {
                Console.WriteLine("control {0} ({1}), resource name {2}, parent {3}", control.ID, ResNameMapper.FullQualifiedAssmblyNameToFullName(control.Type), control.ResName, control.Parent);
                foreach (IWFProperty text in control.TranslatableStrings.OrderBy(p => p.ID))
                    Console.WriteLine("  string {0} = {1}", text.ID, text.Obj);
                foreach (IWFProperty property in control.SimpleProperties.OrderBy(p => p.ID))
                    Console.WriteLine("  property {0} = {1}", property.ID, property.Obj);
            }
            WFPropertyList unlinked = visitor.GetUnlinkedStrings();
            // GetUnlinkedStrings can return null, which prints nothing.
            if (unlinked != null)
                foreach (IWFProperty text in unlinked)
                    Console.WriteLine("unlinked string {0} = {1}", text.ID, text.Obj);
            foreach (string error in errors.Cast<string>().Concat(visitor.Errors))
                Console.WriteLine("error: {0}", error);
            return controls;
        }

        /// <summary>Writes the problem report (027) of the form assembly's parse.</summary>
        public static string WriteReport(string work, string forms)
        {
            string path = Path.Combine(work, "DemoForms.log.htm");
            ParseInfoCollector infos = GlobalParseData.Singleton().ParseInfos;
            ReportStreamWriter report = new ReportStreamWriter(path, false);
            report.WriteTitleSectionStart(Path.GetFileName(forms));
            // Records the form assembly's full name in the shared parse infos, so DumpAssemblies
            // includes it in the report.
            infos.AddAssemblyResolvingInfo(AssemblyName.GetAssemblyName(forms).FullName, 0);
            infos.DumpAssemblies(report, null);
            // The resource section is wrapped in a collapsible section start and end, and Close
            // must come after both.
            report.WriteCollapsableSectionStart("Demo.MainForm.resources");
            infos.GenerateReport("Demo.MainForm.resources", report);
            report.WriteCollapsableSectionEnd();
            report.Close();
            Console.WriteLine("report {0}: reader scheme {1}, obfuscation {2}", path, infos.GetResourceReaderScheme(), infos.GetObfuscationLevel());
            return path;
        }

        /// <summary>Replays InitializeComponent on a live form, then applies the model of okButton
        /// with a translated text to the live button.</summary>
        public static Button ApplyToLiveControls(BlockStatement block, MetadataTokenContainer mtc, WFControlList model)
        {
            Form live = new Form();
            Dictionary<string, object> fields = new Dictionary<string, object>();
            // Runs the statement tree against a fresh Form; the fields dictionary collects the
            // objects created for the form's fields, keyed by field name.
            new CodeExecutionVisitor(live, fields, new Dictionary<string, object>()).Execute(block, mtc);
            foreach (Control control in live.Controls)
                Console.WriteLine("live {0} {1} \"{2}\" at {3}", control.GetType().Name, control.Name, control.Text, control.Location);
            // Throws KeyNotFoundException if the replay did not produce an okButton field.
            Button ok = (Button)fields["okButton"];
            WFControl okModel = model["okButton"];
            // The new text replaces the value in the model only, and ApplyResourceData then copies
            // the model's data onto the live button.
            okModel.ReplaceWFPropertyValue("Text", "Los");
            okModel.ApplyResourceData(ok);
            Console.WriteLine("applied okButton.Text = \"{0}\" (changed: {1})", ok.Text, okModel.GetStringProperty("Text").changedFlag);
            return ok;
        }

        /// <summary>Translates the form's resources and builds de-DE/DemoForms.resources.dll from them.</summary>
        public static string BuildSatellite(string work, string forms, string resources)
        {
            // Keys missing from this table, such as greetingLabel.Location and
            // greetingLabel.AutoSize, are copied with their original values below.
            Dictionary<string, string> german = new Dictionary<string, string> { { "$this.Text", "Gruß" }, { "greetingLabel.Text", "Hallo" }, { "farewell", "Auf Wiedersehen" } };
            string translated = Path.Combine(work, "translated");
            Directory.CreateDirectory(translated);
            // The translated file goes into its own folder, which becomes ResourceDataPath; the
            // builder finds it there by the FileName given below.
            ResourcesWriter writer = new ResourcesWriter(Path.Combine(translated, "Demo.MainForm.de-DE.resources"));
            IDictionaryEnumerator en = new ResourcesReader(resources).GetResourceEnumerator();
            while (en.MoveNext())
                writer.AddResource((string)en.Key, german.ContainsKey((string)en.Key) ? german[(string)en.Key] : en.Value);
            writer.Close();

            // SourceFileName names the neutral form assembly that the satellite is built for, and
            // TargetFileName places the result in the de-DE subfolder beside it.
            BuildData data = new BuildData();
            data.SourceFileName = forms;
            data.TargetFileName = Path.Combine(work, "de-DE", "DemoForms.resources.dll");
            data.ResourceDataPath = translated;
            data.TargetLanguage = 1031;
            // The file name and the resource name are identical, so the embedded resource keeps
            // the translated file's name.
            data.Resources.Add(new ResourceData { FileName = "Demo.MainForm.de-DE.resources", ResourceName = "Demo.MainForm.de-DE.resources" });
            // The de-DE folder is created before the build, so the build can write the target file
            // into it.
            Directory.CreateDirectory(Path.GetDirectoryName(data.TargetFileName));
            BuildResult result = new TargetBuilder().BuildTargetAssembly(data, Frameworks.Framework40);
            // A null result means the build succeeded; any other result stops the run with its
            // text.
            if (result != null)
                throw new InvalidOperationException(result.ToString());
            AssemblyDefinition satellite = AssemblyDefinition.ReadAssembly(data.TargetFileName);
            Console.WriteLine("built {0}: {1}", data.TargetFileName, satellite.FullName);
            // Each embedded .resources stream in the satellite is read from memory and printed, so
            // the German values can be checked against the source.
            foreach (EmbeddedResource resource in satellite.MainModule.Resources.OfType<EmbeddedResource>())
                Print("  " + resource.Name, new ResourcesReader(new MemoryStream(resource.GetResourceData())));
            return data.TargetFileName;
        }

        /// <summary>Compiles DemoPages.dll with a XAML page (DemoPages.g.resources) and a string
        /// table (DemoPages.Strings.resources).</summary>
        public static string CompilePages(string work)
        {
            string g = Path.Combine(work, "DemoPages.g.resources");
            using (ResourceWriter writer = new ResourceWriter(g))
                writer.AddResource("mainpage.xaml", new MemoryStream(System.Text.Encoding.UTF8.GetBytes(PageXaml)));
            string strings = Path.Combine(work, "DemoPages.Strings.resources");
            using (ResourceWriter writer = new ResourceWriter(strings))
            {
                writer.AddResource("StartButton", "Start");
                writer.AddResource("QuitButton", "Quit");
            }
            // Both files are embedded, giving resources named DemoPages.g.resources and
            // DemoPages.Strings.resources.
            return Compile(work, "DemoPages.dll", PageSource, g, strings);
        }

        /// <summary>Scans DemoPages.dll into a project as the host stand-in does, then writes the
        /// de-DE satellite with translations.</summary>
        public static string ParseSilverlight(string work, CPAIApplicationTools tools)
        {
            string pages = CompilePages(work);
            // The project is given the languages 1033 and 1031 and serves as the owner of both
            // custom files, and its Translations table is filled below.
            CPAIProject project = new CPAIProject("DemoPages", work, 1033, 1031);
            CPAICustomFile scan = new CPAICustomFile(project, pages, enmParsingTypes.Scan);
            // The Scan pass with GET_ENG_FILES fills scan.Resources with resources and their
            // tokens, and each token's key is printed with its text.
            SilverlightAddIn.Instance.ParseFile(pages, CPAIMessage.GET_ENG_FILES, scan, tools);
            foreach (CPAIResource resource in scan.Resources)
            {
                Console.WriteLine("resource {0} \"{1}\"", resource.Type, resource.Name);
                foreach (CPAIToken token in resource.Tokens)
                    Console.WriteLine("  {0}\t{1}", token.Key, token.GetProperty(enmTokenProperties.Text));
            }

            // The keys are taken from PageXaml's x:Uid values and property names (Title with Text,
            // Hint with _Content) and from a string-table name, StartButton; QuitButton gets no
            // translation.
            project.Translations["Title.Text"] = "Willkommen";
            project.Translations["Hint._Content"] = "Start drücken";
            project.Translations["StartButton"] = "Starten";
            // A second custom file is created in Generate mode for the REPLACE pass, with its
            // target in de-DE; the folder must exist before ParseFile writes there.
            CPAICustomFile replace = new CPAICustomFile(project, pages, enmParsingTypes.Generate);
            replace.TargetFile = Path.Combine(work, "de-DE", "DemoPages.resources.dll");
            Directory.CreateDirectory(Path.GetDirectoryName(replace.TargetFile));
            SilverlightAddIn.Instance.ParseFile(pages, CPAIMessage.REPLACE, replace, tools);
            AssemblyDefinition satellite = AssemblyDefinition.ReadAssembly(replace.TargetFile);
            Console.WriteLine("wrote {0}: {1}", replace.TargetFile, satellite.FullName);
            foreach (EmbeddedResource resource in satellite.MainModule.Resources.OfType<EmbeddedResource>())
            {
                IDictionaryEnumerator en = new ResourceReader(new MemoryStream(resource.GetResourceData())).GetEnumerator();
                while (en.MoveNext())
                {
                    // The XAML entry comes back as a Stream and is printed as text; plain string
                    // entries are printed as they are.
                    Stream stream = en.Value as Stream;
                    Console.WriteLine("  {0}: {1} = {2}", resource.Name, en.Key, stream == null ? en.Value : new StreamReader(stream).ReadToEnd());
                }
            }
            return replace.TargetFile;
        }

        public const string WpfSource = @"
namespace DemoWpf
{
    public class Page { public string Title { get; set; } public object Content { get; set; } }
    public class Label { public object Content { get; set; } }
}";

        /// <summary>
        /// A BAML page as the markup compiler writes it for
        /// &lt;Page x:Uid="Page_1" Title="Welcome"&gt;&lt;Label x:Uid="Hint"&gt;Press start&lt;/Label&gt;&lt;/Page&gt;
        /// (types of DemoWpf), built record by record from the BAML format.
        /// </summary>
        public static byte[] BuildBaml()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            // The header starts with an int32 length of 12 (six UTF-16 characters) and then those
            // 12 bytes; three identical version pairs follow.
            byte[] featureId = System.Text.Encoding.Unicode.GetBytes("MSBAML");
            w.Write(featureId.Length);
            w.Write(featureId);
            for (int i = 0; i < 3; i++)
            {
                w.Write((ushort)0);
                w.Write((ushort)0x60);
            }
            Record(w, 1, false, r => { r.Write(false); r.Write(-1); r.Write(false); });                        // DocumentStart
            // Assembly id 1 is declared here; the two TypeInfo records then give ids 0 (Page) and
            // 1 (Label) and refer back to assembly 1.
            Record(w, 28, true, r => { r.Write((short)1); r.Write("DemoWpf, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null"); }); // AssemblyInfo
            Record(w, 29, true, r => { r.Write((short)0); r.Write((short)1); r.Write("DemoWpf.Page"); });     // TypeInfo
            Record(w, 29, true, r => { r.Write((short)1); r.Write((short)1); r.Write("DemoWpf.Label"); });    // TypeInfo
            // The ElementStart records refer to the type ids above: 0 opens Page, and the Label
            // start further down uses 1.
            Record(w, 3, false, r => { r.Write((short)0); r.Write((byte)0); });                              // ElementStart Page
            Record(w, 20, true, r => { r.Write(""); r.Write("http://schemas.microsoft.com/winfx/2006/xaml/presentation"); r.Write((short)0); }); // XmlnsProperty
            Record(w, 20, true, r => { r.Write("x"); r.Write("http://schemas.microsoft.com/winfx/2006/xaml"); r.Write((short)0); });
            Record(w, 25, true, r => { r.Write("Page_1"); r.Write((short)-2); });                           // DefAttribute x:Uid
            // Declares attribute id 0 on owner type 0 (Page) with the name Title, and the Property
            // record after it points to that id.
            Record(w, 31, true, r => { r.Write((short)0); r.Write((short)0); r.Write((byte)0); r.Write("Title"); }); // AttributeInfo
            Record(w, 5, true, r => { r.Write((short)0); r.Write("Welcome"); });                            // Property Title
            Record(w, 3, false, r => { r.Write((short)1); r.Write((byte)0); });                              // ElementStart Label
            Record(w, 25, true, r => { r.Write("Hint"); r.Write((short)-2); });                             // DefAttribute x:Uid
            Record(w, 16, true, r => r.Write("Press start"));                                               // Text
            // The first ElementEnd closes Label and the second closes Page, so the ends mirror the
            // order of the starts.
            Record(w, 4, false, r => { });                                                                  // ElementEnd
            Record(w, 4, false, r => { });                                                                  // ElementEnd
            Record(w, 2, false, r => { });                                                                  // DocumentEnd
            return stream.ToArray();
        }

        /// <summary>One record: the type byte, for a variable-size record the size (7-bit encoded,
        /// counting itself and the payload), then the payload.</summary>
        public static void Record(BinaryWriter w, byte type, bool variableSize, Action<BinaryWriter> payload)
        {
            // The payload is written to its own stream first, so its length is known before the
            // size prefix is written.
            MemoryStream data = new MemoryStream();
            payload(new BinaryWriter(data));
            w.Write(type);
            if (variableSize)
            {
                // The size counts its own encoded bytes plus the payload, so it is raised until
                // the encoding fits. For "Press start" the payload is 12 bytes (a length byte and
                // 11 characters): 13 fits in one byte, so 13 is written. A 127-byte payload gives
                // 128, which needs two bytes, so the size becomes 129.
                int size = (int)data.Length + 1;
                while (SizeOf7Bit(size) > size - data.Length)
                    size++;
                // Writes seven bits per byte, low bits first, setting the high bit on every byte
                // except the last; for 129 this writes 0x81 and then 0x01.
                for (uint v = (uint)size; ; v >>= 7)
                {
                    if (v < 0x80) { w.Write((byte)v); break; }
                    w.Write((byte)(v | 0x80));
                }
            }
            w.Write(data.ToArray());
        }

        private static int SizeOf7Bit(int value)
        {
            // Counts the bytes of the 7-bit encoding: 127 needs 1, 128 needs 2 and 16384 needs 3.
            // Negative values are cast to uint and need 5 bytes.
            int size = 1;
            for (uint v = (uint)value; v >= 0x80; v >>= 7)
                size++;
            return size;
        }

        /// <summary>Compiles DemoWpf.dll with the page in DemoWpf.g.resources.</summary>
        public static string CompileWpf(string work)
        {
            string g = Path.Combine(work, "DemoWpf.g.resources");
            using (ResourceWriter writer = new ResourceWriter(g))
                writer.AddResource("mainpage.baml", new MemoryStream(BuildBaml()));
            return Compile(work, "DemoWpf.dll", WpfSource, g);
        }

        /// <summary>Lists the BAML streams of DemoWpf.dll, reads each into its element tree, prints
        /// the tree and its XAML text, and keeps the streams in a parser cache that goes to bytes and
        /// back.</summary>
        public static ParserCache ReadBamlAssembly(string work)
        {
            // Each call compiles the assembly again from WpfSource and the BAML built by
            // BuildBaml, so the reader always sees the bytes produced here.
            string wpf = CompileWpf(work);
            ParserCache cache = new ParserCache();
            foreach (BamlStream baml in new BamlAssemblyReader(wpf).BamlStreams)
            {
                Console.WriteLine("stream {0} in {1}: {2}", baml.Name, baml.Resource, baml.ResourceLocation);
                IWpfParser parser = ParserFactory.GetParser(baml.Stream, SupportedFormats.Baml);
                Console.WriteLine("referenced assemblies: {0}", string.Join("; ", parser.ReferencedAssemblies));
                PrintElement(parser.RootElement, "  ");
                // ToXaml asks WPF whether an attribute names an attached property: without WPF (Mono) it writes nothing.
                Console.WriteLine("XAML text: {0}", parser.RootElement.ToXaml() ?? "not written (attribute names need WPF)");
                // The cache stores each stream with its parsed root element under the stream's
                // name.
                cache.AddResource(baml.Stream, SupportedFormats.Baml, parser.RootElement, baml.Name, false);
            }
            byte[] bytes = cache.ToBinary();
            // The round-tripped cache is printed and returned, so its count, type mappings and
            // roots show what survives ToBinary and FromBinary.
            ParserCache back = ParserCache.FromBinary(bytes);
            Console.WriteLine("cache: {0} bytes, {1} resource(s), types {2}", bytes.Length, back.Count, string.Join(", ", back.TypeMappings.Keys));
            foreach (string name in back.ResourceNames)
                Console.WriteLine("  {0}: root {1}", name, back.GetParserForResourceName(name).RootElement);
            return back;
        }

        private static void PrintElement(Element element, string indent)
        {
            Console.WriteLine("{0}element {1}.{2}{3}", indent, element.TypeDeclaration.Namespace, element.TypeDeclaration.Name, element.TypeDeclaration.IsCustomType ? " (custom)" : "");
            foreach (Property property in element.Properties)
            {
                // Properties with no declaration print an empty name.
                string name = property.PropertyDeclaration != null ? property.PropertyDeclaration.ToString() : "";
                // A list value is printed item by item, recursing into Element items at a deeper
                // indent; any other value is printed on one line.
                IList items = property.Value as IList;
                if (items == null)
                    Console.WriteLine("{0}  {1} {2} = {3}{4}", indent, property.PropertyType, name, property.Value, property.Offset > -1 ? " @" + property.Offset : "");
                else
                {
                    Console.WriteLine("{0}  {1} {2}{3}", indent, property.PropertyType, name, property.Offset > -1 ? " @" + property.Offset : "");
                    foreach (object item in items)
                        if (item is Element) PrintElement((Element)item, indent + "    ");
                        else Console.WriteLine("{0}    \"{1}\"", indent, item);
                }
                // A single Element value is printed on the line above and then again recursively,
                // one indent level deeper.
                if (property.Value is Element)
                    PrintElement((Element)property.Value, indent + "    ");
            }
        }

        private static void Print(string title, BaseResourceReader reader)
        {
            Console.WriteLine(title);
            IDictionaryEnumerator en = reader.GetResourceEnumerator();
            // Entries are sorted by key with the default string comparer before printing; if a key
            // repeats, the last value read wins.
            SortedDictionary<string, object> entries = new SortedDictionary<string, object>();
            while (en.MoveNext())
                entries[(string)en.Key] = en.Value;
            foreach (KeyValuePair<string, object> entry in entries)
                Console.WriteLine("  {0} = {1}", entry.Key, entry.Value);
        }
    }
}
