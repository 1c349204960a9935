/*
 * Maps per-company audio and visual preferences between rows of tbl_AudioVisual and an AudioVisual
 * struct, and supplies toolbar titles, images and web image paths that share one 0–37 index. Reads
 * go through GetAudioVisual (first matching row) or GetAudioVisualArray (every matching row), and
 * both copy columns into the struct with GetAudioVisualDataSet. A save fills a DataSet from the
 * table, lets PopAudioVisualDataSet write the struct's values into the loaded rows, then pushes
 * them back through a command builder. Each database method opens the connection through
 * pub.sdr_sql, routes any exception to pub.sr.TrapError with the SQL text, and closes the
 * connection in a finally block.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Reflection;

namespace rw.dll
{
    /// <summary>
    /// Holds no fields of its own. Every method works only on its arguments and the pub helpers, so
    /// one instance can serve any number of calls.
    /// </summary>
    public class cAudioVisual
    {
        /// <summary>
        /// One sound-event setting: the file to play and whether playback is on. It is stored in
        /// paired columns such as SaveFile and PlaySave.
        /// </summary>
        public struct Sound
        {
            public string Filename;
            public bool Play;
        }
        /// <summary>
        /// Groups the Sound settings for each UI event. Each slot maps to a &lt;Name&gt;File and
        /// Play&lt;Name&gt; column pair, as listed in the loader and the saver below.
        /// </summary>
        public struct Sounds
        {
            public Sound Save;
            public Sound New;
            public Sound Delete;
            public Sound Select;
            public Sound Unselect;
            public Sound ComboBox;
            public Sound NumberUpDown;
            public Sound InvalidData;
            public Sound CashRegister;
        }
        /// <summary>
        /// Thirty integer slots and thirty matching boolean slots. Each is copied one to one to the
        /// column of the same name (Icon0..Icon29, IconWeb0..IconWeb29). The methods here store and
        /// load them without interpreting their values.
        /// </summary>
        public struct Icons
        {
            public int Icon0;
            public int Icon1;
            public int Icon2;
            public int Icon3;
            public int Icon4;
            public int Icon5;
            public int Icon6;
            public int Icon7;
            public int Icon8;
            public int Icon9;
            public int Icon10;
            public int Icon11;
            public int Icon12;
            public int Icon13;
            public int Icon14;
            public int Icon15;
            public int Icon16;
            public int Icon17;
            public int Icon18;
            public int Icon19;
            public int Icon20;
            public int Icon21;
            public int Icon22;
            public int Icon23;
            public int Icon24;
            public int Icon25;
            public int Icon26;
            public int Icon27;
            public int Icon28;
            public int Icon29;
            public bool IconWeb0;
            public bool IconWeb1;
            public bool IconWeb2;
            public bool IconWeb3;
            public bool IconWeb4;
            public bool IconWeb5;
            public bool IconWeb6;
            public bool IconWeb7;
            public bool IconWeb8;
            public bool IconWeb9;
            public bool IconWeb10;
            public bool IconWeb11;
            public bool IconWeb12;
            public bool IconWeb13;
            public bool IconWeb14;
            public bool IconWeb15;
            public bool IconWeb16;
            public bool IconWeb17;
            public bool IconWeb18;
            public bool IconWeb19;
            public bool IconWeb20;
            public bool IconWeb21;
            public bool IconWeb22;
            public bool IconWeb23;
            public bool IconWeb24;
            public bool IconWeb25;
            public bool IconWeb26;
            public bool IconWeb27;
            public bool IconWeb28;
            public bool IconWeb29;
        }
        /// <summary>
        /// The full settings record for one CID and CompanyID pair, which together select a row in
        /// tbl_AudioVisual. Because it is a struct, assigning it copies every nested Sounds and
        /// Icons value, which is why the loader takes it by ref.
        /// </summary>
        public struct AudioVisual
        {
            /// <summary>
            /// Together with CompanyID, this is the filter in every query of this class.
            /// GetAudioVisualArray also treats 0 in either field as matching any value.
            /// </summary>
            public int CID;
            public int CompanyID;
            public Sounds sound;
            public Icons ico;
            public cColors.RWColor colors;
            public bool EnableSpeech;
            public bool UseVisualStyles;
            public bool WideScreen;
            /// <summary>
            /// Loaded from the row's Web column. On save, that column is written from the method's
            /// Web argument, not from this field.
            /// </summary>
            public bool Web;
            /// <summary>
            /// Kept as text. The loader takes the column's ToString(), so a DBNull value arrives as
            /// an empty string.
            /// </summary>
            public string Updated;
        }
        /// <summary>
        /// Name given to the DataTable filled in SaveAudioVisual. PopAudioVisualDataSet looks the
        /// table up by this same name, so both must match; the SQL strings spell the table name out
        /// directly.
        /// </summary>
        private const string DB_TABLE = "tbl_AudioVisual";
        /// <summary>
        /// Copies the reader's current row into av column by column, so Read() must already have
        /// positioned the reader. The ref parameter fills the caller's struct, or an array element,
        /// in place instead of a copy. Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so a
        /// null icon or flag column aborts the load and the exception reaches the caller's catch
        /// block.
        /// </summary>
        private void GetAudioVisualDataSet(ref AudioVisual av, OleDbDataReader dr)
        {
            // The two key columns are read first, so a record that fails later in this method
            // still carries its CID and CompanyID.
            av.CID = Convert.ToInt32(dr["CID"]);
            av.CompanyID = Convert.ToInt32(dr["CompanyID"]);
            av.ico.Icon0 = Convert.ToInt32(dr["Icon0"]);
            av.ico.Icon1 = Convert.ToInt32(dr["Icon1"]);
            av.ico.Icon2 = Convert.ToInt32(dr["Icon2"]);
            av.ico.Icon3 = Convert.ToInt32(dr["Icon3"]);
            av.ico.Icon4 = Convert.ToInt32(dr["Icon4"]);
            av.ico.Icon5 = Convert.ToInt32(dr["Icon5"]);
            av.ico.Icon6 = Convert.ToInt32(dr["Icon6"]);
            av.ico.Icon7 = Convert.ToInt32(dr["Icon7"]);
            av.ico.Icon8 = Convert.ToInt32(dr["Icon8"]);
            av.ico.Icon9 = Convert.ToInt32(dr["Icon9"]);
            av.ico.Icon10 = Convert.ToInt32(dr["Icon10"]);
            av.ico.Icon11 = Convert.ToInt32(dr["Icon11"]);
            av.ico.Icon12 = Convert.ToInt32(dr["Icon12"]);
            av.ico.Icon13 = Convert.ToInt32(dr["Icon13"]);
            av.ico.Icon14 = Convert.ToInt32(dr["Icon14"]);
            av.ico.Icon15 = Convert.ToInt32(dr["Icon15"]);
            av.ico.Icon16 = Convert.ToInt32(dr["Icon16"]);
            av.ico.Icon17 = Convert.ToInt32(dr["Icon17"]);
            av.ico.Icon18 = Convert.ToInt32(dr["Icon18"]);
            av.ico.Icon19 = Convert.ToInt32(dr["Icon19"]);
            av.ico.Icon20 = Convert.ToInt32(dr["Icon20"]);
            av.ico.Icon21 = Convert.ToInt32(dr["Icon21"]);
            av.ico.Icon22 = Convert.ToInt32(dr["Icon22"]);
            av.ico.Icon23 = Convert.ToInt32(dr["Icon23"]);
            av.ico.Icon24 = Convert.ToInt32(dr["Icon24"]);
            av.ico.Icon25 = Convert.ToInt32(dr["Icon25"]);
            av.ico.Icon26 = Convert.ToInt32(dr["Icon26"]);
            av.ico.Icon27 = Convert.ToInt32(dr["Icon27"]);
            av.ico.Icon28 = Convert.ToInt32(dr["Icon28"]);
            av.ico.Icon29 = Convert.ToInt32(dr["Icon29"]);
            // Convert.ToBoolean handles boolean and numeric column values; for numbers, 0 gives
            // false and any other value gives true.
            av.ico.IconWeb0 = Convert.ToBoolean(dr["IconWeb0"]);
            av.ico.IconWeb1 = Convert.ToBoolean(dr["IconWeb1"]);
            av.ico.IconWeb2 = Convert.ToBoolean(dr["IconWeb2"]);
            av.ico.IconWeb3 = Convert.ToBoolean(dr["IconWeb3"]);
            av.ico.IconWeb4 = Convert.ToBoolean(dr["IconWeb4"]);
            av.ico.IconWeb5 = Convert.ToBoolean(dr["IconWeb5"]);
            av.ico.IconWeb6 = Convert.ToBoolean(dr["IconWeb6"]);
            av.ico.IconWeb7 = Convert.ToBoolean(dr["IconWeb7"]);
            av.ico.IconWeb8 = Convert.ToBoolean(dr["IconWeb8"]);
            av.ico.IconWeb9 = Convert.ToBoolean(dr["IconWeb9"]);
            av.ico.IconWeb10 = Convert.ToBoolean(dr["IconWeb10"]);
            av.ico.IconWeb11 = Convert.ToBoolean(dr["IconWeb11"]);
            av.ico.IconWeb12 = Convert.ToBoolean(dr["IconWeb12"]);
            av.ico.IconWeb13 = Convert.ToBoolean(dr["IconWeb13"]);
            av.ico.IconWeb14 = Convert.ToBoolean(dr["IconWeb14"]);
            av.ico.IconWeb15 = Convert.ToBoolean(dr["IconWeb15"]);
            av.ico.IconWeb16 = Convert.ToBoolean(dr["IconWeb16"]);
            av.ico.IconWeb17 = Convert.ToBoolean(dr["IconWeb17"]);
            av.ico.IconWeb18 = Convert.ToBoolean(dr["IconWeb18"]);
            av.ico.IconWeb19 = Convert.ToBoolean(dr["IconWeb19"]);
            av.ico.IconWeb20 = Convert.ToBoolean(dr["IconWeb20"]);
            av.ico.IconWeb21 = Convert.ToBoolean(dr["IconWeb21"]);
            av.ico.IconWeb22 = Convert.ToBoolean(dr["IconWeb22"]);
            av.ico.IconWeb23 = Convert.ToBoolean(dr["IconWeb23"]);
            av.ico.IconWeb24 = Convert.ToBoolean(dr["IconWeb24"]);
            av.ico.IconWeb25 = Convert.ToBoolean(dr["IconWeb25"]);
            av.ico.IconWeb26 = Convert.ToBoolean(dr["IconWeb26"]);
            av.ico.IconWeb27 = Convert.ToBoolean(dr["IconWeb27"]);
            av.ico.IconWeb28 = Convert.ToBoolean(dr["IconWeb28"]);
            av.ico.IconWeb29 = Convert.ToBoolean(dr["IconWeb29"]);
            // File names use ToString(), so a null file column becomes an empty string rather than
            // throwing as the numeric and boolean columns would.
            av.sound.Save.Filename = dr["SaveFile"].ToString();
            av.sound.Save.Play = Convert.ToBoolean(dr["PlaySave"]);
            av.sound.New.Filename = dr["NewFile"].ToString();
            av.sound.New.Play = Convert.ToBoolean(dr["PlayNew"]);
            av.sound.Delete.Filename = dr["DeleteFile"].ToString();
            av.sound.Delete.Play = Convert.ToBoolean(dr["PlayDelete"]);
            av.sound.Select.Filename = dr["SelectFile"].ToString();
            av.sound.Select.Play = Convert.ToBoolean(dr["PlaySelect"]);
            av.sound.Unselect.Filename = dr["UnselectFile"].ToString();
            av.sound.ComboBox.Filename = dr["ComboBoxFile"].ToString();
            av.sound.ComboBox.Play = Convert.ToBoolean(dr["PlayComboBox"]);
            av.sound.NumberUpDown.Filename = dr["NumberUpDownFile"].ToString();
            av.sound.NumberUpDown.Play = Convert.ToBoolean(dr["PlayNumberUpDown"]);
            av.sound.CashRegister.Filename = dr["CashRegisterFile"].ToString();
            av.sound.CashRegister.Play = Convert.ToBoolean(dr["PlayCashRegister"]);
            av.UseVisualStyles = Convert.ToBoolean(dr["UseVisualStyles"]);
            av.WideScreen = Convert.ToBoolean(dr["WideScreen"]);
            av.EnableSpeech = Convert.ToBoolean(dr["EnableSpeech"]);
            av.Web = Convert.ToBoolean(dr["Web"]);
            // Updated is read as text with no date parsing, so whatever the column holds reaches
            // the caller unchanged.
            av.Updated = dr["Updated"].ToString();
        }
        /// <summary>
        /// Writes av's values into the rows loaded in ds so the adapter can save them afterwards.
        /// When the query matched no rows, one new row is added first, keyed with av's CID and
        /// CompanyID. Every loaded row then receives the icon, sound, Web and Updated values, while
        /// the three display flags go only to rows whose CompanyID equals av.CompanyID. ds is
        /// passed by ref, but the method edits the rows of the existing DataSet rather than
        /// replacing it.
        /// </summary>
        private void PopAudioVisualDataSet(ref DataSet ds, AudioVisual av, bool Web)
        {
            // Zero rows means no record exists yet for this query. A new row is added so that the
            // later Update issues an INSERT instead of doing nothing.
            if (ds.Tables[DB_TABLE].Rows.Count == 0)
            {
                DataRow row = ds.Tables[DB_TABLE].NewRow();
                ds.Tables[DB_TABLE].Rows.Add(row);
                // Only the key columns are set here. The loop below fills the remaining columns,
                // and it now sees exactly this one row.
                ds.Tables[DB_TABLE].Rows[0]["CID"] = av.CID;
                ds.Tables[DB_TABLE].Rows[0]["CompanyID"] = av.CompanyID;
            }
            // Runs over every row the query returned. That is one row when saving a single
            // company, and possibly several when SaveAudioVisual was called with All for a whole
            // CID.
            for (int x = 0; x <= ds.Tables[DB_TABLE].Rows.Count - 1; x++)
            {
                // Example: with All set, CID 5, and rows for CompanyID 1 and 2, saving av with
                // CompanyID 2 updates UseVisualStyles, WideScreen and EnableSpeech only in the row
                // for company 2. Both rows still get the icons and sounds below.
                if (Convert.ToInt32(ds.Tables[DB_TABLE].Rows[x]["CompanyID"]) == av.CompanyID)
                {
                    ds.Tables[DB_TABLE].Rows[x]["UseVisualStyles"] = av.UseVisualStyles;
                    ds.Tables[DB_TABLE].Rows[x]["WideScreen"] = av.WideScreen;
                    ds.Tables[DB_TABLE].Rows[x]["EnableSpeech"] = av.EnableSpeech;
                }
                // From here on, values are written to every row, whatever its CompanyID.
                ds.Tables[DB_TABLE].Rows[x]["Icon0"] = av.ico.Icon0;
                ds.Tables[DB_TABLE].Rows[x]["Icon1"] = av.ico.Icon1;
                ds.Tables[DB_TABLE].Rows[x]["Icon2"] = av.ico.Icon2;
                ds.Tables[DB_TABLE].Rows[x]["Icon3"] = av.ico.Icon3;
                ds.Tables[DB_TABLE].Rows[x]["Icon4"] = av.ico.Icon4;
                ds.Tables[DB_TABLE].Rows[x]["Icon5"] = av.ico.Icon5;
                ds.Tables[DB_TABLE].Rows[x]["Icon6"] = av.ico.Icon6;
                ds.Tables[DB_TABLE].Rows[x]["Icon7"] = av.ico.Icon7;
                ds.Tables[DB_TABLE].Rows[x]["Icon8"] = av.ico.Icon8;
                ds.Tables[DB_TABLE].Rows[x]["Icon9"] = av.ico.Icon9;
                ds.Tables[DB_TABLE].Rows[x]["Icon10"] = av.ico.Icon10;
                ds.Tables[DB_TABLE].Rows[x]["Icon11"] = av.ico.Icon11;
                ds.Tables[DB_TABLE].Rows[x]["Icon12"] = av.ico.Icon12;
                ds.Tables[DB_TABLE].Rows[x]["Icon13"] = av.ico.Icon13;
                ds.Tables[DB_TABLE].Rows[x]["Icon14"] = av.ico.Icon14;
                ds.Tables[DB_TABLE].Rows[x]["Icon15"] = av.ico.Icon15;
                ds.Tables[DB_TABLE].Rows[x]["Icon16"] = av.ico.Icon16;
                ds.Tables[DB_TABLE].Rows[x]["Icon17"] = av.ico.Icon17;
                ds.Tables[DB_TABLE].Rows[x]["Icon18"] = av.ico.Icon18;
                ds.Tables[DB_TABLE].Rows[x]["Icon19"] = av.ico.Icon19;
                ds.Tables[DB_TABLE].Rows[x]["Icon20"] = av.ico.Icon20;
                ds.Tables[DB_TABLE].Rows[x]["Icon21"] = av.ico.Icon21;
                ds.Tables[DB_TABLE].Rows[x]["Icon22"] = av.ico.Icon22;
                ds.Tables[DB_TABLE].Rows[x]["Icon23"] = av.ico.Icon23;
                ds.Tables[DB_TABLE].Rows[x]["Icon24"] = av.ico.Icon24;
                ds.Tables[DB_TABLE].Rows[x]["Icon25"] = av.ico.Icon25;
                ds.Tables[DB_TABLE].Rows[x]["Icon26"] = av.ico.Icon26;
                ds.Tables[DB_TABLE].Rows[x]["Icon27"] = av.ico.Icon27;
                ds.Tables[DB_TABLE].Rows[x]["Icon28"] = av.ico.Icon28;
                ds.Tables[DB_TABLE].Rows[x]["Icon29"] = av.ico.Icon29;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb0"] = av.ico.IconWeb0;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb1"] = av.ico.IconWeb1;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb2"] = av.ico.IconWeb2;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb3"] = av.ico.IconWeb3;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb4"] = av.ico.IconWeb4;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb5"] = av.ico.IconWeb5;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb6"] = av.ico.IconWeb6;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb7"] = av.ico.IconWeb7;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb8"] = av.ico.IconWeb8;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb9"] = av.ico.IconWeb9;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb10"] = av.ico.IconWeb10;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb11"] = av.ico.IconWeb11;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb12"] = av.ico.IconWeb12;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb13"] = av.ico.IconWeb13;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb14"] = av.ico.IconWeb14;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb15"] = av.ico.IconWeb15;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb16"] = av.ico.IconWeb16;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb17"] = av.ico.IconWeb17;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb18"] = av.ico.IconWeb18;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb19"] = av.ico.IconWeb19;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb20"] = av.ico.IconWeb20;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb21"] = av.ico.IconWeb21;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb22"] = av.ico.IconWeb22;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb23"] = av.ico.IconWeb23;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb24"] = av.ico.IconWeb24;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb25"] = av.ico.IconWeb25;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb26"] = av.ico.IconWeb26;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb27"] = av.ico.IconWeb27;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb28"] = av.ico.IconWeb28;
                ds.Tables[DB_TABLE].Rows[x]["IconWeb29"] = av.ico.IconWeb29;
                // File names pass through pub.sr.EmptyToDBNull before they are stored, while the
                // Play flags are stored directly as booleans.
                ds.Tables[DB_TABLE].Rows[x]["SaveFile"] = pub.sr.EmptyToDBNull(av.sound.Save.Filename);
                ds.Tables[DB_TABLE].Rows[x]["PlaySave"] = av.sound.Save.Play;
                ds.Tables[DB_TABLE].Rows[x]["NewFile"] = pub.sr.EmptyToDBNull(av.sound.New.Filename);
                ds.Tables[DB_TABLE].Rows[x]["PlayNew"] = av.sound.New.Play;
                ds.Tables[DB_TABLE].Rows[x]["DeleteFile"] = pub.sr.EmptyToDBNull(av.sound.Delete.Filename);
                ds.Tables[DB_TABLE].Rows[x]["PlayDelete"] = av.sound.Delete.Play;
                ds.Tables[DB_TABLE].Rows[x]["SelectFile"] = pub.sr.EmptyToDBNull(av.sound.Select.Filename);
                ds.Tables[DB_TABLE].Rows[x]["PlaySelect"] = av.sound.Select.Play;
                ds.Tables[DB_TABLE].Rows[x]["UnselectFile"] = pub.sr.EmptyToDBNull(av.sound.Unselect.Filename);
                ds.Tables[DB_TABLE].Rows[x]["ComboBoxFile"] = pub.sr.EmptyToDBNull(av.sound.ComboBox.Filename);
                ds.Tables[DB_TABLE].Rows[x]["PlayComboBox"] = av.sound.ComboBox.Play;
                ds.Tables[DB_TABLE].Rows[x]["NumberUpDownFile"] = pub.sr.EmptyToDBNull(av.sound.NumberUpDown.Filename);
                ds.Tables[DB_TABLE].Rows[x]["PlayNumberUpDown"] = av.sound.NumberUpDown.Play;
                ds.Tables[DB_TABLE].Rows[x]["CashRegisterFile"] = pub.sr.EmptyToDBNull(av.sound.CashRegister.Filename);
                ds.Tables[DB_TABLE].Rows[x]["PlayCashRegister"] = av.sound.CashRegister.Play;
                // The Web column takes the method argument, so the saved value reflects the
                // caller's context rather than av.Web.
                ds.Tables[DB_TABLE].Rows[x]["Web"] = Web;
                ds.Tables[DB_TABLE].Rows[x]["Updated"] = pub.sr.EmptyToDBNull(av.Updated);
            }
        }
        /// <summary>
        /// Loads the settings for one CID and CompanyID. When no row matches, it returns a default
        /// AudioVisual with zero numbers, false flags and null strings. On an error, TrapError sets
        /// err, and whatever fields were copied before the failure are returned.
        /// </summary>
        public AudioVisual GetAudioVisual(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // A new struct starts with every field at its default, which is what the caller
            // receives when the reader has no rows.
            AudioVisual av = new AudioVisual();
            bool OpenCnn = false;
            // CID and CompanyID are ints, so they are concatenated as plain digits. For example,
            // CID 3 and CompanyID 7 give "WHERE CID = 3 AND CompanyID = 7".
            string SQL = "SELECT * FROM tbl_AudioVisual WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            try
            {
                // OpenCnn is passed by ref both to this helper and to CloseCnn in the finally
                // block, so the two calls share the same flag.
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // The break means only the first row is used, even if the query returns several
                // rows for the same pair.
                while (dr.Read())
                {
                    GetAudioVisualDataSet(ref av, dr);
                    break;
                }
                // Skipped when an exception is thrown above, because control jumps straight to the
                // catch block.
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the caller learns of the failure only through
                // err.
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                // Runs on success and failure alike, so the connection is handed back even after
                // an error.
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }
            return av;
        }
        /// <summary>
        /// Loads every matching settings record into an array. Zero values act as wildcards: CID 0
        /// selects the whole table, and a nonzero CID with CompanyID 0 selects all companies of
        /// that CID. Returns null when nothing matches, or when an error occurs before the array is
        /// allocated.
        /// </summary>
        public AudioVisual[] GetAudioVisualArray(int CID, int CompanyID, OleDbConnection cnn, bool Web, ref string err)
        {
            // Stays null unless at least one row is found, so callers must check for null before
            // reading Length.
            AudioVisual[] av = null;
            bool OpenCnn = false;
            string SQL = null;
            // Example: (0, 9) ignores CompanyID and reads all rows; (4, 0) reads every company of
            // CID 4; (4, 9) reads the single pair.
            if (CID != 0)
            {
                if (CompanyID != 0)
                {
                    SQL = "SELECT * FROM tbl_AudioVisual WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
                }
                else
                {
                    SQL = "SELECT * FROM tbl_AudioVisual WHERE CID = " + CID;
                }
            }
            else
            {
                SQL = "SELECT * FROM tbl_AudioVisual";
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);
                OleDbCommand cmd = new OleDbCommand(SQL, cnn);
                cmd.CommandTimeout = pub.COMMAND_TIMEOUT;
                OleDbDataReader dr = cmd.ExecuteReader();
                // This first reader is used only to count rows, so the array can be sized before
                // any row is copied.
                int count = pub.sdr_sql.GetDataReaderCount(dr);
                if (count != 0)
                {
                    // count is reused: first as the array size, then reset to 0 as the write
                    // position for the copying loop.
                    av = new AudioVisual[count];
                    count = 0;
                    // The command is run again so that a fresh reader walks the rows from the
                    // start for copying.
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Passing the element by ref fills the struct stored in the array. Copying
                        // av[count] into a local first would leave the array element at its
                        // default values.
                        GetAudioVisualDataSet(ref av[count], dr);
                        count++;
                    }
                    // The second reader is closed here, and CloseRead below then receives this
                    // same reader together with the command.
                    dr.Close();
                }
                pub.sdr_sql.CloseRead(cmd, dr);
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }
            return av;
        }
        /// <summary>
        /// Writes av to the table and returns true on success, or false after TrapError reports the
        /// failure through err. When All is false, only the row for CID and CompanyID is loaded and
        /// updated. When All is true, every row of the CID is loaded, so av's icon and sound
        /// settings are copied to each company while the display flags change only for
        /// av.CompanyID. av is passed by ref but is not changed here.
        /// </summary>
        public bool SaveAudioVisual(int CID, int CompanyID, ref AudioVisual av, bool All, OleDbConnection cnn, bool Web, ref string err)
        {
            bool OpenCnn = false;
            string SQL = null;
            // All widens the save from one company to every company row under CID.
            // PopAudioVisualDataSet decides which columns then reach each row.
            if (All)
            {
                SQL = "SELECT * FROM tbl_AudioVisual WHERE CID = " + CID;
            }
            else
            {
                SQL = "SELECT * FROM tbl_AudioVisual WHERE CID = " + CID + " AND CompanyID = " + CompanyID;
            }
            try
            {
                pub.sdr_sql.OpenCnn(cnn, ref OpenCnn, Web);
                DataSet ds = new DataSet();
                // The adapter's select text defines the rows and columns from which the command
                // builder generates its INSERT and UPDATE statements.
                OleDbDataAdapter da = new OleDbDataAdapter(SQL, cnn);
                // OleDbCommandBuilder derives the write commands from the SELECT. Updating
                // existing rows this way needs the table to expose a primary key or unique column.
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Fill(ds, DB_TABLE);
                // Fill must load the rows before this call, because the populate step uses the row
                // count to choose between adding a row and editing existing ones.
                PopAudioVisualDataSet(ref ds, av, Web);
                // Sends only the rows that the populate step added or changed. An added row
                // becomes an INSERT and edited rows become UPDATEs.
                da.Update(ds, DB_TABLE);
                pub.sdr_sql.CloseSave(da, cb, ds);
                // The finally block still runs before this value reaches the caller, so the
                // connection is closed on the success path too.
                return true;
            }
            catch (Exception ex)
            {
                pub.sr.TrapError(ex, CID, CompanyID, this.ToString(), MethodBase.GetCurrentMethod().Name, SQL, Web, ref err);
            }
            finally
            {
                pub.sdr_sql.CloseCnn(cnn, ref OpenCnn, Web);
            }
            // Reached only after the catch block has passed the error to TrapError.
            return false;
        }
        /// <summary>
        /// Returns the title at Index, or null when Index is negative or not less than the array
        /// length. For example, with the 38 titles from GetToolbarIconTitles, Index 37 gives the
        /// last title and 38 gives null. A null array throws when Length is read.
        /// </summary>
        public string GetToolbarIconTitle(string[] ToolbarIconTitles, int Index)
        {
            for (int x = 0; x <= ToolbarIconTitles.Length - 1; x++)
            {
                if (Index == x)
                {
                    return ToolbarIconTitles[x];
                }
            }
            return null;
        }
        /// <summary>
        /// Builds the 38 toolbar titles from string resources in a fixed order. Position N here
        /// names the same entry as case N in GetToolbarIcon and GetToolbarIconWeb, so a new entry
        /// must be added at the same index in all three.
        /// </summary>
        public string[] GetToolbarIconTitles()
        {
            string[] t = { rw.dll.Properties.Resources.mainLogon,
                rw.dll.Properties.Resources.mainSettings,
                rw.dll.Properties.Resources.mainMarket,
                rw.dll.Properties.Resources.mainLinks,
                rw.dll.Properties.Resources.mainReports,
                rw.dll.Properties.Resources.mainStats,
                rw.dll.Properties.Resources.mainEmployee,
                rw.dll.Properties.Resources.mainTimeClock,
                rw.dll.Properties.Resources.mainIM,
                rw.dll.Properties.Resources.mainCustomer,
                rw.dll.Properties.Resources.mainVehicle,
                rw.dll.Properties.Resources.mainMsg,
                rw.dll.Properties.Resources.mainSchedule,
                rw.dll.Properties.Resources.mainInspect,
                rw.dll.Properties.Resources.mainQuickEst,
                rw.dll.Properties.Resources.mainStart,
                rw.dll.Properties.Resources.mainEstList,
                rw.dll.Properties.Resources.mainROList,
                rw.dll.Properties.Resources.mainCTList,
                rw.dll.Properties.Resources.mainAllList,
                rw.dll.Properties.Resources.mainTechList,
                rw.dll.Properties.Resources.mainCashier,
                rw.dll.Properties.Resources.mainHistory,
                rw.dll.Properties.Resources.mainFollowUp,
                rw.dll.Properties.Resources.mainLabor,
                rw.dll.Properties.Resources.mainParts,
                rw.dll.Properties.Resources.mainSubletLabor,
                rw.dll.Properties.Resources.mainFluids,
                rw.dll.Properties.Resources.mainMiscParts,
                rw.dll.Properties.Resources.mainTires,
                rw.dll.Properties.Resources.mainTireEst,
                rw.dll.Properties.Resources.mainPartKit,
                rw.dll.Properties.Resources.mainLaborKit,
                rw.dll.Properties.Resources.mainOrderPart,
                rw.dll.Properties.Resources.mainOrderTires,
                rw.dll.Properties.Resources.mainSupplier,
                rw.dll.Properties.Resources.mainHelp,
                rw.dll.Properties.Resources.mainQuit };
            return t;
        }
        /// <summary>
        /// Maps a toolbar index from 0 to 37 to its resource image, in the same order as
        /// GetToolbarIconTitles. Any other index, including a negative one, gives null.
        /// </summary>
        public Image GetToolbarIcon(int Index)
        {
            switch (Index)
            {
                case 0:
                    return rw.dll.Properties.Resources.iLogon32;
                case 1:
                    return rw.dll.Properties.Resources.iSettings32;
                case 2:
                    return rw.dll.Properties.Resources.iMarketing32;
                case 3:
                    return rw.dll.Properties.Resources.iLink32;
                case 4:
                    return rw.dll.Properties.Resources.iReports32;
                case 5:
                    return rw.dll.Properties.Resources.iGraph32;
                case 6:
                    return rw.dll.Properties.Resources.iEmp32;
                case 7:
                    return rw.dll.Properties.Resources.iClock32;
                case 8:
                    return rw.dll.Properties.Resources.iIM32;
                case 9:
                    return rw.dll.Properties.Resources.iCust32;
                case 10:
                    return rw.dll.Properties.Resources.iVehicle32;
                case 11:
                    return rw.dll.Properties.Resources.iCell32;
                case 12:
                    return rw.dll.Properties.Resources.iSchedule32;
                case 13:
                    return rw.dll.Properties.Resources.iPreview32;
                case 14:
                    return rw.dll.Properties.Resources.iQuickEst32;
                case 15:
                    return rw.dll.Properties.Resources.iStart32;
                case 16:
                    return rw.dll.Properties.Resources.iEstList32;
                case 17:
                    return rw.dll.Properties.Resources.iROList32;
                case 18:
                    return rw.dll.Properties.Resources.iCTList32;
                case 19:
                    return rw.dll.Properties.Resources.iAllList32;
                case 20:
                    return rw.dll.Properties.Resources.iTechList32;
                case 21:
                    return rw.dll.Properties.Resources.iCharge32;
                case 22:
                    return rw.dll.Properties.Resources.iHistory32;
                case 23:
                    return rw.dll.Properties.Resources.iArrow32;
                case 24:
                    return rw.dll.Properties.Resources.iLabor32;
                case 25:
                    return rw.dll.Properties.Resources.iPart32;
                case 26:
                    return rw.dll.Properties.Resources.iSublet32;
                case 27:
                    return rw.dll.Properties.Resources.iFluids32;
                case 28:
                    return rw.dll.Properties.Resources.iMiscPart32;
                case 29:
                    return rw.dll.Properties.Resources.iTire32;
                case 30:
                    return rw.dll.Properties.Resources.iTireEst32;
                case 31:
                    return rw.dll.Properties.Resources.iPartKit32;
                case 32:
                    return rw.dll.Properties.Resources.iLaborKit32;
                case 33:
                    return rw.dll.Properties.Resources.iOrder32;
                case 34:
                    return rw.dll.Properties.Resources.iTireOrder32;
                case 35:
                    return rw.dll.Properties.Resources.iSupplier32;
                case 36:
                    return rw.dll.Properties.Resources.iHelp32;
                case 37:
                    return rw.dll.Properties.Resources.iClose32;
                // Null covers every index outside 0–37, so callers that show the result must
                // handle a missing image.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Web counterpart of GetToolbarIcon. It returns an application-relative image path for the
        /// same 0–37 indexes; in ASP.NET, "~/" marks the web application root.
        /// </summary>
        public string GetToolbarIconWeb(int Index)
        {
            switch (Index)
            {
                case 0:
                    return "~/images/logon32.png";
                case 1:
                    return "~/images/settings32.png";
                case 2:
                    return "~/images/marketing32.png";
                case 3:
                    return "~/images/links32.png";
                case 4:
                    return "~/images/reports32.png";
                case 5:
                    return "~/images/graph32.png";
                case 6:
                    return "~/images/emp32.png";
                case 7:
                    return "~/images/clock32.png";
                case 8:
                    return "~/images/im32.png";
                case 9:
                    return "~/images/cust32.png";
                case 10:
                    return "~/images/vehicle32.png";
                case 11:
                    return "~/images/cell32.png";
                case 12:
                    return "~/images/schedule32.png";
                case 13:
                    return "~/images/preview32.png";
                case 14:
                    return "~/images/quickest32.png";
                case 15:
                    return "~/images/start32.png";
                case 16:
                    return "~/images/estlist32.png";
                case 17:
                    return "~/images/rolist32.png";
                case 18:
                    return "~/images/ctlist32.png";
                case 19:
                    return "~/images/alllist32.png";
                case 20:
                    return "~/images/techlist32.png";
                case 21:
                    return "~/images/cashier32.png";
                case 22:
                    return "~/images/history32.png";
                case 23:
                    return "~/images/arrow32.png";
                case 24:
                    return "~/images/labor32.png";
                case 25:
                    return "~/images/part32.png";
                case 26:
                    return "~/images/sublet32.png";
                case 27:
                    return "~/images/fluids32.png";
                case 28:
                    return "~/images/miscPart32.png";
                case 29:
                    return "~/images/tire32.png";
                case 30:
                    return "~/images/tireest32.png";
                case 31:
                    return "~/images/partkit32.png";
                case 32:
                    return "~/images/laborkit32.png";
                case 33:
                    return "~/images/order32.png";
                case 34:
                    return "~/images/tireorder32.png";
                case 35:
                    return "~/images/supplier32.png";
                case 36:
                    return "~/images/help32.png";
                case 37:
                    return "~/images/close32.png";
                // Unlike GetToolbarIcon, an unknown index yields a placeholder path rather than
                // null, so callers can bind the result without a null check.
                default:
                    return "~/images/blank32.png";
            }
        }
    }
}
