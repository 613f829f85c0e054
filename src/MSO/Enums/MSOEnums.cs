namespace MSwordDllFiles.MSO.Enums.MSOEnums
{
    public enum MSLineStyle
    {
        None,
        Single,
        Double
    }

    public enum MSLineWidth
    {
        Thin,
        Medium,
        Thick
    }

    public enum MSColor
    {
        Automatic,
        Black,
        White,
        Red,
        Green,
        Blue
    }

    /// <summary>
    /// How the cells of an image column give their image: a path to an image file, or its bytes.
    /// </summary>
    public enum ImageSource
    {
        FilePath,
        Binary
    }
}
