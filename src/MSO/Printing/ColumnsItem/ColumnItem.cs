/*
 * Column descriptors for a printed table. TextColumn and ImageColumn keep a name that is set once
 * in the constructor and cannot change later. ImageColumn also holds an image source type and an
 * ImageStyle. EmptyColumn carries no data.
 */
using MSwordDllFiles.MSO.Enums.MSOEnums;

namespace MSwordDllFiles.MSO.Printing.ColumnsItem
{
    public class TextColumn
    {
        private string m_Name;

        public string Name
        {
            get { return m_Name; }
        }

        public TextColumn(string ColumnName)
        {
            m_Name = ColumnName;
        }
    }

    public class ImageColumn
    {
        private string m_Name;
        private ImageSource m_SourceType;
        private ImageStyle m_Style;

        public string Name
        {
            get { return m_Name; }
        }
    
        public ImageSource SourceType
        {
            get { return m_SourceType; }
            set { m_SourceType = value; }
        }

        public ImageStyle Style
        {
            get { return m_Style; }
            set { m_Style = value; }
        }

        public ImageColumn(string ColumnName)
        {
            // Style starts as a new ImageStyle, so callers can set its fields without a null
            // check. Its fields keep their default values until they are assigned.
            m_Style = new ImageStyle();
            m_Name = ColumnName;
        }
    }

    public class EmptyColumn
    {
     }
}
