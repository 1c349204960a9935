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
    /// the sample makes, fenrozo's Vehicle Labor the sample labor times of a 2003 Honda Accord.
    /// </summary>
    public class LibraryMenuTests
    {
        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        [Fact]
        public void VinCoverageAndVehicleLaborListTheShippedCatalogsRows()
        {
            string server = OleDbConnection.SqlServerDataFolder;
            OleDbConnection.SqlServerDataFolder = TestData.CatalogFolder();
            try
            {
                var vehCnn = new sdr_sql.dll.cSDRSql.Connection { cnnStr = "Provider=SQLOLEDB;Data Source=localhost;Initial Catalog=talvitiaicle;" };
                vehCnn.cnn = new OleDbConnection(vehCnn.cnnStr);
                new cMELRATORVehicle(new sdr.dll.cSDR.Application(), false, false, vehCnn).ShowMenu();
                Click(pub.fMenu, "btVINCoverage_Click");
                var makes = Get<DataGridView>(pub.fVINCoverage, "dgv").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Make"].Value);
                Assert.Equal(new object[] { "Ford", "Honda", "Toyota" }, makes);
                pub.fVINCoverage.Close();
                pub.fMenu.Close();

                // fenrozo's menu and its Vehicle Labor list are dialogs: each is handled once it shows
                string[] labor = null;
                Exception thrown = null;
                var handled = new HashSet<Form>();
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && handled.Add(f)).ToList())
                        f.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                if (f is fenrozo.dll.fMenu)
                                    Click(f, "btVehLabor_Click");
                                else if (f is fenrozo.dll.fVehLaborSel)
                                {
                                    Get<ComboBox>(f, "cbYear").SelectedItem = 2003;
                                    Get<ComboBox>(f, "cbMake").SelectedItem = "Honda";
                                    Get<ComboBox>(f, "cbModel").SelectedItem = "Accord";
                                    labor = Get<DataGridView>(f, "dgv").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Labor"].Value).ToArray();
                                }
                            }
                            catch (Exception ex) { thrown = ex; }
                            f.Close();
                        }));
                };
                timer.Start();
                new fenrozo.dll.cFenroZo().ShowMenu(null);
                timer.Dispose();
                Assert.Null(thrown);
                Assert.Equal(new[] { "Brake Pads", "Thermostat" }, labor);
            }
            finally
            {
                OleDbConnection.SqlServerDataFolder = server;
            }
        }
    }
}
