/*
 * Drives the library parts' WinForms screens from outside through reflection. Get reads a form's
 * fields, Click invokes its private handlers, and Pick selects list entries. Column reads grid
 * cells, Catalog builds catalog connections, and Dialogs answers modal forms from a timer. Each
 * test points SqlServerDataFolder at the test catalog folder, opens a menu, clicks through its
 * screens and asserts what the lists and grids then hold, restoring the folder in finally.
 * Vehicle-menu tests call ShowMenu before reaching pub.fMenu and its child forms. Each test closes
 * its menu so the next test's lookups, such as OpenForms.Single, find only their own forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using talvitia.dll;
using Xunit;

namespace Tests.Talvitia
{
    /// <summary>
    /// The library parts' own menus, opened as the library example opens them (examples/LibraryMenus), on copies of
    /// the SQL Server catalogs the build ships (sqlserver/talvitiaicle.db, fenrozo.db): talvitia's VIN Coverage lists
    /// the sample makes, fenrozo's Vehicle Labor the sample labor times of a 2003 Honda Accord; then what is picked on
    /// talvitia's and fenrozo's screens, a make added through jalrivo's Makes and an item deleted through fenrozo's Items.
    /// </summary>
    public class LibraryMenuTests
    {
        /// <summary>
        /// Looks the field up on the runtime type, so private fields declared on a base class are
        /// not found. A missing name makes GetField return null, and GetValue then throws
        /// NullReferenceException rather than a clear message.
        /// </summary>
        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Only non-public instance methods are searched; a public handler would not be found. The
        /// handler gets a null sender and EventArgs.Empty. If it shows a modal dialog, Invoke does
        /// not return until that dialog closes, which is why such clicks are wrapped in Dialogs.
        /// Exceptions from the handler arrive wrapped in TargetInvocationException.
        /// </summary>
        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            // Lets posted messages, such as BeginInvoke calls and repaints, run before the test
            // reads the form.
            Application.DoEvents();
        }

        /// <summary>
        /// FindStringExact returns -1 when no entry matches, and setting SelectedIndex to -1 clears
        /// the selection instead of throwing. A misspelt text therefore shows up later as an empty
        /// or wrong list, not here. A control that is neither ComboBox nor ListBox throws
        /// InvalidCastException at the cast.
        /// </summary>
        static void Pick(object form, string list, string text)
        {
            object c = Get<Control>(form, list);
            if (c is ComboBox cb) cb.SelectedIndex = cb.FindStringExact(text);
            else ((ListBox)c).SelectedIndex = ((ListBox)c).FindStringExact(text);
        }

        static string[] Column(DataGridView dgv, string column)
        {
            // Convert.ToString turns null and DBNull into an empty string. A grid that shows its
            // new-row placeholder therefore adds a trailing "" to the result.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        static sdr_sql.dll.cSDRSql.Connection Catalog(string name)
        {
            // Only the connection string and an unopened OleDbConnection are set; callers open and
            // close it themselves.
            var c = new sdr_sql.dll.cSDRSql.Connection { cnnStr = "Provider=SQLOLEDB;Data Source=localhost;Initial Catalog=" + name + ";" };
            c.cnn = new OleDbConnection(c.cnnStr);
            return c;
        }

        /// <summary>Calls show, which opens dialogs, and hands each dialog (a modal form) to handle once it shows,
        /// then closes it; a message box is closed as it is. The first exception handle throws is returned.</summary>
        static Exception Dialogs(Action show, Action<Form> handle)
        {
            // Only the first exception is kept, because later ones may just follow from it.
            Exception thrown = null;
            // HashSet.Add returns false for a form already seen, so each dialog is handed to
            // handle once, however many ticks find it still open.
            var handled = new HashSet<Form>();
            // The timer ticks inside whatever modal loop show is in. For a dialog that opens a
            // second one, the outer handle blocks in its click while the inner dialog is handled
            // and closed on a later tick; the outer dialog is then closed.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // Forms are collected before anything is posted, so this tick's set is fixed. Only
                // visible modal forms qualify, so the non-modal vehicle menu and editor forms are
                // left alone.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && handled.Add(f)).ToList())
                    f.BeginInvoke((Action)(() =>
                    {
                        // Posting handle with BeginInvoke lets the tick return first. Nested
                        // dialogs opened by handle then run their own loops without stacking
                        // inside the timer callback.
                        try { handle(f); }
                        catch (Exception ex) { thrown = thrown ?? ex; }
                        // The form is closed even when handle threw, so show can return and the
                        // exception can be reported.
                        f.Close();
                    }));
            };
            timer.Start();
            show();
            // Once show has returned no dialog is left to answer, so the timer is stopped.
            timer.Dispose();
            return thrown;
        }

        [Fact]
        public void VinCoverageAndVehicleLaborListTheShippedCatalogsRows()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                // ShowMenu returns with the menu open, so pub.fMenu can be clicked directly.
                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, Catalog("talvitiaicle")).ShowMenu();
                Click(pub.fMenu, "btVINCoverage_Click");
                var makes = Get<DataGridView>(pub.fVINCoverage, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Make"].Value);
                // Compared in grid order, so the grid's sort order is part of what is checked.
                Assert.Equal(new object[] { "Ford", "Honda", "Toyota" }, makes);
                pub.fVINCoverage.Close();
                pub.fMenu.Close();

                // fenrozo's menu and its Vehicle Labor list are dialogs
                string[] labor = null;
                // fenrozo's ShowMenu is modal, so everything, including the nested Vehicle Labor
                // dialog, is answered from the handler.
                Assert.Null(Dialogs(() => new fenrozo.dll.cFenroZo().ShowMenu(null), f =>
                {
                    if (f is fenrozo.dll.fMenu)
                        Click(f, "btVehLabor_Click");
                    else if (f is fenrozo.dll.fVehLaborSel)
                    {
                        // The year is given as the integer 2003, not the string; SelectedItem is
                        // matched against the list's items by equality.
                        Get<ComboBox>(f, "cbYear").SelectedItem = 2003;
                        Get<ComboBox>(f, "cbMake").SelectedItem = "Honda";
                        Get<ComboBox>(f, "cbModel").SelectedItem = "Accord";
                        // Read while the dialog is still open, because Dialogs closes it as soon
                        // as this handler returns.
                        labor = Column(Get<DataGridView>(f, "dgv"), "Labor");
                    }
                }));
                Assert.Equal(new[] { "Brake Pads", "Thermostat" }, labor);
            }
            finally
            {
                // Restored in finally so a failing assertion does not leave later tests on the
                // test catalog folder.
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void VehicleMenuScreensFollowWhatIsPicked()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, Catalog("talvitiaicle")).ShowMenu();

                // Database Editor: the year's vehicles of the make, narrowed to the picked model and submodel
                Click(pub.fMenu, "btEdit_Click");
                // The make is picked before the year, and each pick narrows the next list, so this
                // order matters.
                Pick(pub.fDBEditor, "cbMake", "Honda");
                Pick(pub.fDBEditor, "cbYear", "2003");
                Pick(pub.fDBEditor, "cbModel", "Accord");
                Pick(pub.fDBEditor, "cbSubmodel", "LX");
                Assert.Equal(new[] { "LX" }, Column(Get<DataGridView>(pub.fDBEditor, "dgvTalviTia"), "Submodel"));
                pub.fDBEditor.Close();

                // WMIs: filtered by make
                Click(pub.fMenu, "btWMI_Click");
                Pick(pub.fWMISel, "cbMake", "Honda");
                Assert.Equal(new[] { "19X", "1HG", "2HG" }, Column(Get<DataGridView>(pub.fWMISel, "dgv"), "WMI"));
                pub.fWMISel.Close();

                // Country lists the countries of the catalog the menu names, in a program that gave valvorio none
                valvorio.dll.AppServices.regCnn = default(sdr_sql.dll.cSDRSql.Connection);
                string[] countries = null;
                Assert.Null(Dialogs(() => Click(pub.fMenu, "btCountry_Click"), f =>
                {
                    if (f is valvorio.dll.fCountrySel)
                        countries = Column(Get<DataGridView>(f, "dgv"), "Country");
                }));
                Assert.Equal(new[] { "Canada", "Mexico", "United States" }, countries);
                pub.fMenu.Close();
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void DBEditorMaintenanceReloadsKeepOneSetOfCheckColumnsAndAnEmptyWMIListPaints()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                // Maintenance mode is set before any pick, so every grid load after it runs in
                // that mode.
                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, Catalog("talvitiaicle")).ShowMenu();
                Click(pub.fMenu, "btEdit_Click");

                // Maintenance mode picked first, then the make, the year and a model, each of the last two loading the
                // grid: one set of the eight check columns
                Get<RadioButton>(pub.fDBEditor, "rbMaint").Checked = true;
                Pick(pub.fDBEditor, "cbMake", "Honda");
                Pick(pub.fDBEditor, "cbYear", "2003");
                Pick(pub.fDBEditor, "cbModel", "Accord");
                DataGridView grid = Get<DataGridView>(pub.fDBEditor, "dgvTalviTia");
                // The year and model picks each load the grid, so a column added on every load
                // would show up here as a second Battery column.
                Assert.Equal(1, grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Name == "Battery"));
                Assert.Equal(8, grid.Columns.OfType<DataGridViewCheckBoxColumn>().Count());

                // the WMI list, empty and focused, is asked to draw item -1 (as Windows does)
                ListBox list = Get<ListBox>(pub.fDBEditor, "lbWMI");
                // The list must be empty for the item -1 case below to be the one Windows sends.
                Assert.Empty(list.Items);
                using (var bmp = new System.Drawing.Bitmap(50, 20))
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                    typeof(ListBox).GetMethod("OnDrawItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new DrawItemEventArgs(g, list.Font, new System.Drawing.Rectangle(0, 0, 50, 20), -1, DrawItemState.Focus) });
                pub.fDBEditor.Close();
                pub.fMenu.Close();
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void MakesSortedByAHeaderAddSavesTheMakeUnaskedAndSelectsIt()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                object selected = null;
                string refusal = null;
                new jalrivo.dll.cJalriVo(new sdr.dll.cSDR.Application(), Catalog("talvitiaicle")).ShowMenu();
                // Single throws unless exactly one such menu is open, so a menu left open by
                // another test fails here.
                Form menu = Application.OpenForms.OfType<jalrivo.dll.fAAIAMenu>().Single();
                Assert.Null(Dialogs(() => Click(menu, "btMake_Click"), f =>
                {
                    if (f is jalrivo.dll.fMakeSel)
                    {
                        // a click on the Make header (the grid sorts, then raises the event), then Add
                        DataGridView dgv = Get<DataGridView>(f, "dgv");
                        // the Add link draws its text (blue)
                        LinkLabel add = Get<LinkLabel>(f, "llAdd");
                        using (var bmp = new System.Drawing.Bitmap(add.Width, add.Height))
                        {
                            add.DrawToBitmap(bmp, add.ClientRectangle);
                            // A pixel counts as link colour when its blue channel exceeds red by
                            // more than 100: pure blue (0,0,255) passes, black and grey text do
                            // not. Index i maps to x = i % width and y = i / width; with a width
                            // of 30, i = 65 is pixel (5,2).
                            Assert.Contains(Enumerable.Range(0, add.Width * add.Height), i => bmp.GetPixel(i % add.Width, i / add.Width).B > bmp.GetPixel(i % add.Width, i / add.Width).R + 100);
                        }
                        // Row index -1 marks a header click on the Make column, which the grid
                        // sorts by before raising the event.
                        typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(dgv.Columns["Make"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                        // Opens the make editor modally; it is answered by the fMakeEdit branch on
                        // a later tick before this call returns.
                        f.GetType().GetMethod("llAdd_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
                        // the row Open and Delete act on
                        selected = dgv.SelectedRows[0].Cells["Make"].Value;
                    }
                    else if (f is jalrivo.dll.fMakeEdit)
                    {
                        // Save without the required ID is refused and the editor stays open; with it, Save saves
                        bool closed = false;
                        // Set before the first Save so a Save that closed the editor without the
                        // ID would be caught.
                        f.FormClosed += (s, e) => closed = true;
                        Get<TextBox>(f, "tbMake").Text = "Kia";
                        Get<Button>(f, "btSave").PerformClick();
                        // refusal holds the caption of the box the first Save showed; it has
                        // already been set because that box was answered during PerformClick.
                        Assert.False(closed, "closed after " + refusal);
                        Get<TextBox>(f, "tbID").Text = "99";
                        Get<Button>(f, "btSave").PerformClick();
                    }
                    else if (f.GetType().DeclaringType == typeof(MessageBox))
                    {
                        // Save asks nothing: only the refusal, a box with OK alone, may show
                        if (f.Controls.OfType<Button>().Count() == 1) { refusal = f.Text; return; }
                        // Any box with more than one button is a question: it is answered No and
                        // the throw makes Dialogs return an exception, failing Assert.Null with
                        // the caption.
                        f.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "No").PerformClick();
                        throw new Exception("asked: " + f.Text);
                    }
                }));
                // Proves the Save without an ID really showed a box, not just that the editor
                // stayed open.
                Assert.NotNull(refusal);
                Assert.Equal("Kia", selected);
                menu.Close();
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void FuelSearchSelectsTheTypedRow()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                object byID = null, byName = null;
                new jalrivo.dll.cJalriVo(new sdr.dll.cSDR.Application(), Catalog("talvitiaicle")).ShowMenu();
                Form menu = Application.OpenForms.OfType<jalrivo.dll.fAAIAMenu>().Single();
                // Every modal form is treated as the fuel screen; one lacking dgv or tbSearch
                // makes Get throw, and that exception fails Assert.Null.
                Assert.Null(Dialogs(() => Get<Button>(menu, "btFuel").PerformClick(), f =>
                {
                    DataGridView dgv = Get<DataGridView>(f, "dgv");
                    TextBox tb = Get<TextBox>(f, "tbSearch");
                    // the ID, the sorted column, then the name once its header is clicked
                    tb.Text = "2";
                    // SingleOrDefault gives null when no row is selected and throws when more than
                    // one is.
                    byID = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells["Fuel"].Value).SingleOrDefault();
                    // A header click on Fuel sorts by the name, so the next search is made against
                    // that column.
                    typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(dgv.Columns["Fuel"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
                    tb.Text = "";
                    tb.Text = "FL";
                    byName = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells["Fuel"].Value).SingleOrDefault();
                }));
                Assert.Equal("DIESEL", byID);
                Assert.Equal("FLEX", byName);
                menu.Close();
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void LaborScreenListsEnginesAndAddsAndDeletesItems()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                string[] engines = null, items = null, left = null, catalogItems = null;
                // Built on the fenrozo catalog, not talvitiaicle.
                var labor = new fenrozo.dll.cFenroZo(new sdr.dll.cSDR.Application(), false, Catalog("fenrozo"));
                Assert.Null(Dialogs(() => labor.ShowMenu(null), f =>
                {
                    if (f is fenrozo.dll.fMenu)
                    {
                        // Labor runs first, so its Items list still shows Rotors before the Items
                        // screen deletes it.
                        Click(f, "btLabor_Click");
                        Click(f, "btItems_Click");
                    }
                    else if (f is fenrozo.dll.fItemSel)
                    {
                        // Items ▸ Delete of the picked item, answered Yes: the list is read again from the catalog
                        DataGridView grid = Get<DataGridView>(f, "ItemGrid");
                        // Single fails the handler if Rotors is missing or listed twice.
                        grid.Rows.Cast<DataGridViewRow>().Single(r => "Rotors".Equals(r.Cells["ItemTitle"].Value)).Selected = true;
                        // The Yes answer to its question is given by the MessageBox branch while
                        // this call is waiting.
                        f.GetType().GetMethod("llDelete_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
                        // Read after the delete, so Rotors must be gone from the catalog's list.
                        catalogItems = Column(grid, "ItemTitle");
                    }
                    else if (f.GetType().DeclaringType == typeof(MessageBox))
                        f.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                    else if (f is fenrozo.dll.fLabor)
                    {
                        Pick(f, "lbYear", "2003");
                        Pick(f, "lbMake", "Honda");
                        Pick(f, "lbModel", "Accord");
                        // Taken right after the model pick, before the group picks change the
                        // form.
                        engines = Get<ListBox>(f, "lbEngine").Items.Cast<string>().ToArray();
                        Pick(f, "lbGroup", "Brakes");
                        Pick(f, "lbSubGroup1", "Front Brakes");
                        foreach (string item in new[] { "Caliper", "Hose" })
                        {
                            Get<TextBox>(f, "tbLabor").Text = item;
                            Click(f, "btAdd_Click");
                        }
                        items = Get<ListBox>(f, "lbItems").Items.Cast<string>().ToArray();
                        // an item added with no description is saved with a NULL one
                        Pick(f, "lbItems", "Caliper>>>");
                        f.GetType().GetMethod("llDelete_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
                        left = Get<ListBox>(f, "lbItems").Items.Cast<string>().ToArray();
                    }
                }));
                Assert.Equal(new[] { "2.4L L4", "3.0L V6" }, engines);
                Assert.Equal(new[] { "Brake Pads>>>Replace front brake pads", "Rotors>>>Replace front rotors", "Caliper>>>", "Hose>>>" }, items);
                Assert.Equal(new[] { "Brake Pads>>>Replace front brake pads", "Rotors>>>Replace front rotors", "Hose>>>" }, left);
                Assert.Equal(new[] { "Brake Pads", "Brake Shoes", "Thermostat", "Water Pump" }, catalogItems);
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void VehicleEntryDropsTheEnginesOfABodyThatIsCleared()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                object[] engines = null;
                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, Catalog("talvitiaicle")).ShowMenu();
                Assert.Null(Dialogs(() => Click(pub.fMenu, "btVehEntry_Click"), f =>
                {
                    // Message boxes and any other modal form are closed unanswered.
                    if (!(f is fVehEntry))
                        return;
                    // a decoded VIN, its sole body picked (which lists its engines), then Delete in the body box
                    Get<TextBox>(f, "tbVIN").Text = "1HGCM82633A004352";
                    Click(f, "btDecode_Click");
                    Click(f, "cbBody_Enter");
                    // Clearing the index stands in for Delete in the body box; the engine list is
                    // then read on entering it.
                    Get<ComboBox>(f, "cbBody").SelectedIndex = -1;
                    Click(f, "cbEngine_Enter");
                    engines = Get<ComboBox>(f, "cbEngine").Items.Cast<object>().ToArray();
                }));
                Assert.Empty(engines);
                pub.fMenu.Close();
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        static string NewFolder()
        {
            // Format "N" gives 32 hex digits without hyphens. The trailing separator lets callers
            // append file names by concatenation, as in given + "Error.log".
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rw5test-" + Guid.NewGuid().ToString("N")) + System.IO.Path.DirectorySeparatorChar;
            System.IO.Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void VinCoverageShownForAnApplicationLogsItsErrorsThere()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                // a make whose 2003 code is blank, which Save cannot read
                var cnn = Catalog("talvitiaicle").cnn;
                cnn.Open();
                // The catalog copy is changed before the menu opens, so the coverage screen reads
                // the blank code.
                new OleDbCommand("UPDATE tblMake SET yr2003 = NULL WHERE MakeID = 1", cnn).ExecuteNonQuery();
                cnn.Close();

                // the coverage shown for another application; then its Save, from the menu, fails: the error goes to the log
                // of the application handed to ShowVINCoverage
                string before = NewFolder(), given = NewFolder();
                var vehicle = new cMELRATORVehicle(new sdr.dll.cSDR.Application { ExePath = before }, false, false, Catalog("talvitiaicle"));
                // The empty handler closes the coverage dialog as soon as it shows; only the
                // application it was handed must stay.
                Assert.Null(Dialogs(() => vehicle.ShowVINCoverage(null, new sdr.dll.cSDR.Application { ExePath = given }, cnn), f => { }));
                vehicle.ShowMenu();
                Click(pub.fMenu, "btVINCoverage_Click");
                // The empty handler also closes any box the failed Save shows.
                Assert.Null(Dialogs(() => Get<Button>(pub.fVINCoverage, "btSave").PerformClick(), f => { }));
                pub.fVINCoverage.Close();
                pub.fMenu.Close();
                // The error lands in the folder of the application handed to ShowVINCoverage, not
                // the one the vehicle object was built with.
                Assert.True(System.IO.File.Exists(given + "Error.log"));
                Assert.False(System.IO.File.Exists(before + "Error.log"));
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void DecodeMakeSkippingValidatedVinsWritesEachYearsPercent()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                // Honda's recorded VINs: 2003's one already validated, 2012's one that decodes to nothing
                var cnn = Catalog("talvitiaicle").cnn;
                cnn.Open();
                // One VIN per year, so each year's percent is 0 or 100: 2003's validated VIN is
                // skipped yet counts, giving 100, and 2012's undecodable one gives 0.
                new OleDbCommand("INSERT INTO tblVINData (ID, YearID, MakeID, VIN, Validated) VALUES (1, 2003, 2, '1HGCM82633A004352', 1), (2, 2012, 2, '1HGZZ82633A004352', 0)", cnn).ExecuteNonQuery();
                cnn.Close();

                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, Catalog("talvitiaicle")).ShowMenu();
                Click(pub.fMenu, "btEdit_Click");
                Pick(pub.fDBEditor, "cbMake", "Honda");
                Get<CheckBox>(pub.fDBEditor, "chkSkip").Checked = true;
                Assert.Null(Dialogs(() => Get<Button>(pub.fDBEditor, "btDecodeMake").PerformClick(), f => { }));
                pub.fDBEditor.Close();
                pub.fMenu.Close();

                cnn.Open();
                var r = new OleDbCommand("SELECT yr2003p, yr2012p FROM tblMake WHERE MakeID = 2", cnn).ExecuteReader();
                r.Read();
                // Convert.ToDecimal accepts any numeric column type, so only the values are
                // compared.
                Assert.Equal(new[] { 100m, 0m }, new[] { Convert.ToDecimal(r[0]), Convert.ToDecimal(r[1]) });
                cnn.Close();
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void ExportToAFileThatRefusesRowsIsNotReportedDone()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                // an older file whose make table lacks a column the export writes
                string dest = TestData.ContentFile("talvitiaicle.dat");
                var cnn = new OleDbConnection(TestData.JetCnn(dest));
                cnn.Open();
                // The Jet file now lacks a column the export writes, so inserting rows into its
                // make table fails.
                new OleDbCommand("ALTER TABLE tblMake DROP COLUMN Boat", cnn).ExecuteNonQuery();
                cnn.Close();

                string status = null;
                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, Catalog("talvitiaicle")).ShowMenu();
                Assert.Null(Dialogs(() => Click(pub.fMenu, "btExport_Click"), f =>
                {
                    if (f is fDBExporter)
                    {
                        Get<TextBox>(f, "tbDest").Text = dest;
                        Get<Button>(f, "btExport").PerformClick();
                        // Read after PerformClick, which returns only when the export has
                        // finished.
                        status = Get<TextBox>(f, "tbStatus").Text;
                    }
                }));
                pub.fMenu.Close();
                // The generated Resources class is read through reflection, so its text is
                // compared exactly whether or not the class is public; a missing property makes
                // GetValue throw.
                string done = (string)typeof(fDBExporter).Assembly.GetType("talvitia.dll.Properties.Resources").GetProperty("msgExportSuccess", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
                Assert.NotNull(status);
                Assert.NotEqual(done, status);
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }

        [Fact]
        public void VehicleEntryTellsAWebDecodeThatGetsNoAnswer()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                bool told = false;
                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, Catalog("talvitiaicle")).ShowMenu();
                Assert.Null(Dialogs(() => Click(pub.fMenu, "btVehEntry_Click"), f =>
                {
                    if (f is fVehEntry)
                    {
                        // the web decode's service (an .example host) never answers
                        Get<TextBox>(f, "tbVIN").Text = "1HGCM82633A004352";
                        Get<CheckBox>(f, "chkWeb").Checked = true;
                        Click(f, "btDecode_Click");
                    }
                    else if (f.GetType().DeclaringType == typeof(MessageBox))
                        told = true;
                }));
                Assert.True(told);
                pub.fMenu.Close();
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }
    }
}
