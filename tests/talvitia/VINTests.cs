/*
 * Checks VIN validation, and decoding against the Jet sample file, through the static cVIN on
 * talvitia's pub. The constructor runs before every test, because xUnit creates a new instance for
 * each test, so each test starts after a fresh cMELRATORVehicle has been constructed.
 */
using System.Data.OleDb;
using jalrivo.dll;
using talvitia.dll;
using Xunit;

namespace Tests.Talvitia
{
    /// <summary>
    /// talvitia's VIN check and its decode of a VIN against the shipped vehicle sample
    /// (talvitiaicle.dat), through the objects rw.dll sets up with new cMELRATORVehicle(debug).
    /// </summary>
    public class VINTests
    {
        private const string VALID = "1HGCM82633A004352";
        /// <summary>
        /// Differs from VALID only in the ninth character, the check-digit position of a
        /// 17-character VIN, so only the check digit is wrong.
        /// </summary>
        private const string WRONG_CHECK_DIGIT = "1HGCM82643A004352";

        public VINTests()
        {
            new cMELRATORVehicle(false);
        }

        [Fact]
        public void VinCheckAcceptsAValidVinAndRejectsAWrongCheckDigit()
        {
            Assert.True(talvitia.dll.pub.cVIN.ValidateVIN(null, VALID, false));
            Assert.False(talvitia.dll.pub.cVIN.ValidateVIN(null, WRONG_CHECK_DIGIT, false));
        }

        [Fact]
        public void VinCheckRejectsWrongLengthAndLettersIOQ()
        {
            // Dropping the first character leaves 16 characters.
            Assert.False(talvitia.dll.pub.cVIN.ValidateVIN(null, VALID.Substring(1), false));
            // A letter O stands where VALID has a zero.
            Assert.False(talvitia.dll.pub.cVIN.ValidateVIN(null, "1HGCM82633A0O4352", false));
            // This VIN's ninth character is X, which the check-digit rule uses for a remainder of
            // ten.
            Assert.True(talvitia.dll.pub.cVIN.VerifyCheckDigit("1M8GDM9AXKP042788"));
        }

        [Fact]
        public void DecodeFindsTheSampleVehicle()
        {
            var cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
            cAAIA.AAIAVehicle[] arr = null;
            string err = null;

            // err is passed as the assertion's message, so a failed decode shows the error it
            // reported.
            Assert.True(talvitia.dll.pub.cVIN.DecodeVIN(VALID, ref arr, cnn, false, ref err), err);

            Assert.Single(arr);
            Assert.Equal(2003, arr[0].vehicle.baseVeh.year.YearID);
            Assert.Equal("Honda", arr[0].vehicle.baseVeh.make.Make);
            Assert.Equal("Accord", arr[0].vehicle.baseVeh.model.Model);
            Assert.Equal("EX", arr[0].vehicle.submodel.Submodel);
            Assert.Equal(3, arr[0].vehicle.engine.EngineID);
            Assert.Equal("Sedan", arr[0].vehicle.body.Body);
        }

        [Fact]
        public void DecodeOfAnUnknownPatternFindsNothing()
        {
            var cnn = new OleDbConnection(TestData.JetCnn(TestData.ContentFile("talvitiaicle.dat")));
            cAAIA.AAIAVehicle[] arr = null;
            string err = null;

            Assert.False(talvitia.dll.pub.cVIN.DecodeVIN("1HGZZ82633A004352", ref arr, cnn, false, ref err));
            // arr stays null when the decode finds nothing.
            Assert.Null(arr);
        }
    }
}
