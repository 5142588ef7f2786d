/*
 * Runs Program.Main and the stub Office classes against real files. Docx builds a document that
 * holds one tracked insertion and one deletion, Run captures standard output with the exit code,
 * and AssertAccepted checks a saved document for accepted revisions. The last two tests drive the
 * stubs directly.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using Xunit;
    using FrontPage = Microsoft.Office.Interop.FrontPage;
    using Word = Microsoft.Office.Interop.Word;

    public class ProgramTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh folder.
        /// </summary>
        readonly string folder = Directory.CreateTempSubdirectory().FullName;

        string Docx(string name)
        {
            var path = Path.Combine(folder, name);
            using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
            // The writer is disposed before the archive, so the entry is written before the zip
            // closes.
            using var writer = new StreamWriter(zip.CreateEntry("word/document.xml").Open());
            writer.Write("<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:ins><w:r><w:t>kept</w:t></w:r></w:ins><w:del><w:r><w:delText>gone</w:delText></w:r></w:del></w:p></w:body></w:document>");
            return path;
        }

        static void AssertAccepted(string path)
        {
            using var zip = ZipFile.OpenRead(path);
            var xml = new StreamReader(zip.GetEntry("word/document.xml").Open()).ReadToEnd();
            Assert.Contains("kept", xml);
            Assert.DoesNotContain("gone", xml);
            // The "w:del" check also fails on any w:delText left behind, because that tag contains
            // it.
            Assert.DoesNotContain("w:ins", xml);
            Assert.DoesNotContain("w:del", xml);
        }

        static (int, string) Run(params string[] args)
        {
            var output = new StringWriter();
            // Standard error is not captured, so "not located" messages never reach output.
            Console.SetOut(output);
            return (Program.Program.Main(args), output.ToString());
        }

        [Fact]
        public void DocumentsComeOutWithRevisionsAccepted()
        {
            var (exitCode, output) = Run(Docx("a.docx"), Docx("b.docx"));
            Assert.Equal(0, exitCode);
            // Names print in argument order. The \n separators match Console.WriteLine where
            // Environment.NewLine is \n.
            Assert.Equal("a.docx\nb.docx\n", output);
            AssertAccepted(Path.Combine(folder, "a.docx"));
            AssertAccepted(Path.Combine(folder, "b.docx"));
        }

        [Fact]
        public void PagesAreSavedAndAMissingOneFailsTheRun()
        {
            var page = Path.Combine(folder, "page.htm");
            File.WriteAllText(page, "<p>page</p>");
            // Setting the time to the epoch lets the later check detect the rewrite, because Save
            // writes back identical text.
            File.SetLastWriteTimeUtc(page, DateTime.UnixEpoch);
            // missing.htm fails first, yet the page and document after it are still processed. The
            // page prints the path it was given as its caption.
            var (exitCode, output) = Run(Path.Combine(folder, "missing.htm"), page, Docx("a.docx"));
            Assert.Equal(1, exitCode);
            Assert.Equal(page + "\na.docx\n", output);
            Assert.NotEqual(DateTime.UnixEpoch, File.GetLastWriteTimeUtc(page));
            Assert.Equal(1, Run().Item1);
        }

        [Fact]
        public void CloseWithoutSavingLosesRevisionsAndQuitSavesTheRest()
        {
            var first = Docx("a.docx");
            var second = Docx("b.docx");
            var before = File.ReadAllBytes(first);
            Word._Application word = new Word.ApplicationClass();
            var a = word.Documents.Open(first);
            var b = word.Documents.Open(second);
            a.AcceptAllRevisions();
            b.AcceptAllRevisions();
            Assert.Equal(new[] { "a.docx", "b.docx" }, word.Application.Documents.Cast<Word.Document>().Select(document => document.Name));
            // Closing with false skips saving, so the file keeps its original bytes.
            a.Close(false);
            Assert.Equal(before, File.ReadAllBytes(first));
            // Quit(true) saves and closes the one document still open, which leaves Documents
            // empty.
            word.Quit(true);
            AssertAccepted(second);
            Assert.Empty(word.Documents);
        }

        [Fact]
        public void PageWindowsSaveAndCloseAsTheirDefaultsSay()
        {
            var path = Path.Combine(folder, "page.htm");
            File.WriteAllText(path, "a");
            var url = new Uri(path).AbsoluteUri;
            FrontPage._Application frontPage = new FrontPage.ApplicationClass();
            frontPage.LocatePage(url);
            var page = frontPage.ActivePageWindow;
            Assert.Equal(url, page.Caption);
            Assert.NotNull(frontPage.ActiveWebWindow);
            Assert.Throws<IOException>(() => page.Save(false));
            File.WriteAllText(path, "b");
            page.Save();
            // The page writes back the text it read when located, so the parameterless Save
            // replaces "b" with "a".
            Assert.Equal("a", File.ReadAllText(path));
            File.WriteAllText(path, "b");
            // The parameterless Close leaves the file alone and clears ActivePageWindow.
            page.Close();
            Assert.Equal("b", File.ReadAllText(path));
            Assert.Null(frontPage.ActivePageWindow);
            page = frontPage.LocatePage(path);
            File.WriteAllText(path, "c");
            // Close(true) saves the "b" read by this second LocatePage, which was given a plain
            // path rather than a URL.
            page.Close(true);
            Assert.Equal("b", File.ReadAllText(path));
        }
    }
}
