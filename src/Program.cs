/*
 * Saves each command-line file in place through Office: .htm or .html names are located, saved and
 * closed in FrontPage, and all other names are opened in Word, have their tracked revisions
 * accepted, and are saved and closed. Each processed file prints its caption or name. A page that
 * cannot be located is reported on standard error and sets exit code 1, but the loop carries on.
 */
namespace Program
{
    using System;
    using System.IO;
    using FrontPage = Microsoft.Office.Interop.FrontPage;
    using Word = Microsoft.Office.Interop.Word;

    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no arguments, this returns 1 before either application is created.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Program FILE...");
                return 1;
            }
            Word._Application word = new Word.ApplicationClass();
            FrontPage._Application frontPage = new FrontPage.ApplicationClass();
            var exitCode = 0;
            try
            {
                word.Visible = false;
                foreach (var file in args)
                {
                    // The match is case-sensitive, so a name ending .HTM goes to Word.
                    if (file.EndsWith(".htm") || file.EndsWith(".html"))
                    {
                        var page = frontPage.LocatePage(file);
                        if (page == null)
                        {
                            Console.Error.WriteLine(file + ": not located");
                            exitCode = 1;
                            continue;
                        }
                        page.Save();
                        Console.WriteLine(page.Caption);
                        page.Close();
                    }
                    else
                    {
                        var document = word.Documents.Open(Path.GetFullPath(file));
                        document.AcceptAllRevisions();
                        document.Save();
                        Console.WriteLine(document.Name);
                        document.Close();
                    }
                }
            }
            finally
            {
                // Quit runs even when a file throws, but the exception still escapes and exitCode
                // is not returned.
                word.Quit();
            }
            return exitCode;
        }
    }
}
