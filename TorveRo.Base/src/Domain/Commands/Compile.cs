/*
 * Compiles each C# source in the customizers folder and its direct subfolders into its own DLL,
 * written beside the source, and reports the outcome for each file. A run follows a fixed order:
 * collect the source files, stop early if there are none, then build a shared reference list, then
 * compile each file. The shared list holds the managed DLLs in the application folder and the
 * assemblies loaded in the current domain. Each file compiles against that list plus the DLLs in
 * its own folder. The three fields are rebuilt on every run, and the messages gathered in the
 * result are logged once compiling finishes.
 */
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Text;
using TorveRo.Base.Domain.Plugins;
using TorveRo.Base.Infra.Helpers;
using System.Collections.ObjectModel;
using System.Text;

namespace TorveRo.Base.Domain.Commands;
public sealed class Compile : BaseCommand<CompileReturn, CompileArgs>
{
    /// <summary>
    /// Recreated at the start of every execution, so messages and compiled items never carry over
    /// from one run to the next.
    /// </summary>
    private CompileReturn _compileReturn;
    /// <summary>
    /// Paths of the assemblies that every compilation shares. It is filled only after source files
    /// are known to exist.
    /// </summary>
    private ICollection<string> _compileReferences;
    private ICollection<string> _filesToCompile;

    public override string CommandId => "compile";
    public override string Name => "Compile";
    public override string Group => "Customization";
    public override string FullHelp => "Compile 'cs' file on folder 'mycommands' to be used as commands or extensions";

    protected override CompileReturn DoExecute(CompileArgs args)
    {
        // Informations are logged here, after the whole compile, not at the moment each one is
        // added.
        ExecuteCompile();
        foreach (var i in _compileReturn.Informations)
            Runtime.Log.Info(i);

        return _compileReturn;
    }

    private void ExecuteCompile()
    {
        _compileReturn = new CompileReturn();

        Runtime.Log.Info("Compiling Custom Libraries");

        GetCustomizationFiles();

        // With no sources, references are never gathered and the return holds only the file count
        // message.
        if (!_filesToCompile.Any())
            return;

        CreateCompileReferences();
        GetAppReferences();
        GetFrameworkReferences();
        CompileCustomizationFiles();

        Runtime.Log.Info("Compile done!");
    }

    /// <summary>
    /// Searches only one level deep: the root folder first, then each direct subfolder. A file in a
    /// sub-subfolder is not picked up.
    /// </summary>
    private void GetCustomizationFiles()
    {
        var allFiles = new List<string>();
        var directories = Directory.GetDirectories(Runtime.Locale.MyHtmlCustomizers).ToList();
        directories.Insert(0, Runtime.Locale.MyHtmlCustomizers);

        foreach (var folder in directories)
        {
            allFiles.AddRange(Directory.GetFiles(folder, "*.cs"));
        }

        _compileReturn.Informations.Add(
            $"{allFiles.Count} files to be compiled");

        _filesToCompile = allFiles;
    }

    private void CreateCompileReferences()
    {
        _compileReferences = new Collection<string>();
    }

    private void GetAppReferences()
    {
        var appFolder = AppContext.BaseDirectory;
        Runtime.Log.Debug("Getting dll from " + appFolder);
        var files = Directory.GetFiles(appFolder, "*.dll").ToList();
        foreach (var file in files)
        {
            if (AssemblyUtils.IsManagedDll(file))
            {
                Runtime.Log.Debug("Dll Managed: " + file);
                AddReference(file);
            }
            else
            {
                Runtime.Log.Debug("Dll not managed, skiping: " + file);
            }
        }
    }

    /// <summary>
    /// Skips any path ending in torvero.dll, ignoring case. Each other path is added once by exact
    /// string match, so a file found by both the app folder scan and the loaded assemblies scan is
    /// referenced only once.
    /// </summary>
    private void AddReference(string file)
    {
        if (file.EndsWith("torvero.dll", true, null)) return;
        if (_compileReferences.All(i => i != file))
            _compileReferences.Add(file);
    }

    private void GetFrameworkReferences()
    {
        // Reading Location can throw for some loaded assemblies; the error goes into Informations
        // and that assembly is skipped. An empty location still gets into the list here and is
        // dropped later by the whitespace filter in GetReferencesToCompile.
        foreach (var item in AppDomain.CurrentDomain.GetAssemblies())
        {
            string? itemLocation = null;
            try
            {
                itemLocation = item.Location;
            }
            catch (Exception e)
            {
                _compileReturn.Informations.Add(
                    "Error on get assembly location for: " + item.FullName + " - " + e.Message);
            }

            if (itemLocation != null)
                AddReference(itemLocation);
        }
    }

