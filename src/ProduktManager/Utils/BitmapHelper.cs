using System;
using Drawing = System.Drawing;
using System.IO;
using System.Collections.Generic;

namespace obverel.brilator.ProduktManager.Utils
{
    /// <summary>
    /// Statische Helfer-Funktionen in Bezug auf Bilder und das Arbeiten mit ihnen im .NET-Framework.
    /// </summary>
    static class BitmapHelper
    {     
        /// <summary>
        /// Wandelt die Bytes in ein .NET-Image.
        /// </summary>
        /// <param name="bytes">Bytes einer Bilddatei.</param>
        /// <returns>Gibt das .NET-Image zurück.</returns>
        internal static Drawing.Image ToImage(byte[] bytes)
        {
            // Any failure, including null bytes or data that is not a picture, is rethrown as
            // ApplicationException with the original as inner exception.
            try
            {
                // The stream must stay open for the whole lifetime of the image.
                MemoryStream ms = new MemoryStream(bytes);
                // true makes GDI+ use the color management embedded in the file.
                Drawing.Image image = Drawing.Image.FromStream(ms, true);
                return image;
            }
            catch (Exception e)
            {
                string msg = "Die Bytes konnten nicht in ein Bild umgewandelt werden.";
                ApplicationException ex = new ApplicationException(msg, e);
                throw ex;
            }
        }
        
        /// <summary>
        /// Erstellt ein Produktbild vom Übergebenen zusammengestzten Ring.
        /// </summary>
        /// <param name="images">Einzelimages vom zusammengesetzten Ring</param>
        internal static Drawing.Bitmap CombineRingImages(List<Drawing.Image> images)
        {
            int rtHeight = 23;
            int outterWidth = 160;
            int outterTopBottom = 1;
            int innerBezel = 8;
            int ringCount = 7;

            // Canvas height is 1 + 23 * 7 + 8 * 6 = 210 px, for seven rows 160 px wide.
            Drawing.Bitmap combinedImage = new Drawing.Bitmap(outterWidth, ((outterTopBottom) + (rtHeight * ringCount) + (innerBezel * (ringCount - 1))));
            using (Drawing.Graphics grfx = Drawing.Graphics.FromImage(combinedImage))
            {
                int offsetX = 0;
                int offsetY = outterTopBottom;

                Drawing.Image result;
                foreach (Drawing.Image img in images)
                {
                    // Every picture is fitted into 160x23 and centred on a transparent background,
                    // so all rows have the same height whatever the source size.
                    result = ResizePic(img, outterWidth, rtHeight, true, Drawing.Color.Transparent, -1, -1);
                    grfx.DrawImage(result, offsetX, offsetY);
                    offsetY = offsetY + rtHeight;
                    // Step is 23 + 8 - 2 = 29 px: rows start at 1, 30, 59 … 175, and the seventh
                    // ends at 198 of 210. An eighth picture would start at 204 and be clipped.
                    offsetY = offsetY + innerBezel - 2;
                }
            }

            return combinedImage;
        }

        internal static Drawing.Bitmap CombineKolbenImages(Drawing.Image imageSeite, Drawing.Image imageBoden)
        {
            int width = 100;
            int height = 100;
            int outterTopBottom = 1;
            int innerBezel = 2;
            int imgCount = 2;

            // Height is 1 + 100 * 2 + 2 * 1 = 203 px. The side picture goes on top, the bottom
            // picture below it.
            Drawing.Bitmap combinedImage = new Drawing.Bitmap(width, ((outterTopBottom) + (height * imgCount) + (innerBezel * (imgCount - 1))));
            using (Drawing.Graphics grfx = Drawing.Graphics.FromImage(combinedImage))
            {
                List<Drawing.Image> images = new List<System.Drawing.Image>();

                images.Add(imageSeite);
                images.Add(imageBoden);

                int offsetX = 0;
                int offsetY = outterTopBottom;

                Drawing.Image result;
                foreach (Drawing.Image img in images)
                {
                    result = ResizePic(img, width , height, true, Drawing.Color.Transparent, -1, -1);
                    grfx.DrawImage(result, offsetX, offsetY);
                    offsetY = offsetY + height;
                    // Step is 100 + 2 - 2 = 100 px, so the pictures start at y 1 and 101.
                    offsetY = offsetY + innerBezel - 2;
                }
            }

            return combinedImage;
        }
        
