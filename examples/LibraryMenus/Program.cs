// The library parts' own upkeep menus, over the shipped data: rw5 uses valvorio, talvitia, fenrozo, jalrivo and sdr_sql
// as libraries and opens none of their menus. This program creates their classes and calls each ShowMenu. Their
// screens read the SQL Server catalogs talvitiaicle, valvorio and fenrozo: through the OleDb stand-in, the files
// sqlserver/<catalog>.db that the build puts beside this program (rw5/data/data.targets).
using System;
using System.IO;
using System.Windows.Forms;
using Connection = sdr_sql.dll.cSDRSql.Connection;

namespace LibraryMenus
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			// before the stand-in's first connection reads it
			Environment.SetEnvironmentVariable("RW5_SQLSERVER_DATA", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sqlserver"));
			Application.Run(Menus());
		}

		static Connection Catalog(string name)
		{
			Connection c = new Connection { provider = "Provider=SQLOLEDB;", db = "Data Source=localhost;Initial Catalog=" + name + ";", user = "", pass = "Integrated Security=SSPI" };
			c.cnnStr = c.provider + c.db + c.user + c.pass;
			c.cnn = new OleDbConnection(c.cnnStr);
			return c;
		}

		static Form Menus()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			sdr.dll.cSDR.Application app = new sdr.dll.cSDR.Application { Title = "Library menus", ExePath = dir, DataPath = dir, TmpPath = Path.GetTempPath(), DebugPath = Path.GetTempPath() };
			talvitia.dll.cMELRATORVehicle vehicles = new talvitia.dll.cMELRATORVehicle(app, false, false, Catalog("talvitiaicle"));
			jalrivo.dll.cJalriVo aaia = new jalrivo.dll.cJalriVo(app, Catalog("talvitiaicle"));
			valvorio.dll.cValvoRio regions = new valvorio.dll.cValvoRio(app, Catalog("valvorio"));
			fenrozo.dll.cFenroZo labor = new fenrozo.dll.cFenroZo(app, false, Catalog("fenrozo"));
			sdr_sql.dll.cSDRSql sql = new sdr_sql.dll.cSDRSql(false);

			Form f = new Form { Text = app.Title, Width = 300, Height = 260 };
			FlowLayoutPanel p = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
			f.Controls.Add(p);
			Add(p, "Regions", () => regions.ShowMenu(f));
			Add(p, "Vehicle content", () => vehicles.ShowMenu());
			Add(p, "Labor guide", () => labor.ShowMenu(f));
			Add(p, "AAIA vehicle configuration", () => aaia.ShowMenu());
			Add(p, "SQL Server databases", () => sql.ShowMenu());
			return f;
		}

		static void Add(FlowLayoutPanel p, string text, Action show)
		{
			Button bt = new Button { Text = text, Name = "bt" + text.Replace(" ", ""), Width = 260, Height = 36 };
			bt.Click += (s, e) => show();
			p.Controls.Add(bt);
		}
	}
}
