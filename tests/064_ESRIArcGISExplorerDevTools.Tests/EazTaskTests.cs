/*
 * Drives the MakeEaz and VerifyEaz build tasks against add-in projects built on the fly in a
 * temporary folder. Each test writes an add-in assembly with Mono.Cecil and the project files it
 * needs, then packs them with MakeEaz. It then either inspects the zip entries or runs VerifyEaz
 * over the package. Every error, warning and message the tasks log lands in the recording Engine,
 * whose line-prefixed lists let tests check where in AddIns.xml a problem was reported. The
 * constructor and Dispose bracket each test: a fresh project folder becomes the current directory
 * and is removed afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ESRI.ArcGISExplorer.DevTools.MSBuild;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Mono.Cecil;
using Xunit;

namespace ESRI.ArcGISExplorer.DevTools.Tests
{
    /// <summary>
    /// Runs MakeEaz and VerifyEaz the way MSBuild does: properties set, BuildEngine handed in, Execute called.
    /// </summary>
    public class EazTaskTests : IDisposable
    {
        /// <summary>
        /// Manifest puts this namespace on the root element; the namespace-less test writes its
        /// root without it to get a warning instead.
        /// </summary>
        private const string Ns = "http://www.esri.com/schemas/ArcGISExplorer/1500/Addins";
        private readonly string _project;
        private readonly string _bin;
        private readonly string _previousDirectory;

        public EazTaskTests()
        {
            // The Guid in 32-digit hex form gives each test instance its own project folder, since
            // xUnit constructs the class anew for each test.
            _project = Path.Combine(Path.GetTempPath(), "eaztest-" + Guid.NewGuid().ToString("N"));
            _bin = Path.Combine(_project, "bin");
            Directory.CreateDirectory(_bin);
            // MSBuild builds a project from its own folder, so item specs are relative to it.
            _previousDirectory = Environment.CurrentDirectory;
            Environment.CurrentDirectory = _project;
        }

        public void Dispose()
        {
            // The current directory is process-wide, so it is restored before the folder it points
            // at is deleted recursively.
            Environment.CurrentDirectory = _previousDirectory;
            Directory.Delete(_project, true);
        }

        [Fact]
        public void MakeEaz_PacksAssemblyContentAndSiblingDlls()
        {
            string dll = WriteAddinAssembly("MyAddin", AddinClass.Good);
            // Helper.dll is listed in neither Content nor References; it reaches the package only
            // by sitting beside the input assembly.
            File.WriteAllBytes(Path.Combine(_bin, "Helper.dll"), new byte[] { 1, 2, 3 });
            WriteProjectFile("AddIns.xml", Manifest("<button id=\"b1\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodButton\" caption=\"Go\" largeImage=\"Images/big.png\" />"));
            WriteProjectFile("Shared/big.png", "png");
            var engine = new Engine();

            var task = new MakeEaz
            {
                BuildEngine = engine,
                InputAssembly = dll,
                AddinsXml = "AddIns.xml",
                Content = new ITaskItem[] { ContentItem("AddIns.xml", null), ContentItem("Shared/big.png", "Images/big.png") },
                References = new ITaskItem[0],
                OutputPath = Path.Combine(_bin, "MyAddin.eaz")
            };

            // The engine's errors become the assertion message, so a failing run shows what the
            // task logged.
            Assert.True(task.Execute(), string.Join("\n", engine.Errors));
            using (var zip = ZipFile.OpenRead(task.OutputPath))
            {
                var names = zip.Entries.Select(e => e.FullName).OrderBy(n => n).ToArray();
                // Shared/big.png is stored under its Link, Images/big.png, while AddIns.xml has no
                // Link and keeps its project-relative spec. The .eaz itself, though written into
                // bin, is not among the entries.
                Assert.Equal(new[] { "AddIns.xml", "Helper.dll", "Images/big.png", "MyAddin.dll" }, names);
            }
        }

        [Fact]
        public void VerifyEaz_PassesAGoodPackage()
        {
            // small.png is packed at the package root, so the smallImage attribute resolves and
            // verification reports no error and no warning.
            string eaz = Pack(Manifest(
                "<button id=\"b1\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodButton\" caption=\"Go\" smallImage=\"small.png\" />"),
                AddinClass.Good, "small.png");
            var engine = new Engine();

            var task = new VerifyEaz { BuildEngine = engine, EazPath = eaz };

            Assert.True(task.Execute(), string.Join("\n", engine.Errors));
            Assert.Empty(engine.Errors);
            Assert.Empty(engine.Warnings);
            Assert.Contains("passed verification", string.Join("\n", engine.Messages));
        }

        [Fact]
        public void MakeEaz_FailsWhenTwoContentItemsMapToOneFile()
        {
            string dll = WriteAddinAssembly("MyAddin", AddinClass.Good);
            WriteProjectFile("a.png", "a");
            WriteProjectFile("b.png", "b");
            var engine = new Engine();

            var task = new MakeEaz
            {
                BuildEngine = engine,
                InputAssembly = dll,
                AddinsXml = "AddIns.xml",
                Content = new ITaskItem[] { ContentItem("a.png", "img.png"), ContentItem("b.png", "img.png") },
                References = new ITaskItem[0],
                OutputPath = Path.Combine(_bin, "MyAddin.eaz")
            };

            // Both items carry the Link img.png, so two sources map to one entry. The task fails
            // with a single error and leaves no package at OutputPath.
            Assert.False(task.Execute());
            Assert.Contains("MakeEaz - Unexpected error", engine.Errors.Single());
            Assert.False(File.Exists(task.OutputPath));
        }

        [Fact]
        public void VerifyEaz_SchemaFailureStopsBeforeTypeChecks()
        {
            // The button lacks className, which the schema requires.
            string eaz = Pack(Manifest("<button id=\"b1\" assembly=\"Missing.dll\" caption=\"Go\" />"), AddinClass.Good);
            var engine = new Engine();

            Assert.False(new VerifyEaz { BuildEngine = engine, EazPath = eaz }.Execute());
            // Missing.dll is not in the package, and the assembly check reports that fault on its
            // own (as b5 shows below). A single error therefore shows that verification stopped
            // after the schema step.
            Assert.Contains("Validation failure", engine.Errors.Single());
        }

        [Fact]
        public void VerifyEaz_ReportsAManifestThatIsNotWellFormedAtItsLine()
        {
            // The button's start tag is never closed.
            string eaz = Pack(Manifest("<button id=\"b1\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodButton\">"), AddinClass.Good);
            var engine = new Engine();

            Assert.False(new VerifyEaz { BuildEngine = engine, EazPath = eaz }.Execute());
            Assert.StartsWith("3: Validation failure: Error validating addins.xml", engine.ErrorsWithLines.Single());
        }

        [Fact]
        public void VerifyEaz_ManifestWithoutNamespaceOnlyWarns()
        {
            string eaz = Pack("<ExplorerAddIns>\n  <extension id=\"e1\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodExtension\" />\n</ExplorerAddIns>\n",
                AddinClass.Good);
            var engine = new Engine();

            Assert.True(new VerifyEaz { BuildEngine = engine, EazPath = eaz }.Execute(), string.Join("\n", engine.Errors));
            // Execute still returns true: the missing namespace yields exactly one warning and no
            // error.
            Assert.Contains("is missing from the ExplorerAddIns element", engine.Warnings.Single());
        }

        [Fact]
        public void VerifyEaz_ReportsEachBadAddinAtItsLine()
        {
            // Line numbers: the gpTool child makes the walk climb back a level before the later add-ins.
            string eaz = Pack(Manifest(
                "<gpTool id=\"g1\"><toolbox path=\"x.tbx\" /></gpTool>",                                   // line 2
                "<button id=\"dup\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodButton\" />",           // line 3
                "<button id=\"dup\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodButton\" />",           // line 4
                "<button id=\"b2\" assembly=\"MyAddin.dll\" className=\"MyAddin.Hidden\" />",                // line 5
                "<button id=\"b3\" assembly=\"MyAddin.dll\" className=\"MyAddin.NoDefaultCtor\" />",         // line 6
                "<dockWindow id=\"d1\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodButton\" />",        // line 7
                "<button id=\"b4\" assembly=\"MyAddin.dll\" className=\"MyAddin.Nowhere\" />",               // line 8
                "<button id=\"b5\" assembly=\"Other.dll\" className=\"Other.Button\" />",                    // line 9
                "<button id=\"b6\" assembly=\"MyAddin.dll\" className=\"MyAddin.GoodButton\" largeImage=\"big.png\" />"), // line 10
                AddinClass.Good | AddinClass.Hidden | AddinClass.NoDefaultCtor);
            var engine = new Engine();

            // All three flags are set, so GoodButton, Hidden and NoDefaultCtor all exist in the
            // assembly. Every error comes from what the manifest asks of these classes.
            Assert.False(new VerifyEaz { BuildEngine = engine, EazPath = eaz }.Execute());

            Assert.Equal(new[]
            {
                "4: Duplicate addin Id 'dup'. Each addin must have a unique 'id' attribute.",
                "5: Addin 'b2': the addin type (MyAddin.Hidden) is not public.",
                "6: Addin 'b3': the addin type (MyAddin.NoDefaultCtor) does not have a public default constructor.",
                "8: Addin 'b4': Could not load the addin type 'MyAddin.Nowhere'",
                "9: Addin 'b5': the specified assembly 'Other.dll' was not found in the addin package."
            }, engine.ErrorsWithLines.Take(5));
            // StartsWith is used because this message goes on past the file name; the count check
            // that follows proves there is no seventh error.
            Assert.StartsWith("10: Addin 'b6': the specified largeImage 'big.png' was not found", engine.ErrorsWithLines[5]);
            Assert.Equal(6, engine.ErrorsWithLines.Count);
            // A dockWindow class that derives from Button is only warned about.
            Assert.Equal(new[] { "7: Addin 'd1': dockWindow addins must derive from 'ESRI.ArcGISExplorer.Application.DockWindow'" },
                engine.WarningsWithLines);
        }

        [Fact]
        public void VerifyEaz_FailsOnAFileThatIsNoArchive()
        {
            string eaz = Path.Combine(_bin, "broken.eaz");
            File.WriteAllText(eaz, "not a zip");
            var engine = new Engine();

            Assert.False(new VerifyEaz { BuildEngine = engine, EazPath = eaz }.Execute());
            Assert.StartsWith("Unable to unzip the specified addin package", engine.Errors.Single());
        }

        #region add-in making

        [Flags]
        private enum AddinClass { Good = 1, Hidden = 2, NoDefaultCtor = 4 }

        private static string Manifest(params string[] addins)
        {
            return "<ExplorerAddIns xmlns=\"" + Ns + "\" name=\"Test\">\n" +
                   string.Concat(addins.Select(a => "  " + a + "\n")) +
                   "</ExplorerAddIns>\n";
        }

        /// <summary>
        /// Builds the add-in output (assembly, AddIns.xml, extra files) and runs MakeEaz over it.
        /// </summary>
        private string Pack(string manifest, AddinClass classes, params string[] extraFiles)
        {
            // The assembly is written into bin as MyAddin.dll, the name the manifests reference.
            string dll = WriteAddinAssembly("MyAddin", classes);
            // WriteProjectFile returns the relative path, which serves directly as the item spec.
            // No extra file gets a Link, so each is packed at that path.
            var content = new List<ITaskItem> { ContentItem(WriteProjectFile("AddIns.xml", manifest), null) };
            foreach (string file in extraFiles)
                content.Add(ContentItem(WriteProjectFile(file, "img"), null));
            var make = new MakeEaz
            {
                BuildEngine = new Engine(),
                InputAssembly = dll,
                AddinsXml = "AddIns.xml",
                Content = content.ToArray(),
                References = new ITaskItem[0],
                OutputPath = Path.Combine(_bin, "MyAddin.eaz")
            };
            // Packing must succeed, so a VerifyEaz test fails only on what verification finds.
            Assert.True(make.Execute());
            return make.OutputPath;
        }

        private string WriteProjectFile(string relativePath, string text)
        {
            string path = Path.Combine(_project, relativePath);
            // Creates parent folders such as Shared before writing. The returned path stays
            // relative and resolves against the current directory set in the constructor.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return relativePath;
        }

        /// <summary>
        /// A Content item as MSBuild hands it over: the project-relative spec, and Link when set.
        /// </summary>
        private static ITaskItem ContentItem(string relativePath, string link)
        {
            var item = new TaskItem(relativePath);
            // Without Link, MakeEaz stores the item under its spec, as AddIns.xml shows in the
            // first test.
            if (link != null)
                item.SetMetadata("Link", link);
            return item;
        }

        /// <summary>
        /// Writes an add-in assembly: SDK base classes stand in its own module, with derived add-in classes.
        /// </summary>
        private string WriteAddinAssembly(string name, AddinClass classes)
        {
            var assembly = AssemblyDefinition.CreateAssembly(new AssemblyNameDefinition(name, new Version(1, 0)), name + ".dll", ModuleKind.Dll);
            ModuleDefinition module = assembly.MainModule;
            // Button and Extension are defined in this same module, public and deriving from
            // object, so the add-in classes need no reference to another assembly. No DockWindow
            // is defined, so nothing here derives from one.
            TypeDefinition button = AddClass(module, "ESRI.ArcGISExplorer.Application", "Button", module.TypeSystem.Object, true, true);
            TypeDefinition extension = AddClass(module, "ESRI.ArcGISExplorer.Application", "Extension", module.TypeSystem.Object, true, true);
            if ((classes & AddinClass.Good) != 0)
            {
                AddClass(module, name, "GoodButton", button, true, true);
                AddClass(module, name, "GoodExtension", extension, true, true);
            }
            // Hidden is the only NotPublic class, and NoDefaultCtor is the only one whose
            // constructor takes a parameter.
            if ((classes & AddinClass.Hidden) != 0)
                AddClass(module, name, "Hidden", button, false, true);
            if ((classes & AddinClass.NoDefaultCtor) != 0)
                AddClass(module, name, "NoDefaultCtor", button, true, false);
            // The assembly is written as bin/<name>.dll, the path the tests use as InputAssembly.
            string path = Path.Combine(_bin, name + ".dll");
            assembly.Write(path);
            return path;
        }

        private static TypeDefinition AddClass(ModuleDefinition module, string ns, string name, TypeReference baseType, bool isPublic, bool defaultCtor)
        {
            var type = new TypeDefinition(ns, name, (isPublic ? TypeAttributes.Public : TypeAttributes.NotPublic) | TypeAttributes.Class, baseType);
            var ctor = new MethodDefinition(".ctor",
                MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
                module.TypeSystem.Void);
            // The constructor is always public; adding the int parameter leaves the type with no
            // parameterless constructor.
            if (!defaultCtor)
                ctor.Parameters.Add(new ParameterDefinition("value", ParameterAttributes.None, module.TypeSystem.Int32));
            // A single ret forms the body; nothing in it calls the base constructor.
            ctor.Body.GetILProcessor().Emit(Mono.Cecil.Cil.OpCodes.Ret);
            type.Methods.Add(ctor);
            module.Types.Add(type);
            return type;
        }

        #endregion

        /// <summary>
        /// The build engine MSBuild hands a task: it records what the task logs.
        /// </summary>
        private class Engine : IBuildEngine
        {
            /// <summary>
            /// Each error and warning is kept twice: once as the plain message, and once with its
            /// line number and a colon in front.
            /// </summary>
            public readonly List<string> Errors = new List<string>();
            public readonly List<string> ErrorsWithLines = new List<string>();
            public readonly List<string> Warnings = new List<string>();
            public readonly List<string> WarningsWithLines = new List<string>();
            public readonly List<string> Messages = new List<string>();

            public void LogErrorEvent(BuildErrorEventArgs e)
            {
                Errors.Add(e.Message);
                ErrorsWithLines.Add(e.LineNumber + ": " + e.Message);
            }

            public void LogWarningEvent(BuildWarningEventArgs e)
            {
                Warnings.Add(e.Message);
                WarningsWithLines.Add(e.LineNumber + ": " + e.Message);
            }

            public void LogMessageEvent(BuildMessageEventArgs e) { Messages.Add(e.Message); }
            /// <summary>
            /// The members below answer with fixed values: no project builds, no continue-on-error,
            /// and the task node reported at 0, 0 in test.proj.
            /// </summary>
            public void LogCustomEvent(CustomBuildEventArgs e) { }
            public bool BuildProjectFile(string projectFileName, string[] targetNames, IDictionary globalProperties, IDictionary targetOutputs) { return false; }
            public bool ContinueOnError { get { return false; } }
            public int LineNumberOfTaskNode { get { return 0; } }
            public int ColumnNumberOfTaskNode { get { return 0; } }
            public string ProjectFileOfTaskNode { get { return "test.proj"; } }
        }
    }
}