        /// <summary>
        /// Scales Source proportionally into Width x Height. A MaxFactor of -1 or less leaves
        /// enlargement on that axis unlimited. A null Source gives null.
        /// </summary>
        internal static Drawing.Image ResizePic(Drawing.Image Source, // Bild das verkleinert werden soll
            int Width, int Height, // Maximale Höhe / Breite des resultierenden Bildes
            bool Absolut, Drawing.Color Fill,
            double MaxFactorX, double MaxFactorY) // Faktor für Vergrößerung
        {
            if (Source != null)
            {
                double FactorX = ((double)Width / (double)Source.Width);
                if ((FactorX > MaxFactorX) & (MaxFactorX > -1))
                {
                    // Capping also shrinks the box, so in absolute mode the canvas gets smaller.
                    // Example: source 50 wide, box 160, MaxFactorX 1 gives Width 50.
                    Width = (int)((double)Source.Width * MaxFactorX);
                    FactorX = MaxFactorX;
                }

                double FactorY = ((double)Height / (double)Source.Height); // Verkleinerungsfaktor für die Höhe
                if ((FactorY > MaxFactorY) & (MaxFactorY > -1))
                {
                    Height = (int)((double)Source.Height * MaxFactorY);
                    FactorY = MaxFactorY;
                }

                double Factor;
                // Example: source 200x20 in box 160x23 gives FactorX 0.8 and FactorY 1.15. 0.8 is
                // used, so the picture becomes 160x16.
                if (FactorX < FactorY)
                    Factor = FactorX;
                else
                    Factor = FactorY; // kleineren Faktor nehmen, damit Bild nicht gequetscht wird

                // Casts truncate. A result of 0 makes the Bitmap constructor throw in non-absolute
                // mode.
                int calcWidth = (int)((double)Source.Width * Factor);
                int calcHeight = (int)((double)Source.Height * Factor);

                Drawing.Bitmap ResImg; // neue Bitmap
                int CalcX;
                int CalcY;

                if (Absolut) // Im absoluten Modus wird Hintergrund immer auf exakte Größe gebracht
                {
                    ResImg = new Drawing.Bitmap(Width, Height);
                    CalcX = (Width - calcWidth) / 2; // Wenn bild schmaler, muss zentriert werden
                    // For the example above, CalcY = (23 - 16) / 2 = 3. Integer division drops an
                    // odd leftover pixel.
                    CalcY = (Height - calcHeight) / 2; // Wenn bild kleiner, muss zentriert werden
                }
                else
                {
                    ResImg = new Drawing.Bitmap(calcWidth, calcHeight); // Bitmap auf die Größe des Bildes zuschneiden
                    CalcX = 0;
                    CalcY = 0;
                }

                using (Drawing.Graphics g = Drawing.Graphics.FromImage(ResImg))
                {
                    // Filling first keeps the margins in the Fill colour. With Transparent they
                    // stay see-through.
                    g.FillRectangle(new Drawing.SolidBrush(Fill), 0, 0, ResImg.Width, ResImg.Height); // Fülle Hintergrund
                    // Must be set before DrawImage to take effect.
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; // hohe Interpolationsqualität
                    g.DrawImage(Source, new Drawing.Rectangle(CalcX, CalcY, calcWidth, calcHeight)); // Kopiere Bild auf Hintergrund
                }

                return ResImg;
            }
            else
                return null;
        }
    }
}
