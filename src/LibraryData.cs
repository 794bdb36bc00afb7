using System;
using System.Data;

namespace library_mang
{
    /// <summary>
    /// Loads and saves the data file: the DataSet "library" with the tables books and issued,
    /// written with its schema inline. Path is next to the exe unless a test points it elsewhere.
    /// </summary>
    public static class LibraryData
    {
        public static string Path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "library.xml");

        public static DataSet Load()
        {
            DataSet ds = new DataSet();
            ds.ReadXml(Path);
            return ds;
        }

        public static void Save(DataSet ds)
        {
            ds.WriteXml(Path, XmlWriteMode.WriteSchema);
        }
    }
}
