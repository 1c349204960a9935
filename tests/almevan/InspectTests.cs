/*
 * Exercises almevan's inspection, tire, body, tech, corporation and company code against a fresh
 * copy of the blank shop database. Each test instance builds its own temp data folder and a Jet
 * connection to its rw5.mdb, and Dispose removes both, so no test sees another's rows. The
 * connection is handed to the code under test closed; tests that run raw SQL open it themselves
 * and close it again before calling that code.
 */
using System;
using System.Data.OleDb;
using System.IO;
using almevan.dll;
using Xunit;

namespace Tests.Almevan
{
    /// <summary>
    /// almevan's inspections, saved and read back through cInspect and cInspectTire on a
    /// connection the caller hands in (a fresh copy of the blank shop database, which ships the tables they use).
    /// </summary>
    public class InspectTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor, so dir is already set when the
        /// constructor builds the connection string from it.
        /// </summary>
        private readonly string dir = Tests.TestData.NewDataFolder();
        private readonly OleDbConnection cnn;

        public InspectTests()
        {
            cnn = new OleDbConnection(Tests.TestData.JetCnn(dir + "rw5.mdb"));
        }

        public void Dispose()
        {
            // The connection is disposed first so it no longer holds the database file when the
            // folder is deleted.
            cnn.Dispose();
            Directory.Delete(dir, true);
        }

        private static cInspect.Inspection NewInspection(string vin)
        {
            // InspectID is left at 0. The save tests show a save then assigns the next ID through
            // the ref argument: the first inspection gets 1, the second 2.
            var inspect = new cInspect.Inspection { CID = 1, CompanyID = 2, TemplateID = 5, StartDate = "2024-05-01", Tech = "Lee", Complete = true };
            inspect.veh.VIN = vin;
            inspect.veh.Make = "Honda";
            inspect.veh.Mileage = 61000;
            return inspect;
        }

        // The inspection link carries each value whole, whatever characters a password or a name holds.
        [Fact]
        public void InspectionLinkCarriesValuesWithAmpersandsWhole()
        {
            cInspect.Inspection inspect = NewInspection("1HGCM82633A004352");
            inspect.veh.Model = "Civic #2";
            // ParseQueryString decodes the link's query, so equal values prove the characters were
            // encoded. A bare & would split the pair, a + would decode as a space, and a # would
            // start a fragment.
            var query = System.Web.HttpUtility.ParseQueryString(new Uri(new cAlmeVan().GetConnectionString("Smith & Sons", "p&ss+1", true, 1, 2, 30, 0, inspect, 1)).Query);
            Assert.Equal("Smith & Sons", query["username"]);
            Assert.Equal("p&ss+1", query["pass"]);
            Assert.Equal("Civic #2", query["model"]);
            Assert.Equal("30", query["roListID"]);
        }

        [Fact]
        public void InspectionWithTiresIsSavedAndReadBack()
        {
            string err = null;
            var inspect = NewInspection("1HGCM82633A004352");
            // err is the assertion message, so a failed save reports what was logged.
            Assert.True(new cInspect().SaveInspection(1, ref inspect, cnn, ref err), err);
            var tire = new cInspectTire.InspectTire { CID = 1, CompanyID = 2, InspectID = inspect.InspectID, FTireSize = "205/55R16", LFPSIIn = 28, LFTreadDepth = "4/32", LFRet = 2 };
            Assert.True(pub.cInspectTire.SaveInspectTire(1, ref tire, cnn, ref err), err);

            var back = new cInspect().GetInspection(1, 2, inspect.InspectID, false, cnn, ref err);
            var backTire = pub.cInspectTire.GetInspectTire(1, inspect.InspectID, cnn, ref err);

            // Checked after both reads, so it covers every save and read above it.
            Assert.Null(err);
            Assert.Equal(1, back.InspectID);
            Assert.Equal("1HGCM82633A004352", back.veh.VIN);
            Assert.Equal(61000, back.veh.Mileage);
            Assert.Equal("Lee", back.Tech);
            Assert.True(back.Complete);
            Assert.StartsWith("inspect_", back.Filename);
            Assert.Equal("205/55R16", backTire.FTireSize);
            Assert.Equal(28, backTire.LFPSIIn);
            Assert.Equal("4/32", backTire.LFTreadDepth);
            Assert.Equal(2, backTire.LFRet);
        }

        [Fact]
        public void NewBodyChecklistIsSavedUnderTheGivenCid()
        {
            string err = null;
            var body = new cInspectBody.InspectBody { InspectID = 1, Hood = true };
            Assert.True(pub.cInspectBody.SaveInspectBody(1, ref body, cnn, ref err), err);
            Assert.True(pub.cInspectBody.GetInspectBody(1, 1, cnn, ref err).Hood);
        }

