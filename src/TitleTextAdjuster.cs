using System.Drawing;
using System.Windows.Forms;

namespace KiteDotNet
{
    /// <summary>
    /// Pads or shortens a page title so it fits a tab of the given pixel width, measured in 9pt MS
    /// UI Gothic.
    /// </summary>
    public static class TitleTextAdjuster
    {
        public static string AdjustTitleText(string text, int cutpixels)
        {
            // A 1x1 bitmap only supplies a Graphics object for measuring; nothing is drawn.
            using (Bitmap dummyBitmap = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(dummyBitmap))
                using (Font font = new Font("MS UI Gothic", 9))
                {
                    Size size = TextRenderer.MeasureText(g, text, font);
                    string t = text;

                    int len = size.Width;
                    if (len <= cutpixels)
                    {
                        string ret2 = text;
                        // Adds one space per 4 spare pixels, so a title 40px narrower than the tab
                        // gets 10 spaces.
                        for (int i = 0; (cutpixels - len) / 4 > i;i++)
                        {
                            ret2 += " ";
                        }
                        return ret2 + "   ";
                    }
                    else
                    {            
                        // Drops one trailing character per pass until the text fits; an empty
                        // string measures zero wide and ends the loop.
                        while (TextRenderer.MeasureText(g, t, font).Width > cutpixels)
                        {
                            t = t.Substring(0, t.Length - 1);
                        }

                        // The ellipsis is added after fitting, so the result can be wider than
                        // cutpixels.
                        return t + "...   ";
                    }
                }
            }
        }
    }
}
