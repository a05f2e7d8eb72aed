using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICDecompiler;
using ICDecompiler.Ast;
using Mono.Cecil;
using ResourceLibraries;
using TelneRo.WFControlModel;
using Xunit;

namespace Backend.Tests
{
    /// <summary>021 and 032: a form's InitializeComponent decompiled into the control model, its
    /// listing, the tree as bytes, the replay on live controls and translations applied to them.</summary>
    public class ICDecompilerTests
    {
        private static Decompiler DemoDecompiler(out BlockStatement block)
        {
            TypeDefinition form = AssemblyDefinition.ReadAssembly(DemoInput.Forms).MainModule.GetType("Demo.MainForm");
            Decompiler decompiler = new Decompiler(form.Methods.First(m => m.Name == "InitializeComponent"));
            block = decompiler.Decompile();
            return decompiler;
        }

        private static void Throws()
        {
            throw new InvalidOperationException();
        }

        [Fact]
        public void DecompiledFormGivesControlsWithTheirStringsAndParents()
        {
            BlockStatement block;
            Decompiler decompiler = DemoDecompiler(out block);

            // BuildModel takes the assembly path, the tree, its token container and the resource
            // file; the asserts below show the form itself under the ID "$this" and each field
            // control under its field name.
            WFControlList model = Program.BuildModel(DemoInput.Forms, block, decompiler.MetadataTokenContainer, DemoInput.Resources);

            // The IDs are sorted before comparing, so the check does not depend on the order in
            // which the model lists its controls.
            Assert.Equal(new[] { "$this", "colorBox", "greetingLabel", "itemList", "okButton" }, model.Select(c => c.ID).OrderBy(id => id).ToArray());
            Assert.Equal("Greeting", model["$this"].Text);
            Assert.Equal("Hello", model["greetingLabel"].Text);
            // Location and Size come back as boxed Point and Size values, and collection entries
            // are stored as numbered properties: Green, the second element passed to AddRange, is
            // read as Items1.
            Assert.Equal(new Point(12, 12), model["greetingLabel"].GetSimpleProperty("Location").Obj);
            Assert.Equal("OK", model["okButton"].Text);
            Assert.Equal(new Size(75, 23), model["okButton"].GetSimpleProperty("Size").Obj);
            Assert.Equal(true, model["okButton"].GetSimpleProperty("AutoSize").Obj);
            Assert.Equal("Green", model["colorBox"].GetStringProperty("Items1").Obj);
            // Type is an assembly-qualified name; only its start is checked, so the version and
            // key parts of the System.Windows.Forms name do not matter.
            Assert.StartsWith("System.Windows.Forms.Button, System.Windows.Forms, ", model["okButton"].Type);
            Assert.Equal("$this", model["okButton"].Parent);
            Assert.Equal("$this", model["colorBox"].Parent);
            Assert.Equal(ModifiableFlags.PrivateDeclaration, model["okButton"].ModifiableFlags);
        }

        [Fact]
        public void ListingShowsTheStatementsAsWritten()
        {
            BlockStatement block;
            Decompiler decompiler = DemoDecompiler(out block);

            // Listing ends each statement with \n; accessors show as get_ calls, locals as V_0 and
            // V_1, and subtraction as the word sub.
            string listing = Program.Listing(block, decompiler.MetadataTokenContainer);

            Assert.Contains("ComponentResourceManager V_0 = new ComponentResourceManager(typeof(MainForm));\n", listing);
            Assert.Contains("this.colorBox.get_Items().AddRange(new Object[2] { \"Red\", \"Green\" } );\n", listing);
            Assert.Contains("V_0.ApplyResources(this.greetingLabel, \"greetingLabel\");\n", listing);
            Assert.Contains("this.okButton.Size = new Size(75, 23);\n", listing);
            Assert.Contains("this.itemList.get_Items().Add(\"first\");\n", listing);
            Assert.Contains("this.itemList.Width = V_1.get_Width() sub 20;\n", listing);
            // 28 is the top-level statement count for MainForm's InitializeComponent, so any
            // change in how statements are grouped shows up here.
            Assert.Equal(28, block.Expressions.Count);
            Assert.Throws<NotSupportedException>(() => new Decompiler(AssemblyDefinition.ReadAssembly(typeof(ICDecompilerTests).Assembly.Location)
                .MainModule.GetType(typeof(ICDecompilerTests).FullName).Methods.First(m => m.Name == "Throws")).Decompile());
        }

        [Fact]
        public void TreeComesBackFromItsBytes()
        {
            BlockStatement block;
            Decompiler decompiler = DemoDecompiler(out block);

            // Serialize writes the tree and the token container together, and the byte constructor
            // rebuilds both; comparing the two listings checks the round trip without comparing
            // the trees node by node.
            byte[] bytes = new CodeDataContainer(block, decompiler.MetadataTokenContainer).Serialize();
            CodeDataContainer back = new CodeDataContainer(bytes);

            Assert.Equal(Program.Listing(block, decompiler.MetadataTokenContainer), Program.Listing(back.Block, back.MetadataTokenContainer));
        }

