// Stand-in for the CefGlue browser control (Chromium Embedded Framework): the browser behind a
// CefWebBrowser and its one frame, which holds the HTML loaded and the text shown.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CefGlue
{
    public class CefBrowser
    {
        private readonly CefFrame mainFrame = new CefFrame();

        public CefFrame GetMainFrame()
        {
            return this.mainFrame;
        }
    }

    public class CefFrame
    {
        internal string Source = "";
        internal string Text = "";
        internal Font Font = Control.DefaultFont;

        public string GetSource()
        {
            return this.Source;
        }

        public string GetText()
        {
            return this.Text;
        }

        /// <summary>
        /// Opens the print dialog and prints the page's text on as many pages as it needs.
        /// </summary>
        public void Print()
        {
            string rest = null;
            using (var document = new PrintDocument())
            using (var dialog = new PrintDialog())
            {
                document.BeginPrint += delegate { rest = this.Text; };
                document.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    int chars, lines;
                    e.Graphics.MeasureString(rest, this.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(rest.Substring(0, chars), this.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    rest = rest.Substring(chars);
                    e.HasMorePages = rest.Length > 0;
                };
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }
    }
}
