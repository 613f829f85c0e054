/*
 * Unit tests for how a print job collects and counts its items. They check which AddText calls are
 * kept, that an image belongs to the job as soon as it is created, how the fill counter adds up
 * items and table cells, and how the counter reports a failure. Each test builds its own job, so
 * no state passes between tests.
 */
using System.Collections;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using MSwordDllFiles.MSO.Enums.MSOEnums;
using MSwordDllFiles.MSO.Printing;
using MSwordDllFiles.MSO.Printing.ColumnsItem;
using Xunit;

namespace MSwordDllFiles.Tests
{
    public class PrintJobTests
    {
        [Fact]
        public void AddText_AddsOnlyWhenTextAndBookMarkAreGiven()
        {
            PrintJob objJob = new PrintJob();
            objJob.AddText("", "Name");
            objJob.AddText("Jane", null);
            objJob.AddText("Jane", "Name");

            // The empty text and the null bookmark are both rejected, so only the third call is
            // stored.
            Assert.Equal(1, objJob.ItemsCollection.Count);
            // ItemsCollection is indexed from 1, so [1] is the first stored item.
            Text objText = Assert.IsType<Text>(objJob.ItemsCollection[1]);
            Assert.Equal("Jane", objText.Value);
            Assert.Equal("Name", objText.BookMarkName);
        }

        [Fact]
        public void AddImage_IsInTheJobBeforeItIsFilledAndCountsOnce()
        {
            PrintJob objJob = new PrintJob();
            Image objImage = objJob.AddImage();

            // The job stores this same reference, so later changes to the returned image change
            // the stored item.
            Assert.Same(objImage, objJob.ItemsCollection[1]);
            // A new image starts with a black border.
            Assert.Equal(MSColor.Black, objImage.BorderColor);
            Assert.Equal(1, objJob.GetPrintJobCuonter());
        }

        [Fact]
        public void GetPrintJobCuonter_CountsEachTableCell()
        {
            PrintJob objJob = new PrintJob();
            objJob.AddText("Jane", "Name");
            objJob.AddImage();
            Table objTable = objJob.AddTable();
            objTable.DataTable = new DataTable();
            objTable.DataTable.Columns.Add("Item");
            for (int i = 0; i < 4; i++)
            {
                objTable.DataTable.Rows.Add("Item " + i);
            }
            objTable.Columns.Add(new TextColumn("Item"));
            objTable.Columns.Add(new ImageColumn("Photo"));
            objTable.Columns.Add(new EmptyColumn());

            // 1 text + 1 image + 4 rows × 3 columns = 14. Every column counts once per row,
            // including the image column that has no matching DataTable column and the empty
            // column.
            Assert.Equal(14, objJob.GetPrintJobCuonter());
        }

        [Fact]
        public void GetPrintJobCuonter_ShowsTheErrorAndReturnsZero()
        {
            PrintJob objJob = new PrintJob();
            // The table gets a column but no DataTable, and this makes the count fail.
            objJob.AddTable().Columns.Add(new EmptyColumn());
            int Closed = 0;
            // Every 500 ms this timer closes all open forms through Invoke, so a window the
            // counter opens cannot block the test.
            using (new System.Threading.Timer(_ =>
            {
                // OpenForms is copied first, so forms can close while the loop runs.
                foreach (Form objForm in new ArrayList(Application.OpenForms))
                {
                    Interlocked.Increment(ref Closed);
                    objForm.Invoke(new MethodInvoker(objForm.Close));
                }
            }, null, 500, 500))
            {
                Assert.Equal(0, objJob.GetPrintJobCuonter());
            }

            // At least one form was closed, so the failure was shown in a window before zero was
            // returned.
            Assert.True(Closed > 0);
        }
    }
}
