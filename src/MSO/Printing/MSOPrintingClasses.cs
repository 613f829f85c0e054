/*
 * Builds an in-memory list of content to place at document bookmarks. PrintJob keeps Text, Image
 * and Table items in one VisualBasic Collection, in the order they are added. AddText stores an
 * item only when both of its arguments are non-empty. AddImage and AddTable add a blank item and
 * return it for the caller to fill in. GetPrintJobCuonter totals the units to print. Every
 * PrintJob method catches exceptions and passes the message to PrintProcess.ShowErrorMsgAndClose.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Data;
using MSwordDllFiles.MSO.Printing.ColumnsItem;
using MSwordDllFiles.MSO.Enums.MSOEnums;
using MSwordDllFiles.MSO.PrintingProcess;

namespace MSwordDllFiles.MSO.Printing
{
    public class PrintJob
    {
        private Collection m_ItemsCollection;

        public PrintJob()
        {
            m_ItemsCollection = new Collection();
        }

        public Collection ItemsCollection
        {
            get { return m_ItemsCollection; }
        }

        public void AddText(string Text, string BookMarkName)
        {
            try
            {
                // If either argument is null or empty, nothing is added and no error is raised.
                // For example, AddText("", "Title") adds nothing.
                if (!(string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(BookMarkName)))
                {
                    Text objText = new Text();
                    objText.BookMarkName = BookMarkName;
                    objText.Value = Text;
                    ItemsCollection.Add(objText);
                }
            }
            catch (Exception ex)
            {
                PrintProcess.ShowErrorMsgAndClose(ex.Message);
            }
        }

        public Image AddImage()
        {
            try
            {
                Image objImage = new Image();
                // The item goes into the collection before the caller sets BookMarkName or
                // Picture, so it stays listed even if those are never set.
                ItemsCollection.Add(objImage);
                
                return objImage;
           }
           catch (Exception ex)
            {
                PrintProcess.ShowErrorMsgAndClose(ex.Message);
                // After the error is reported the method returns null, so callers must check the
                // result before setting properties on it.
                return null;
            }
        }

        public Table AddTable()
        {
            
            try
            {
                Table objTable = new Table();
                ItemsCollection.Add(objTable);
                
                return objTable;
             }
             catch (Exception ex)
            {
                // As with AddImage, a failure returns null instead of a Table.
                PrintProcess.ShowErrorMsgAndClose(ex.Message);
                return null;
            }
        }

        public int GetPrintJobCuonter()
        {
            try
            {
                int Counter = 0;

                // Items that are not Table, Text or Image add nothing to the count.
                foreach (var objItem in ItemsCollection)
                {
                    if (objItem is Table)
                    {
                        Table objTable = (Table)objItem;

                        // A table counts one unit per cell, so 3 columns and 4 rows add 12. If
                        // DataTable is unset, reading Rows throws, the catch reports it and the
                        // method returns 0. An overflow inside checked ends the same way.
                        Counter = checked(Counter + objTable.Columns.Count * objTable.DataTable.Rows.Count);
                    }
                    else if (objItem is Text || objItem is Image)
                    {
                        // Each text or image counts as one unit, whatever its content.
                        Counter = checked(Counter + 1);
                    }
                }
                return Counter;
            }
            catch (Exception ex)
            {
                 PrintProcess.ShowErrorMsgAndClose(ex.Message);
                return 0;
            }
        }
    }

    public class Text
    {
        private string m_BookMarkName;
        private string m_Text;

        public string BookMarkName
        {
            get { return m_BookMarkName; }
            set { m_BookMarkName = value; }
        }

        public string Value
        {
            get { return m_Text; }
            set { m_Text = value; }
        }
    }

    public class Image
    {
        private string m_BookMarkName;
        private System.Drawing.Image m_Image;
        private Size m_MaximumSize;
        private MSLineStyle m_BorderStyle;
        private MSLineWidth m_BorderSize;
        private MSColor m_BorderColor;

        public Image()
        {
            // BorderColor defaults to black, while the other border settings keep their enum
            // defaults.
            m_BorderColor = MSColor.Black;
        }

        public string BookMarkName
        {
            get { return m_BookMarkName; }
            set { m_BookMarkName = value; }
        }

        public System.Drawing.Image Picture
        {
            get { return m_Image; }
            set { m_Image = value; }
        }

        public Size MaximumSize
        {
            get { return m_MaximumSize; }
            set { m_MaximumSize = value; }
        }

        public MSLineStyle BorderStyle
        {
            get { return m_BorderStyle; }
            set { m_BorderStyle = value; }
        }

        public MSLineWidth BorderSize
        {
            get { return m_BorderSize; }
            set { m_BorderSize = value; }
        }

        public MSColor BorderColor
        {
            get { return m_BorderColor; }
            set { m_BorderColor = value; }
        }
    }

    /// <summary>
    /// The rows of a DataTable printed into a bookmark through the columns in Columns, in order;
    /// each column is a TextColumn, ImageColumn or EmptyColumn.
    /// </summary>
    public class Table
    {
        private string m_BookMarkName;
        private DataTable m_DataTable;
        private Collection m_Columns;

        public Table()
        {
            // Columns starts empty, so a table prints no cells until column objects are added
            // here.
            m_Columns = new Collection();
        }

        public string BookMarkName
        {
            get { return m_BookMarkName; }
            set { m_BookMarkName = value; }
        }

        public DataTable DataTable
        {
            get { return m_DataTable; }
            set { m_DataTable = value; }
        }

        public Collection Columns
        {
            get { return m_Columns; }
        }
    }

    /// <summary>
    /// A plain bundle of public fields holding the same size and border settings as Image, used as
    /// ImageColumn.Style.
    /// </summary>
    public class ImageStyle
    {
        public Size MaximumSize;
        public MSLineStyle BorderStyle;
        public MSColor BorderColor;
        public MSLineWidth BorderSize;
     }
}
