/*
 * Turns a title into text of roughly a target pixel width, measured in a 9-point font on a
 * throwaway 1x1 bitmap: short titles are padded with spaces, and long ones are cut one character
 * at a time and given an ellipsis.
 */
using System.Drawing;
using System.Windows.Forms;

namespace KiteDotNet
{
    public static class TitleTextAdjuster
    {
        public static string AdjustTitleText(string text, int cutpixels)
        {
            using (Bitmap dummyBitmap = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(dummyBitmap))
                using (Font font = new Font("MS UI Gothic", 9))
                {
                    string fitted = text;

                    int len = TextRenderer.MeasureText(g, text, font).Width;
                    if (len <= cutpixels)
                    {
                        string padded = text;
                        // Adds one space per 4 spare pixels; text 80 pixels wide with a 100 pixel
                        // limit gets 5 spaces, then three more.
                        for (int i = 0; (cutpixels - len) / 4 > i;i++)
                        {
                            padded += " ";
                        }
                        return padded + "   ";
                    }
                    else
                    {            
                        while (TextRenderer.MeasureText(g, fitted, font).Width > cutpixels)
                        {
                            fitted = fitted.Substring(0, fitted.Length - 1);
                        }

                        return fitted + "...   ";
                    }
                }
            }
        }
    }
}
