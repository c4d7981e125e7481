/*
 * Drives a folder browser and the picture-loading steps of the album form. LoadTreeView fills
 * tvwRoot with one root per drive, and each root holds a DUMMY child so it can be expanded.
 * tvwRoot_BeforeExpand then rebuilds the node's children through AddFolders and AddFiles, and
 * AddFiles also splits the folder's files into pictures (TreeView1) and other files (TreeView2).
 * Expanding or selecting a folder stores its path, with a trailing backslash, in the shared
 * filePath field and in Label106. The double-click handlers on TreeView1 and TreeView2 build full
 * paths from Label106.Text, pair a picture with a same-named multimedia file, check that both can
 * be locked, query albumtable for an existing record and call show_picture. Two menu handlers
 * create a new Access database by copying a template from the executable's folder and adding a
 * data folder beside it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.OleDb;
using System.Data.Linq.Mapping;
using System.IO;
using Microsoft.VisualBasic;

namespace WindowsApplication1
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Creates an album database. The user picks a target .mdb, the album.mdb template from the
        /// executable's folder is copied there over any existing file, and a data subfolder is made
        /// beside it. Every outcome, success or failure, is reported only through the first status
        /// bar panel.
        /// </summary>
        private void MenuItem22_Click(object sender, EventArgs e)
        {
            string DatabaseName = "";
            string strTestDirectory;
            string AlbumDBDirectory;
            try
            {
                {
                    SaveFileDialog1.CheckPathExists = true;
                    SaveFileDialog1.DereferenceLinks = true;
                    SaveFileDialog1.DefaultExt = "mdb"; 
                    SaveFileDialog1.Filter = "Microsoft Access Database (*.mdb)|*.mdb|All files|*.*";
                    SaveFileDialog1.RestoreDirectory = true;
                    SaveFileDialog1.ShowHelp = true;
                    SaveFileDialog1.Title = "Select a database file to save";
                    SaveFileDialog1.ValidateNames = true;
                    SaveFileDialog1.FileName = "album.mdb";
                    if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        DatabaseName = Path.GetFileName(SaveFileDialog1.FileName);
                        // The directory part gets a trailing backslash so later code can append
                        // names directly: C:\Albums\mine.mdb gives C:\Albums\ and mine.mdb.
                        AlbumDBDirectory = Path.GetDirectoryName(SaveFileDialog1.FileName) + @"\";
                    }
                    else
                    {
                        StatusBar1.Panels[0].Text = "Output file not specified.";
                        return;
                    }
                }
            }
            catch(Exception ex)
            {
                StatusBar1.Panels[0].Text = ex.Message + this.Text;
                return;
            }
            if (!string.IsNullOrEmpty(AlbumDBDirectory))
            {
                if (!System.IO.Directory.Exists(AlbumDBDirectory))
                {
                    StatusBar1.Panels[0].Text = "Directory not exists.";
                    return;
                }
            }
            // Fallback for an empty file name part; with a name chosen in the dialog this branch
            // is not taken.
            if (string.IsNullOrEmpty(DatabaseName))
            {
                DatabaseName = Module1.DBdir + "album.mdb";
            }

            strTestDirectory = AlbumDBDirectory + DatabaseName;
            try
            {
                // The template's folder is the executable's directory with a backslash appended
                // unless one is already there. C:\App\album.exe yields C:\App\, and a root install
                // C:\album.exe yields C:\ unchanged. The final true lets Copy overwrite an
                // existing target.
                File.Copy(((Strings.Right(Path.GetDirectoryName(Application.ExecutablePath), 1) == @"\") ? Path.GetDirectoryName(Application.ExecutablePath) : Path.GetDirectoryName(Application.ExecutablePath) + @"\") + "album.mdb", (AlbumDBDirectory + DatabaseName), true);
                StatusBar1.Panels[0].Text = "Database creato in " + strTestDirectory;
            }
            catch (Exception ex)
            {
                StatusBar1.Panels[0].Text = "Errore in creazione Database: " + strTestDirectory;
                return;
            }
            // The data folder is made only after the database copy succeeds, since a failed copy
            // returns above; an existing folder is left as it is.
            if (!System.IO.Directory.Exists(AlbumDBDirectory + @"data"))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(AlbumDBDirectory + @"data");
                    StatusBar1.Panels[0].Text = "Directory DATA created in: " + AlbumDBDirectory + @"data";
                }
                catch (Exception ex)
                {
                    // A failure here only replaces the status text; the copied database stays in
                    // place.
                    StatusBar1.Panels[0].Text = "Errore in creazione Directory: " + AlbumDBDirectory + @"data";
                }
            }
        }

        /// <summary>
        /// Reacts to a tree selection according to the node's Tag. File nodes go to
        /// DisplayFSIProperties. Directory nodes update filePath and Label106, which the
        /// double-click handlers later put in front of file names, and Device nodes do the same
        /// from the raw FullPath. Any other tag goes to ClearProperties, including the null Tag
        /// that LoadTreeView leaves on drive nodes.
        /// </summary>
        private void tvwRoot_AfterSelect(Object sender, TreeViewEventArgs e)
        {
            FileInfo fi;
            DirectoryInfo dirInfo;
            try
            {
                object tag = e.Node.Tag;
                if (object.Equals(tag, ItemType.File))
                {
                    // FullPath joins node texts with the tree's PathSeparator. Every "/\" pair is
                    // replaced by "/" before the string is used as a file system path, the same
                    // step used in BeforeExpand, AddFiles and AddFolders.
                    fi = new FileInfo(e.Node.FullPath.Replace(@"/\", "/"));
                    DisplayFSIProperties(fi);
                }
                else if (object.Equals(tag, ItemType.Directory))
                {
                    dirInfo = new DirectoryInfo(e.Node.FullPath.Replace(@"/\", "/"));
                    // Ensures exactly one trailing backslash, so C:\Photos becomes C:\Photos\ and
                    // C:\ stays C:\. Callers append a bare file name to this value.
                    filePath = (Strings.Right(dirInfo.FullName.ToString(), 1) == @"\") ? dirInfo.FullName.ToString() : dirInfo.FullName.ToString() + @"\";
                    Label106.Text = filePath;
                    if (object.Equals(e.Node.Tag, ItemType.Directory))
                    {
                        // Image 2 is the selected-folder image. 1 is the plain folder, 0 the drive
                        // and 3 the file, as set in AddFolders, LoadTreeView and AddFiles.
                        tvwRoot.SelectedNode.SelectedImageIndex = 2;
                    }
                }
                else if (object.Equals(tag, ItemType.Device))
                {
                    filePath = (Strings.Right(e.Node.FullPath.ToString(), 1) == @"\") ? e.Node.FullPath.ToString() : e.Node.FullPath.ToString() + @"\";
                    Label106.Text = filePath;
                    
                }
                else
                {
                    ClearProperties();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }



        /// <summary>
        /// Fills a node only when it is about to open. The existing children, including the DUMMY
        /// placeholder, are removed and replaced by the real subfolders and then the files, so
        /// folders always come before files and each expansion shows the disk at that moment. The
        /// expanded node also becomes the selected one, and filePath and Label106 are refreshed to
        /// its path.
        /// </summary>
        private void tvwRoot_BeforeExpand(System.Object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            try
            {
                // Clearing first keeps repeated expansions from duplicating children. The
                // double-click handlers rely on this when they call Collapse and then Expand to
                // reload a folder.
                e.Node.Nodes.Clear();
                AddFolders(e.Node);
                AddFiles(e.Node);
                tvwRoot.SelectedNode = e.Node;
                if (object.Equals(e.Node.Tag, ItemType.Directory))
                {
                    tvwRoot.SelectedNode.SelectedImageIndex = 2;
                }
                // Drive roots carry no Tag, so a null Tag identifies them here.
                if (e.Node.Tag == null)
                {
                    tvwRoot.SelectedNode.ImageIndex = 0;
                }
                DirectoryInfo dirInfo = new DirectoryInfo(e.Node.FullPath.Replace(@"/\", "/"));
                // Same trailing-separator rule as in AfterSelect, here compared against
                // Path.DirectorySeparatorChar.
                filePath = (Strings.Right(dirInfo.FullName.ToString(), 1) == System.IO.Path.DirectorySeparatorChar.ToString()) ? dirInfo.FullName.ToString() : dirInfo.FullName.ToString() + @"\";
                Label106.Text = filePath;
            }
            catch (IOException ex)
            { }
            catch (Exception ex)
            {
                // An IOException, such as one from a drive that is not ready, is dropped silently
                // just above. Any other exception is shown in full, stack trace included, through
                // ToString.
                MessageBox.Show(ex.ToString(), this.Text);
            }
        }

        /// <summary>
        /// Adds one node per file in the folder, sorted case-insensitively, tagged ItemType.File
        /// and given image 3. At the same time it rebuilds the two side lists from scratch.
        /// TreeView1 gets the files whose lower-cased extension occurs in the picture extension
        /// list, and TreeView2 gets every other file that has an extension, so files without an
        /// extension appear only in the folder tree.
        /// </summary>
        private void AddFiles(System.Windows.Forms.TreeNode nod) // Add files to destination node
        {
            string strPath = nod.FullPath.Replace(@"/\", "/");
            TreeView1.Nodes.Clear();
            TreeView2.Nodes.Clear();
            System.Windows.Forms.TreeNode nodNew;
            foreach (string strFile in System.IO.Directory.GetFiles(strPath).OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
            {
                nodNew = nod.Nodes.Add(System.IO.Path.GetFileName(strFile));
                nodNew.Tag = ItemType.File;
                if (object.Equals(nodNew.Tag, ItemType.File))
                {
                    nodNew.ImageIndex = 3;
                }
                nodNew = null;
                // Strings.InStr returns the 1-based position of the extension inside the
                // space-separated list, or 0 when it is absent, and the Len check keeps an empty
                // extension from counting as found. For example, Photo.JPG lowers to .jpg, is
                // found and goes to TreeView1, while clip.avi gives 0 and goes to TreeView2.
                if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(System.IO.Path.GetExtension(System.IO.Path.GetFileName(strFile))), CompareMethod.Binary) != 0 & Strings.Len(Strings.LCase(System.IO.Path.GetExtension(System.IO.Path.GetFileName(strFile)))) != 0)
                {
                    TreeView1.Nodes.Add(System.IO.Path.GetFileName(strFile));
                }
                if (Strings.InStr(".gif .bmp .jpg .png .tif .emf .wmf .rle .ico .tiff .jpeg .exif", Strings.LCase(System.IO.Path.GetExtension(System.IO.Path.GetFileName(strFile))), CompareMethod.Binary) == 0 & Strings.Len(Strings.LCase(System.IO.Path.GetExtension(System.IO.Path.GetFileName(strFile)))) != 0)
                {
                    TreeView2.Nodes.Add(System.IO.Path.GetFileName(strFile));
                }

                // The enabled state is recomputed after every file, so the last pass decides it:
                // both lists are enabled when at least one picture was found. A folder with no
                // files never enters the loop and keeps the previous state.
                if (TreeView1.Nodes.Count == 0)
                {
                    TreeView1.Enabled = false;
                    TreeView2.Enabled = false;
                }
                else
                {
                    TreeView1.Enabled = true;
                    TreeView2.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Adds one node per subfolder, sorted case-insensitively, tagged ItemType.Directory and
        /// given image 1. Each gets a DUMMY child so the tree shows an expand box without reading
        /// the subfolder yet; BeforeExpand replaces it on first opening.
        /// </summary>
        private void AddFolders(System.Windows.Forms.TreeNode nod) // Add folders to destination node
        {
            string strPath = nod.FullPath.Replace(@"/\", "/");

            System.Windows.Forms.TreeNode nodNew;
            foreach (string strDir in System.IO.Directory.GetDirectories(strPath).OrderBy(d => d, StringComparer.OrdinalIgnoreCase))
            {
                nodNew = nod.Nodes.Add(System.IO.Path.GetFileName(strDir));
                nodNew.Tag = ItemType.Directory;
                nodNew.Nodes.Add(DUMMY);
                if (object.Equals(nodNew.Tag, ItemType.Directory))
                {
                    nodNew.ImageIndex = 1;
                }
                nodNew = null;
            }
        }

        /// <summary>
        /// No body, so the call from AfterSelect for unrecognised tags changes nothing.
        /// </summary>
        private void ClearProperties()
        {
        }

        /// <summary>
        /// No body, so selecting a file node in AfterSelect shows nothing further.
        /// </summary>
        private void DisplayFSIProperties(System.IO.FileSystemInfo fsi)
        {
        }

        /// <summary>
        /// Resets tvwRoot to one root per logical drive, such as C:\. Each root holds a DUMMY child
        /// so it can be expanded and filled on demand by BeforeExpand. Drive nodes keep a null Tag.
        /// </summary>
        private void LoadTreeView() // Load Tree View
        {
            tvwRoot.Nodes.Clear();
            string[] logicalDrives;
            System.Windows.Forms.TreeNode nodNew;
            logicalDrives = System.IO.Directory.GetLogicalDrives();
            foreach (string drive in logicalDrives)
            {
                nodNew = tvwRoot.Nodes.Add(drive);
                nodNew.Nodes.Add(DUMMY);
                nodNew.ImageIndex = 0;
                nodNew = null;
            }
        }
        /// <summary>
        /// Flips the check mark on each click.
        /// </summary>
        private void MenuItem26_Click(object sender, EventArgs e)
        {
            if (MenuItem26.Checked == false)
            {
                MenuItem26.Checked = true;
            }
            else
            {
                MenuItem26.Checked = false;
            }
        }

        /// <summary>
        /// Loads the double-clicked picture from TreeView1. The click is rejected when the data
        /// folder is missing, when the browsed folder is the data folder itself, or when the name
        /// is over 255 characters. Otherwise the picture is paired with a same-named file in
        /// TreeView2, both files must open exclusively, albumtable is checked for an existing
        /// record, and then the picture is shown and the description box is reset. fileName and
        /// file_movie are shared fields, set here before show_picture runs.
        /// </summary>
        private void TreeView1_DoubleClick(object sender, EventArgs e)
        {
            int startMovieFileNameLength;
            bool fileFound;
            OleDbDataReader myReader;

            OleDbCommand myCommand;

            if (TreeView1.SelectedNode == null)
            {
                return;
            }
            file_movie = "";
            fileName = "";
            // TreeView1 nodes are roots, so FullPath is just the file name; the full path is built
            // later as Label106.Text plus this name.
            fileName = TreeView1.SelectedNode.FullPath;

            if (! System.IO.Directory.Exists(Module1.DBdataDir))
            {
                StatusBar1.Panels[0].Text = "DATA directory not exist.";
                return;
            }

            // Both sides go through Path.GetFullPath and LCase, so C:\Album\DATA\ and
            // c:\album\data\ count as the same folder.
            if (Strings.LCase(Path.GetFullPath(filePath)) == Strings.LCase(Path.GetFullPath(Module1.DBdataDir)))
            {
                StatusBar1.Panels[0].Text = "Do not use DATA directory to load pictures.";
                return;
            }

            // Names longer than 255 characters are refused before any file is touched.
            if (Strings.Len(fileName) > 255)
            {
                StatusBar1.Panels[0].Text = "The picture file name: " + fileName + ", is " + System.Math.Abs(Strings.Len(fileName)).ToString() + " bytes, picture file name cannot exceed 255 bytes.";
                return;
            }

            Label50.Text = ""; // multimedia file, if any.

            file_movie = "";
            // The companion multimedia file is the first TreeView2 entry whose base name matches
            // case-insensitively, so Beach.jpg pairs with beach.avi. With no match, file_movie
            // stays empty and only the picture is checked.
            foreach (TreeNode n in TreeView2.Nodes)
            {
                if (Strings.LCase(Path.GetFileNameWithoutExtension(fileName)) == Strings.LCase(Path.GetFileNameWithoutExtension(n.FullPath)))
                {
                    file_movie = n.FullPath;
                    TreeView2.SelectedNode = n;
                    TreeView2.Enabled = true;
                    break;
                }
            }

            // Opening with LockReadWrite fails when another process holds the file open, so the
            // open, lock and close steps serve as an availability check. File number 1 is reused
            // by the multimedia check below, so it must be closed before that one runs.
            try
            {
                // Open picture file.
                FileSystem.FileOpen(1, Label106.Text + fileName, OpenMode.Binary,
                    OpenAccess.ReadWrite, OpenShare.LockReadWrite, -1);
                FileSystem.Lock(1); // Lock file.
                FileSystem.FileClose(1);  // Close file.
            }
            catch (Exception ex)
            {
                StatusBar1.Panels[0].Text = "Picture file used by another process or thread.";
                // Collapse then Expand makes BeforeExpand rebuild the selected folder, refreshing
                // tvwRoot and both side lists from disk.
                tvwRoot.SelectedNode.Collapse();
                tvwRoot.SelectedNode.Expand();
                return;
            }
            if (file_movie != "")
            {
                try
                {
                    // Open multimedia file.
                    FileSystem.FileOpen(1, Label106.Text + file_movie, OpenMode.Binary,
                        OpenAccess.ReadWrite, OpenShare.LockReadWrite, -1);
                    FileSystem.Lock(1); // Lock file
                    FileSystem.FileClose(1);  // Close file.
                }
                catch
                {
                    StatusBar1.Panels[0].Text = "Multimedia file used by another process or thread.";
                    tvwRoot.SelectedNode.Collapse();
                    tvwRoot.SelectedNode.Expand();
                    return;
                }
            }

            fileFound = false;

            // The shared connection is opened here and closed in the finally block, so every exit
            // from the query, including the early return, leaves it closed. The extra Close calls
            // on an already closed connection do nothing.
            Module1.myConnection.Open();
            try
            {
                myCommand = Module1.myConnection.CreateCommand();
                myCommand.Connection = Module1.myConnection;

                string tempFileName;

                tempFileName = Path.GetFileNameWithoutExtension(fileName);
                startMovieFileNameLength = Strings.Len(fileName) - Strings.Len(tempFileName);
                // Matches records whose picfile is the base name, one dot, and an extension with
                // no further dot. For beach.jpg the base name has 5 characters, so left(picfile,
                // 6) must equal the parameter beach. and mid(picfile, 7) must contain no dot:
                // beach.png matches, but beach.old.jpg does not. The name itself goes in as the ?
                // parameter; only the computed lengths are written into the SQL text.
                myCommand.CommandText = "select picfile from albumtable where left(picfile," + Microsoft.VisualBasic.Conversion.Str(Strings.Len(tempFileName) + 1) + ")=? and InStr(mid(picfile," + Microsoft.VisualBasic.Conversion.Str(Strings.Len(tempFileName) + 2) + "),'.')=0";
                myCommand.Parameters.AddWithValue("@picfile", tempFileName + ".");
           
                myCommand.CommandTimeout = 30; // Thirty seconds.

               myReader = myCommand.ExecuteReader();
                if (myReader.HasRows)
                {
                    myReader.Read();
                    // When RadioButton31 is checked, an existing record does not block the load,
                    // and the picture is shown again.
                    if (RadioButton31.Checked == false)
                    {
                        // Record already exist and Do not update record if file already in archive.
                        fileFound = true;
                    }
                }

                myReader.Close();
                myReader = null;

                if (fileFound)
                {
                    StatusBar1.Panels[0].Text = "Picture / Multimedia files already loaded.";

                    Module1.myConnection.Close();
                    return;
                }


                Module1.myConnection.Close();
            }
            finally
            {
                Module1.myConnection.Close();
            }

            // Label49 receives the picture name, and Label50 the lower-case extension of the
            // companion file, or an empty string when there is none, before show_picture runs.
            Label49.Text = fileName;
            Label50.Text = Strings.LCase(Path.GetExtension(file_movie));
            
            show_picture();
            // Reset description, prepared for next record.
            RichTextBox15.Text = Strings.Format(DateAndTime.Now, "Long Date") + ", " + Strings.Format(DateAndTime.Now, "Long Time") + "\r" + Path.GetFileNameWithoutExtension(fileName) + "\r";

            // The description box now holds the current long date and long time, then the
            // picture's base name, on lines split by carriage returns. Focus moves there so typing
            // can start at once.
            RichTextBox15.Focus();

        }

        /// <summary>
        /// Works like the TreeView1 handler but starts from a multimedia file. The double-clicked
        /// TreeView2 entry becomes file_movie, and the picture is the first TreeView1 entry with
        /// the same base name. The database check and show_picture run only when such a picture was
        /// found.
        /// </summary>
        private void TreeView2_DoubleClick(object sender, EventArgs e)
        {
            int startMovieFileNameLength;
            bool fileFound;
            OleDbDataReader myReader;

            OleDbCommand myCommand;

            if (TreeView2.SelectedNode == null)
            {
                return;
            }
            file_movie = "";
            fileName = "";
            file_movie = TreeView2.SelectedNode.FullPath;

            if (! System.IO.Directory.Exists(Module1.DBdataDir))
            {
                StatusBar1.Panels[0].Text = "DATA directory not exist.";
                return;
            }

            if (Strings.LCase(Path.GetFullPath(filePath)) == Strings.LCase(Path.GetFullPath(Module1.DBdataDir)))
            {
                StatusBar1.Panels[0].Text = "Do not use DATA directory to load pictures.";
                return;
            }

            if (Strings.Len(file_movie + "") > 255)
            {
                StatusBar1.Panels[0].Text = "The movie file name: " + file_movie + ", is " + System.Math.Abs(Strings.Len(file_movie)).ToString() + " bytes, movie file name cannot exceed 255 bytes.";
                return;
            }

            // Find corresponding picture file in picture file names.
            foreach (TreeNode n in TreeView1.Nodes)
            {
                if (Strings.LCase(Path.GetFileNameWithoutExtension(file_movie)) == Strings.LCase(Path.GetFileNameWithoutExtension(n.FullPath)))
                {
                    fileName = n.FullPath;
                    TreeView1.SelectedNode = n;
                    break;
                }
            }

            // Same exclusive-open check as in the TreeView1 handler. With no matching picture,
            // fileName is empty and the path opened is Label106.Text alone.
            try
            {
                // Open picture file.
                FileSystem.FileOpen(1, Label106.Text + fileName, OpenMode.Binary,
                    OpenAccess.ReadWrite, OpenShare.LockReadWrite, -1);
                FileSystem.Lock(1); // Lock file.
                FileSystem.FileClose(1);  // Close file.
            }
            catch
            {
                StatusBar1.Panels[0].Text = "Picture file not exist or used by another process or thread.";
                tvwRoot.SelectedNode.Collapse();
                tvwRoot.SelectedNode.Expand();
                return;
            }

            if (file_movie != "")
            {
                try
                {
                    // Open multimedia file.
                    FileSystem.FileOpen(1, Label106.Text + file_movie, OpenMode.Binary,
                        OpenAccess.ReadWrite, OpenShare.LockReadWrite, -1);
                    FileSystem.Lock(1); // Lock file
                    FileSystem.FileClose(1);  // Close file.
                }
                catch
                {
                    StatusBar1.Panels[0].Text = "Multimedia file not exist or used by another process or thread.";
                    tvwRoot.SelectedNode.Collapse();
                    tvwRoot.SelectedNode.Expand();
                    return;
                }
            }

            // The query and display are skipped when no picture pair was found.
            if (fileName != "")
            {

                fileFound = false;

                Module1.myConnection.Open();
                try
                {
                    myCommand = Module1.myConnection.CreateCommand();
                    myCommand.Connection = Module1.myConnection;

                    string tempFileName;

                    tempFileName = Path.GetFileNameWithoutExtension(fileName);
                    startMovieFileNameLength = Strings.Len(fileName) - Strings.Len(tempFileName);

                    // Same query as in the TreeView1 handler, keyed on the picture's base name. A
                    // movie therefore loads only if its picture is not yet archived, unless
                    // RadioButton31 is checked.
                    myCommand.CommandText = "select picfile from albumtable where left(picfile," + Microsoft.VisualBasic.Conversion.Str(Strings.Len(tempFileName) + 1) + ")=? and InStr(mid(picfile," + Microsoft.VisualBasic.Conversion.Str(Strings.Len(tempFileName) + 2) + "),'.')=0";
                    myCommand.Parameters.AddWithValue("@picfile", tempFileName + ".");
              
                    myCommand.CommandTimeout = 30; // Thirty seconds.

                    myReader = myCommand.ExecuteReader();
                    if (myReader.HasRows)
                    {
                        myReader.Read();
                        if (RadioButton31.Checked == false)
                        {
                            // Record already exist and Do not update record if file already in archive.
                            fileFound = true;
                        }
                    }

                    myReader.Close();
                    myReader = null;

                    if (fileFound)
                    {
                        StatusBar1.Panels[0].Text = "Picture / Multimedia files already loaded.";

                        Module1.myConnection.Close();
                        return;
                    }

                    Module1.myConnection.Close();
                }
                finally
                {
                    Module1.myConnection.Close();
                }


                Label49.Text = fileName;
                if(file_movie != "")
                {
                    Label50.Text = Strings.LCase(Path.GetExtension(file_movie));
                }

                show_picture();
            }
            else
            {
                StatusBar1.Panels[0].Text = "Picture file not found.";
            }
        }



        /// <summary>
        /// Shows the current tab's title in the second status bar panel. The same text is set when
        /// the control's visibility changes, so the panel is also filled when the tabs are first
        /// shown.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            StatusBar1.Panels[1].Text = TabControl1.TabPages[TabControl1.SelectedIndex].Text;
        }
        private void TabControl1_VisibleChanged(System.Object sender, System.EventArgs e)
        {
            StatusBar1.Panels[1].Text = TabControl1.TabPages[TabControl1.SelectedIndex].Text;
        }
        /// <summary>
        /// Same steps as MenuItem22_Click, with dbpassalbum.mdb as both the default name and the
        /// template copied from the executable's folder; the data subfolder is created in the same
        /// way.
        /// </summary>
        private void MenuItem27_Click(object sender, EventArgs e)
        {
            string DatabaseName = "";
            string strTestDirectory;
            string AlbumDBDirectory;
            try
            {
                {
                    SaveFileDialog1.CheckPathExists = true;
                    SaveFileDialog1.DereferenceLinks = true;
                    SaveFileDialog1.DefaultExt = "mdb";
                    SaveFileDialog1.Filter = "Microsoft Access Database (*.mdb)|*.mdb|All files|*.*";
                    SaveFileDialog1.RestoreDirectory = true;
                    SaveFileDialog1.ShowHelp = true;
                    SaveFileDialog1.Title = "Select a password protected and encrypted database file to save";
                    SaveFileDialog1.ValidateNames = true;
                    SaveFileDialog1.FileName = "dbpassalbum.mdb";
                    if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        DatabaseName = Path.GetFileName(SaveFileDialog1.FileName);
                        AlbumDBDirectory = Path.GetDirectoryName(SaveFileDialog1.FileName) + @"\";
                    }
                    else
                    {
                        StatusBar1.Panels[0].Text = "Output file not specified.";
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                StatusBar1.Panels[0].Text = ex.Message + this.Text;
                return;
            }
            if (!string.IsNullOrEmpty(AlbumDBDirectory))
            {
                if (!System.IO.Directory.Exists(AlbumDBDirectory))
                {
                    StatusBar1.Panels[0].Text = "Directory not exists.";
                    return;
                }
            }
            if (string.IsNullOrEmpty(DatabaseName))
            {
                DatabaseName = Module1.DBdir + "dbpassalbum.mdb";
            }

            strTestDirectory = AlbumDBDirectory + DatabaseName;
            try
            {
                File.Copy(((Strings.Right(Path.GetDirectoryName(Application.ExecutablePath), 1) == @"\") ? Path.GetDirectoryName(Application.ExecutablePath) : Path.GetDirectoryName(Application.ExecutablePath) + @"\") + "dbpassalbum.mdb", (AlbumDBDirectory + DatabaseName), true);
                StatusBar1.Panels[0].Text = "Database creato in " + strTestDirectory;
            }
            catch (Exception ex)
            {
                StatusBar1.Panels[0].Text = "Errore in creazione Database: " + strTestDirectory;
                return;
            }
            if (!System.IO.Directory.Exists(AlbumDBDirectory + @"data"))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(AlbumDBDirectory + @"data");
                    StatusBar1.Panels[0].Text = "Directory DATA created in: " + AlbumDBDirectory + @"data";
                }
                catch (Exception ex)
                {
                    StatusBar1.Panels[0].Text = "Errore in creazione Directory: " + AlbumDBDirectory + @"data";
                }
            }
        }

        /// <summary>
        /// Runs whenever RadioButton18 changes state, checked or unchecked, and disables
        /// RadioButton19 to RadioButton21; RadioButton17's handler enables them again.
        /// </summary>
        private void RadioButton18_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton19.Enabled = false;
            RadioButton20.Enabled = false;
            RadioButton21.Enabled = false;

        }

        private void RadioButton17_CheckedChanged(object sender, EventArgs e)
        { 
            RadioButton19.Enabled = true;
            RadioButton20.Enabled = true;
            RadioButton21.Enabled = true;

        }

        /// <summary>
        /// Runs on any state change of RadioButton23 and disables RadioButton24 to RadioButton26;
        /// RadioButton22's handler enables them again.
        /// </summary>
        private void RadioButton23_CheckedChanged(object sender, EventArgs e)
        {
            
            RadioButton24.Enabled = false;
            RadioButton25.Enabled = false;
            RadioButton26.Enabled = false;
        }

        private void RadioButton22_CheckedChanged(object sender, EventArgs e)
        {
          
            RadioButton24.Enabled = true;
            RadioButton25.Enabled = true;
            RadioButton26.Enabled = true;

        }
        /// <summary>
        /// Flips the check mark on each click.
        /// </summary>
        private void MenuItem30_Click(object sender, EventArgs e)
        {
            if (MenuItem30.Checked == true)
            {
                MenuItem30.Checked = false;
            }
            else
            {
                MenuItem30.Checked = true;
            }

        }

        private void MenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void MenuItem21_Click(object sender, EventArgs e)
        {
        }

        private void MenuItem28_Click(object sender, EventArgs e)
        {
        }

        private void MenuItem29_Click(object sender, EventArgs e)
        {
        }

        private void MenuItem32_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty CheckedChanged handlers, so these radio buttons have no immediate effect. Their
        /// Checked state is read where it is needed, as RadioButton31 is in the double-click
        /// handlers.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton4_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton5_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton6_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton7_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton8_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton10_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton13_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton14_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton15_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton16_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton19_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton20_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton21_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton24_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton25_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton26_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton27_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton28_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton29_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton30_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton31_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton32_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton33_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton34_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton35_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton37_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void RadioButton38_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter handlers with no body; focusing these controls triggers nothing.
        /// </summary>
        private void TabControl14_Enter(object sender, EventArgs e)
        {
        }

        private void TextBox14_Enter(object sender, EventArgs e)
        {
        }

        private void TextBox15_Enter(object sender, EventArgs e)
        {
        }

        private void TextBox16_Enter(object sender, EventArgs e)
        {
        }

        private void TextBox17_Enter(object sender, EventArgs e)
        {
        }

        private void TextBox18_Enter(object sender, EventArgs e)
        {
        }

    }
}
