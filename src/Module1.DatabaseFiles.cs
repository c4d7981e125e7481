/*
 * Holds the album's default database file name, its OLE DB provider and the folders derived from
 * the executable's location. All are public statics that other code may reassign; the tests, for
 * instance, set DBfile and DBdir.
 */
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.OleDb;
using System.Data.Linq.Mapping;

namespace WindowsApplication1
{
    static internal partial class Module1
    {
        static public string DBfile = "album.mdb";
        static public string DBdriver = "Microsoft.JET.OLEDB.4.0";
        /// <summary>
        /// Paths end in a backslash so that a file name can be appended directly, giving for
        /// example the folder path followed by album.mdb.
        /// </summary>
        static public string DBdir = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\";
        /// <summary>
        /// DBbin is computed once, when the type initialises, so later changes to DBdir or DBfile
        /// do not update it.
        /// </summary>
        static public string DBbin = DBdir + DBfile;
        static public string DBdataDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\data\";
        static public string DBpicdir = "";
        static public bool fromAlbum = false;
        static public bool fromMovie = false;
        static public string SavedConnection = "";


    }
}
