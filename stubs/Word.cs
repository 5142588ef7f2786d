// Stand-in for Microsoft Word, which does not run here: it opens, revises and saves real .docx files.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Xml.Linq;

    public class ApplicationClass : Application
    {
        readonly DocumentsClass documents = new DocumentsClass();

        public Application Application => this;
        public string Name => "Microsoft Word";
        public Documents Documents => documents;
        /// <summary>
        /// Real Word shows or hides its window through this property, while this stub only stores
        /// the value.
        /// </summary>
        public bool Visible { get; set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (var document in documents.ToList())
                document.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
        }
    }

    public class DocumentsClass : List<Document>, Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            var document = new DocumentClass((string)FileName, this);
            Add(document);
            return document;
        }
    }

    public class DocumentClass : Document
    {
        const string Part = "word/document.xml";
        static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        readonly string path;
        readonly List<Document> documents;
        readonly XDocument xml;

        public DocumentClass(string path, List<Document> documents)
        {
            using (var zip = ZipFile.OpenRead(path))
            using (var stream = zip.GetEntry(Part).Open())
                xml = XDocument.Load(stream);
            this.path = path;
            this.documents = documents;
        }

        public string Name => Path.GetFileName(path);

        /// <summary>
        /// This stub only drops w:del elements and unwraps w:ins elements, whereas Word also
        /// accepts other tracked changes, such as formatting changes.
        /// </summary>
        public void AcceptAllRevisions()
        {
            xml.Descendants(W + "del").Remove();
            foreach (var insertion in xml.Descendants(W + "ins").Reverse())
                insertion.ReplaceWith(insertion.Nodes());
        }

        public void Save()
        {
            using var zip = ZipFile.Open(path, ZipArchiveMode.Update);
            zip.GetEntry(Part).Delete();
            using var stream = zip.CreateEntry(Part).Open();
            xml.Save(stream);
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            if (SaveChanges is true or -1)
                Save();
            documents.Remove(this);
        }
    }
}