    private void CompileCustomizationFiles()
    {
        // Each file compiles on its own and exceptions are caught per file. A file that throws is
        // recorded as unsuccessful with the exception message, and the loop moves on to the next
        // file.
        foreach (var pathToCSFile in _filesToCompile)
        {
            var file = Path.GetFileName(pathToCSFile);
            Runtime.Log.Info("Compile file " + file);
            var compileResult = new FileCompileResult(file);
            try
            {
                var result = CompileCustomLibrary(pathToCSFile);

                Runtime.Log.Info($"Compile file {file} success: {result.Success}");

                compileResult.MakeSuccess(result.Success);
                // Every diagnostic is kept, not just errors, because the compilation options turn
                // warnings into errors.
                foreach (var message in result.Diagnostics
                             .Select(diagnostic => diagnostic.GetMessage()))
                {
                    Runtime.Log.Info("Compile file " + file + ": " + message);
                    compileResult.AddMessage(message);
                }
            }
            catch (Exception e)
            {
                compileResult.MakeSuccess(false);
                compileResult.AddMessage(e.Message);
            }

            _compileReturn.CompiledItems.Add(compileResult);
        }
    }

    private EmitResult CompileCustomLibrary(string filePath)
    {
        // The bytes are decoded with the configured locale encoding, the same one Config reports
        // as FileEncoding, and then parsed as C# 11.
        var fileContents = File.ReadAllBytes(filePath);

        var sourceCode = SourceText.From(Runtime.Locale.Encoding.GetString(fileContents));

        var parseOptions = CSharpParseOptions.Default
            .WithLanguageVersion(LanguageVersion.CSharp11);

        var syntaxTree = CSharpSyntaxTree.ParseText(sourceCode, options: parseOptions);

        // For a source named MyCmd.cs, the assembly is named MyCmd and the output is MyCmd.dll in
        // the same folder.
        var assemblyName = Path.GetFileName(filePath).Replace(".cs", "");

        var outputFileName = filePath.Replace(".cs", ".dll");

        var references = GetReferencesToCompile(filePath);

        // The unnamed false is reportSuppressedDiagnostics. ReportDiagnostic.Error turns every
        // warning into an error, so a file that only produces warnings still fails.
        var options = new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary,
            false, platform: Platform.AnyCpu,
            generalDiagnosticOption: ReportDiagnostic.Error,
            assemblyIdentityComparer: AssemblyIdentityComparer.Default,
            optimizationLevel: OptimizationLevel.Release);

        var compilation = CSharpCompilation.Create(assemblyName, new[] { syntaxTree }, references
            , options);

        // FileMode.Create truncates any DLL left from an earlier run. The stream is disposed when
        // the method returns, after Emit has written to it.
        using var assemblyStream = new FileStream(outputFileName, FileMode.Create);

        return compilation.Emit(assemblyStream);
    }

    private IEnumerable<MetadataReference> GetReferencesToCompile(string fileToCompile)
    {
        var result = new List<MetadataReference>();

        var dir = Path.GetDirectoryName(fileToCompile);
        // Without a directory the compilation gets no references at all, and the problem is
        // recorded in Informations.
        if (dir == null)
        {
            _compileReturn.Informations.Add("Error on get file directory to " + fileToCompile);
            return result;
        }

        // A copy, so adding this file's folder DLLs leaves the shared list unchanged for the other
        // files.
        var filesToCompileRef = new List<string>(_compileReferences);

        // Leaves out the DLL built earlier from this same source. MyCmd.cs and MyCmd.dll both
        // normalize to MYCMD, so MyCmd.dll is excluded while a sibling such as Helper.dll becomes
        // a reference.
        var dlls = Directory.GetFiles(dir, "*.dll").Where(i =>
            GetNormalizedFileName(i) != GetNormalizedFileName(fileToCompile));

        filesToCompileRef.AddRange(dlls);

        foreach (var file in filesToCompileRef.Where(file => !string.IsNullOrWhiteSpace(file)))
        {
            // Missing paths are recorded and skipped, so CreateFromFile does not fail the whole
            // file.
            if (!File.Exists(file))
            {
                _compileReturn.Informations.Add("File not found: (" + file + ")");
                continue;
            }

            result.Add(MetadataReference.CreateFromFile(file));
        }

        return result;
    }

    private static string GetNormalizedFileName(string filePath) =>
        Path.GetFileName(filePath).ToUpper().Replace(".CS", "").Replace(".DLL", "");
}
public class CompileArgs : Arguments
{
}

/// <summary>
/// Informations collects messages for the whole run. CompiledItems gets one entry per source file
/// attempted, in folder scan order.
/// </summary>
public class CompileReturn : Return
{
    public List<string> Informations { get; set; }
    public List<FileCompileResult> CompiledItems { get; }

    public CompileReturn()
    {
        CompiledItems = new List<FileCompileResult>();
        Informations = new List<string>();
    }
}


/// <summary>
/// Success starts false. It is then set from the Emit result, or forced false when compiling threw.
/// </summary>
public class FileCompileResult
{
    public FileCompileResult(string fileName)
    {
        Messages = new List<string>();
        FileName = fileName;
    }

    public string FileName { get; }
    public bool Success { get; private set; }
    public IList<string> Messages { get; }

    public void AddMessage(string message)
    {
        Messages.Add(message);
    }

    public void MakeSuccess(bool success)
    {
        Success = success;
    }
}
