using PdfSharpCore.Pdf;
using PdfSharpCore.Pdf.IO;

namespace TorveRo.Base.Infra.Helpers;

public static class PdfUtils
{
    /// <summary>
    /// Appends the pages of every file, in order, to one new PDF beside the first file.
    /// </summary>
    public static FileInfo MergePdfFiles(List<FileInfo> files)
    {
        using var output = new PdfDocument();
        foreach (var file in files)
        {
            using var input = PdfReader.Open(file.FullName, PdfDocumentOpenMode.Import);
            foreach (var page in input.Pages)
                output.AddPage(page);
        }

        var merged = Path.Combine(files[0].DirectoryName!, Path.GetFileNameWithoutExtension(files[0].Name) + "_merged.pdf");
        output.Save(merged);
        return new FileInfo(merged);
    }
}