        [Fact]
        public void NewInspectionTakesNextIdAndResaveUpdatesInPlace()
        {
            string err = null;
            var first = NewInspection("1HGCM82633A004352");
            var second = NewInspection("2T1BR32E15C123456");
            Assert.True(new cInspect().SaveInspection(1, ref first, cnn, ref err), err);
            Assert.True(new cInspect().SaveInspection(1, ref second, cnn, ref err), err);
            first.Tech = "Kim";
            // first now carries ID 1 from its earlier save, so this save updates that row instead
            // of adding one. The count below expects 2 rows, not 3.
            Assert.True(new cInspect().SaveInspection(1, ref first, cnn, ref err), err);

            Assert.Equal(2, second.InspectID);
            Assert.Equal("Kim", new cInspect().GetInspection(1, 2, first.InspectID, false, cnn, ref err).Tech);
            Assert.Equal("2T1BR32E15C123456", new cInspect().GetInspection(1, 2, 2, false, cnn, ref err).veh.VIN);
            cnn.Open();
            // The provider's type for COUNT(*) is not fixed here, so Convert.ToInt64 makes the
            // comparison with 2L hold for any integer type.
            Assert.Equal(2L, Convert.ToInt64(new OleDbCommand("SELECT COUNT(*) FROM tblInspect", cnn).ExecuteScalar()));
            cnn.Close();
        }

        // Two companies of one client each number their techs from 1, saved under the CID passed in (the struct's is
        // left 0, as GetTechFromString leaves it): deleting one company's tech keeps the other's.
        [Fact]
        public void DeletingATechKeepsTheSameTechIdOfTheClientsOtherCompany()
        {
            string err = null;
            var first = new cTech.Technician { CompanyID = 2, TechName = "Lee", TechCode = "L1" };
            var second = new cTech.Technician { CompanyID = 3, TechName = "Kim", TechCode = "K1" };
            Assert.True(new cTech().SaveTech(1, ref first, cnn, ref err), err);
            Assert.True(new cTech().SaveTech(1, ref second, cnn, ref err), err);

            // first.TechID was filled in by SaveTech through its ref argument. Company 3's tech
            // can hold the same number.
            new cTech().DeleteTech(1, 2, first.TechID, cnn, ref err);

            // Company 2's only tech is gone, and GetTechArray gives null for a company with no
            // techs. Company 3's tech must still be read back.
            Assert.Null(new cTech().GetTechArray(1, 2, cnn, ref err));
            Assert.Equal("Kim", new cTech().GetTechArray(1, 3, cnn, ref err)[0].TechName);
        }

        // A row delete that the database refuses (here a trigger standing in for a constraint) leaves the
        // company's folder and files in place, for the corporation and for the company alike.
        [Fact]
        public void FoldersStayWhenTheirRowDeleteFails()
        {
            string err = null;
            var corp = new cCorp.Corporation { CID = -2, Title = "Valley Auto" };
            Assert.True(new cCorp().SaveCorp(ref corp, cnn, ref err), err);
            cnn.Open();
            new OleDbCommand("INSERT INTO tblCompany (CID, CompanyID) VALUES (1, 2)", cnn).ExecuteNonQuery();
            // The triggers abort every delete on tblCorp and tblCompany. DeleteCorp and
            // DeleteCompany therefore fail at the row delete, after the folders and files have
            // been created below.
            new OleDbCommand("CREATE TRIGGER keepCorp BEFORE DELETE ON tblCorp BEGIN SELECT RAISE(ABORT, 'in use'); END", cnn).ExecuteNonQuery();
            new OleDbCommand("CREATE TRIGGER keepCo BEFORE DELETE ON tblCompany BEGIN SELECT RAISE(ABORT, 'in use'); END", cnn).ExecuteNonQuery();
            cnn.Close();
            string corpFolder = Directory.CreateDirectory(dir + "corp").FullName;
            string coFolder = Directory.CreateDirectory(dir + "co").FullName;
            File.WriteAllText(Path.Combine(corpFolder, "logo.png"), "x");
            File.WriteAllText(Path.Combine(coFolder, "logo.png"), "x");

            new cCorp().DeleteCorp(corp.CID, corpFolder, cnn, ref err);
            // A non-null err shows the failure was reported. It is cleared so the next assertion
            // sees only DeleteCompany's error.
            Assert.NotNull(err);
            err = null;
            pub.cCo.DeleteCompany(1, 2, coFolder, cnn, ref err);

            Assert.NotNull(err);
            // The corporation row survives the refused delete, and the logo files beside it show
            // its folder was not removed either.
            Assert.Equal("Valley Auto", new cCorp().GetCorp(corp.CID, cnn, ref err).Title);
            Assert.True(File.Exists(Path.Combine(corpFolder, "logo.png")));
            Assert.True(File.Exists(Path.Combine(coFolder, "logo.png")));
        }
    }
}
