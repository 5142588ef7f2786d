// Stand-in for Microsoft FrontPage, which does not run here: it opens and saves real page files.
namespace Microsoft.Office.Interop.FrontPage
{
    using System;
    using System.IO;

    public class ApplicationClass : _Application
    {
        public PageWindowEx ActivePageWindow { get; internal set; }
        public WebWindowEx ActiveWebWindow { get; } = new WebWindowClass();
        public string Name => "Microsoft FrontPage";

        public PageWindowEx LocatePage(string DocumentUrl, FpPageViewMode ViewMode)
        {
            var path = DocumentUrl.StartsWith("file:") ? new Uri(DocumentUrl).LocalPath : DocumentUrl;
            return File.Exists(path) ? ActivePageWindow = new PageWindowClass(this, DocumentUrl, path) : null;
        }
    }

    public class WebWindowClass : WebWindowEx
    {
    }

    public class PageWindowClass : PageWindowEx
    {
        readonly ApplicationClass application;
        readonly string path;
        readonly string html;

        public PageWindowClass(ApplicationClass application, string caption, string path)
        {
            this.application = application;
            Caption = caption;
            this.path = path;
            html = File.ReadAllText(path);
        }

        public string Caption { get; }

        public void Save(bool ForceOverwrite)
        {
            if (!ForceOverwrite && File.Exists(path))
                throw new IOException(path + " exists");
            // This stub writes back the text read when the page was opened, so the file's contents
            // stay as they were, whereas FrontPage saves the page as it currently stands in the
            // editor.
            File.WriteAllText(path, html);
        }

        public void Close(bool ForceSave, bool PromptUser)
        {
            if (ForceSave)
                Save(true);
            if (application.ActivePageWindow == this)
                application.ActivePageWindow = null;
        }
    }
}