        [Fact]
        public void ReplayBuildsTheLiveFormAndTheModelAppliesATranslation()
        {
            BlockStatement block;
            Decompiler decompiler = DemoDecompiler(out block);
            WFControlList model = Program.BuildModel(DemoInput.Forms, block, decompiler.MetadataTokenContainer, DemoInput.Resources);

            // ApplyToLiveControls runs the tree against real controls and returns the OK button,
            // whose Parent is the form that was built.
            Button ok = Program.ApplyToLiveControls(block, decompiler.MetadataTokenContainer, model);

            Form live = (Form)ok.Parent;
            Assert.Equal(4, live.Controls.Count);
            Assert.Equal("Greeting", live.Text);
            Assert.Equal(new Size(240, 80), live.ClientSize);
            Assert.Equal("Hello", live.Controls["greetingLabel"].Text);
            Assert.Equal(new[] { "Red", "Green" }, ((ComboBox)live.Controls["colorBox"]).Items.Cast<string>().ToArray());
            Assert.Equal(new[] { "first" }, ((ListBox)live.Controls["itemList"]).Items.Cast<string>().ToArray());
            // Los is not the OK held by the model, so the button's final text comes from the
            // translation applied inside ApplyToLiveControls and not from the replayed statements.
            Assert.Equal("Los", ok.Text);
            Assert.Equal(new Point(12, 40), ok.Location);
        }

        [Fact]
        public void ACastAndAComparisonOfReadValuesKeepTheirOperands()
        {
            // Program.Compile turns the inline source into CastForms.dll and returns its path. The
            // Font line passes a read int where a float is expected, and Width == 75 assigns a
            // comparison straight to a bool property.
            string forms = Program.Compile(DemoInput.Folder, "CastForms.dll", @"
using System.Drawing;
using System.Windows.Forms;
namespace Demo
{
    public class CastForm : Form
    {
        private Label sizeLabel;
        private Button okButton;
        private void InitializeComponent()
        {
            this.sizeLabel = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            this.sizeLabel.Font = new Font(""Arial"", this.okButton.Height);
            this.okButton.Enabled = this.okButton.Width == 75;
            this.Controls.Add(this.sizeLabel);
        }
    }
}");
            Decompiler decompiler = new Decompiler(AssemblyDefinition.ReadAssembly(forms).MainModule.GetType("Demo.CastForm").Methods.First(m => m.Name == "InitializeComponent"));
            BlockStatement block = decompiler.Decompile();
            // The visitor fills fields with the object made for each field name, which is how the
            // test reaches sizeLabel afterwards.
            Dictionary<string, object> fields = new Dictionary<string, object>();

            new CodeExecutionVisitor(new Form(), fields, new Dictionary<string, object>()).Execute(block, decompiler.MetadataTokenContainer);

            // The comparison is listed with the word ceq. The 6 statements are the two creations,
            // SuspendLayout, the Font and Enabled assignments and Controls.Add.
            Assert.Contains("this.okButton.Enabled = this.okButton.get_Width() ceq 75;\n", Program.Listing(block, decompiler.MetadataTokenContainer));
            Assert.Equal(6, block.Expressions.Count);
            // A new Button's Height of 23 reaches the Font constructor as 23f, so the converted
            // read kept its operand.
            Assert.Equal(23f, ((Label)fields["sizeLabel"]).Font.Size);
        }

        [Fact]
        public void ApplyingAddsDottedNamesToTheCollectionAndSkipsUnknownProperties()
        {
            // A model control applied straight to a ComboBox. The dotted name Items.Item1 goes
            // into the Items collection, and NoSuchProperty is passed over. A value that does not
            // convert to bool leaves Enabled as it was, so it stays true.
            WFControl control = new WFControl("colorBox", typeof(ComboBox).AssemblyQualifiedName);
            control.AddToSimpleProps(new WFSimpleProperty("Items.Item1", typeof(string).AssemblyQualifiedName, "Blue"));
            control.AddToSimpleProps(new WFSimpleProperty("NoSuchProperty", typeof(string).AssemblyQualifiedName, "x"));
            control.AddToSimpleProps(new WFSimpleProperty("Enabled", typeof(string).AssemblyQualifiedName, "not a bool"));
            ComboBox box = new ComboBox();

            control.ApplyResourceData(box);

            Assert.Equal(new object[] { "Blue" }, box.Items.Cast<object>().ToArray());
            Assert.True(box.Enabled);
        }

        [Fact]
        public void AStreamResourceGivesBackTheBytesSetIntoIt()
        {
            // Built around an empty MemoryStream; SetBinaryData followed by ExtractBinaryData must
            // hand back the same three bytes.
            WFBinaryProperty logo = new WFBinaryProperty("logo.png", typeof(MemoryStream).AssemblyQualifiedName, new MemoryStream());
            logo.SetBinaryData(new byte[] { 1, 2, 3 });

            Assert.Equal(new byte[] { 1, 2, 3 }, logo.ExtractBinaryData().Data);
        }

        [Fact]
        public void SubItemsWithTheSameTextAreAllKept()
        {
            // Both subitems read Name, and SubItems1 must still exist, so subitems with equal text
            // are not merged.
            WFComplexProperty item = new WFComplexProperty("item", typeof(ListViewItem).AssemblyQualifiedName, new ListViewItem(new[] { "Name", "Name" }));

            Assert.Equal("Name", item.GetComplexProperty("SubItems1").Text);
        }
    }
}
