/*
 * Builds a print job with two text values, a logo image and a three-row item table bound to a
 * DataTable, then prints how many values the job will fill. AddImage and AddTable return an item
 * that the job already holds, so each item is set up in place after it is added.
 */
using System;
using System.Data;
using System.Drawing;
using MSwordDllFiles.MSO.Enums.MSOEnums;
using MSwordDllFiles.MSO.Printing;
using MSwordDllFiles.MSO.Printing.ColumnsItem;

namespace Example
{
    internal static class Program
    {
        private static void Main()
        {
            PrintJob objJob = new PrintJob();
            objJob.AddText("Jane Doe", "CustomerName");
            objJob.AddText("2026-12-15", "InvoiceDate");

            MSwordDllFiles.MSO.Printing.Image objImage = objJob.AddImage();
            // The returned image and table are checked for null before any of their properties are
            // set.
            if (objImage != null)
            {
                objImage.BookMarkName = "Logo";
                objImage.Picture = new Bitmap(16, 16);
                objImage.MaximumSize = new Size(100, 50);
                objImage.BorderStyle = MSLineStyle.Single;
                objImage.BorderSize = MSLineWidth.Thin;
            }

            DataTable objData = new DataTable();
            objData.Columns.Add("Item", typeof(string));
            objData.Columns.Add("Photo", typeof(byte[]));
            for (int i = 1; i <= 3; i++)
            {
                // Every row gets an empty byte array in the Photo column, which the image column
                // below reads.
                objData.Rows.Add("Item " + i, new byte[0]);
            }

            Table objTable = objJob.AddTable();
            if (objTable != null)
            {
                objTable.BookMarkName = "Items";
                objTable.DataTable = objData;
                objTable.Columns.Add(new TextColumn("Item"));
                ImageColumn objPhoto = new ImageColumn("Photo");
                // Binary goes with the byte[] type given to the Photo column above.
                objPhoto.SourceType = ImageSource.Binary;
                objPhoto.Style.MaximumSize = new Size(40, 40);
                objTable.Columns.Add(objPhoto);
            }

            // Counting as the tests do, this is 2 texts + 1 image + 3 rows × 2 columns = 9.
            Console.WriteLine("Values to fill: " + objJob.GetPrintJobCuonter());
        }
    }
}
