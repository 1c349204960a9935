/*
 * Copies the area code, country, state, city and zip tables between two databases, and rebuilds
 * cities and zips from a fixed-width text file. ExportData clears the destination and re-saves
 * each source record through the per-table Save methods while advancing two progress bars.
 * ImportData parses the file's detail lines and passes each to SaveCityZip, which reuses or
 * creates a city and then saves the zip. The arrCity field makes each city name within a state be
 * saved once. Application.DoEvents after each step lets the forms process pending messages.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
namespace valvorio.dll
{
	public class cImportExport
	{
		/// <summary>
		/// Holds the cities saved during the current import. It is reset when ImportData empties
		/// tblCity, and SaveCityZip appends to it.
		/// </summary>
		private cCity.City[] arrCity = null;

		public bool ExportData(string Data, OleDbConnection cnnSource, OleDbConnection cnnDest, bool Web, ref string err)
		{
			bool blnAns = false;
			bool cnnSourceOpen = false;
			bool cnnDestOpen = false;
			string sql = null;

			try
			{
				AppServices.sdr_sql.OpenCnn(cnnSource, ref cnnSourceOpen, Web);
				AppServices.sdr_sql.OpenCnn(cnnDest, ref cnnDestOpen, Web);

				cAreaCode.AreaCode[] arrAreaCode = AppServices.cAreaCode.GetAreaCodeArray(0, null, cnnSource, false, ref AppServices.err);
				cCountry.Country[] arrCountry = AppServices.cCountry.GetCountryArray(cnnSource, false, false, ref AppServices.err);
				cState.State[] arrState = AppServices.cState.GetStateArray(false, cnnSource, false, ref AppServices.err);
				// Falling back to empty arrays lets the city and zip loops run zero times.
				cCity.City[] arrCity = AppServices.cCity.GetCityArray(cnnSource, false, ref AppServices.err) ?? new cCity.City[0];
				cZip.ZipCode[] arrZip = AppServices.cZip.GetZipArray(cnnSource,  false, ref AppServices.err) ?? new cZip.ZipCode[0];

				// One unit per delete plus one per record. For example, 3 area codes, 2 countries,
				// 50 states, 10 cities and 20 zips give 5 + 85 = 90.
				AppServices.fExporter.pbTotal.Maximum = 5 + arrAreaCode.Length + arrCountry.Length + arrState.Length + arrCity.Length + arrZip.Length;

				AppServices.fExporter.pbCurrent.Maximum = 5;
				AppServices.fExporter.pbCurrent.Value = 0;
				// Zips and cities, which carry state and country IDs, are cleared before states
				// and countries, and they are saved after them below.
				sql = "DELETE FROM tblZip";
				AppServices.sdr_sql.ExecuteQuery(sql, cnnDest, false, false, ref err);
				AppServices.fExporter.pbCurrent.Value += 1;
				AppServices.fExporter.pbTotal.Value += 1;
				Application.DoEvents();

				sql = "DELETE FROM tblCity";
				AppServices.sdr_sql.ExecuteQuery(sql, cnnDest, false, false, ref err);
				AppServices.fExporter.pbCurrent.Value += 1;
				AppServices.fExporter.pbTotal.Value += 1;
				Application.DoEvents();

				sql = "DELETE FROM tblState";
				AppServices.sdr_sql.ExecuteQuery(sql, cnnDest, false, false, ref err);
				AppServices.fExporter.pbCurrent.Value += 1;
				AppServices.fExporter.pbTotal.Value += 1;
				Application.DoEvents();

				sql = "DELETE FROM tblCountry";
				AppServices.sdr_sql.ExecuteQuery(sql, cnnDest, false, false, ref err);
				AppServices.fExporter.pbCurrent.Value += 1;
				AppServices.fExporter.pbTotal.Value += 1;
				Application.DoEvents();

				sql = "DELETE FROM tblAreaCode";
				AppServices.sdr_sql.ExecuteQuery(sql, cnnDest, false, false, ref err);
				AppServices.fExporter.pbCurrent.Value += 1;
				AppServices.fExporter.pbTotal.Value += 1;
				Application.DoEvents();


				AppServices.fExporter.pbCurrent.Value = 0;
				AppServices.fExporter.pbCurrent.Maximum = arrAreaCode.Length;
				for (int i = 0; i <= arrAreaCode.Length - 1; i++)
				{
					// Source records keep nonzero IDs. A save like SaveAreaCode then skips ID
					// assignment and, finding the cleared table empty, inserts under the same ID,
					// so cross-table IDs still line up.
					AppServices.cAreaCode.SaveAreaCode(ref arrAreaCode[i], cnnDest, false, ref err);
					AppServices.fExporter.pbCurrent.Value += 1;
					AppServices.fExporter.pbTotal.Value += 1;
					// The zero-based i means the last record shows one less than the maximum.
					AppServices.fExporter.tbStatus.Text = valvorio.dll.Properties.Resources.sImportAreaCode + i + valvorio.dll.Properties.Resources.sOf + AppServices.fExporter.pbCurrent.Maximum;
					Application.DoEvents();
				}

				AppServices.fExporter.pbCurrent.Value = 0;
				AppServices.fExporter.pbCurrent.Maximum = arrCountry.Length;
				for (int i = 0; i <= arrCountry.Length - 1; i++)
				{
					AppServices.cCountry.SaveCountry(ref arrCountry[i], cnnDest, false, ref err);
					AppServices.fExporter.pbCurrent.Value += 1;
					AppServices.fExporter.pbTotal.Value += 1;
					AppServices.fExporter.tbStatus.Text = valvorio.dll.Properties.Resources.sImportCountry + i + valvorio.dll.Properties.Resources.sOf + AppServices.fExporter.pbCurrent.Maximum;
					Application.DoEvents();
				}

				AppServices.fExporter.pbCurrent.Value = 0;
				AppServices.fExporter.pbCurrent.Maximum = arrState.Length;
				for (int i = 0; i <= arrState.Length - 1; i++)
				{
					AppServices.cState.SaveState(ref arrState[i], cnnDest, false, ref err);
					AppServices.fExporter.pbCurrent.Value += 1;
					AppServices.fExporter.pbTotal.Value += 1;
					AppServices.fExporter.tbStatus.Text = valvorio.dll.Properties.Resources.sImportState + i + valvorio.dll.Properties.Resources.sOf + AppServices.fExporter.pbCurrent.Maximum;
					Application.DoEvents();
				}

				AppServices.fExporter.pbCurrent.Value = 0;
				AppServices.fExporter.pbCurrent.Maximum = arrCity.Length;
				for (int i = 0; i <= arrCity.Length - 1; i++)
				{
					AppServices.cCity.SaveCity(ref arrCity[i], cnnDest, false, ref err);
					AppServices.fExporter.pbCurrent.Value += 1;
					AppServices.fExporter.pbTotal.Value += 1;
					AppServices.fExporter.tbStatus.Text = valvorio.dll.Properties.Resources.sImportCity + i + valvorio.dll.Properties.Resources.sOf + AppServices.fExporter.pbCurrent.Maximum;
					Application.DoEvents();
				}

				AppServices.fExporter.pbCurrent.Value = 0;
				AppServices.fExporter.pbCurrent.Maximum = arrZip.Length;
				for (int i = 0; i <= arrZip.Length - 1; i++)
				{
					AppServices.cZip.SaveZip(ref arrZip[i], cnnDest, false, ref err);
					AppServices.fExporter.pbCurrent.Value += 1;
					AppServices.fExporter.pbTotal.Value += 1;
					AppServices.fExporter.tbStatus.Text = valvorio.dll.Properties.Resources.sImportZip + i + valvorio.dll.Properties.Resources.sOf + AppServices.fExporter.pbCurrent.Maximum;
					Application.DoEvents();
				}

				// Export Version
				string ver = AppServices.cValvoRio.GetVersion(cnnSource, Web, ref err);
				// The version is copied last; it is read with the caller's Web flag but saved with
				// false, like the records.
				AppServices.cValvoRio.SaveVersion(ver, cnnDest, false, ref err);

				blnAns = true;
			}
			catch (System.Exception ex)
			{
				AppServices.SdrCore.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, sql, Web, ref err);
			}
			finally
			{
				AppServices.sdr_sql.CloseCnn(cnnSource, ref cnnSourceOpen, Web);
				AppServices.sdr_sql.CloseCnn(cnnDest, ref cnnDestOpen, Web);
			}
			return blnAns;
		} // end ExportData

		public bool ImportData(string data, OleDbConnection cnn, bool Web, ref string err)
		{
			bool blnAns = false;
			bool cnnOpen = false;
			string sql;
			string s;

			int i = 0;
			int j = 0;

			try
			{
				AppServices.sdr_sql.OpenCnn(cnn, ref cnnOpen, Web);

				// Clear out both tables to get ready for import
				sql = "DELETE FROM tblZip";
				// Only zips and cities are cleared. States remain, and they are read into arrState
				// for the initials lookup.
				AppServices.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
				sql = "DELETE FROM tblCity";
				AppServices.sdr_sql.ExecuteQuery(sql, cnn, false, Web, ref err);
				arrCity = null;

				// Create State Array
				cState.State[] arrState = AppServices.cState.GetStateArray(true, cnn, Web, ref AppServices.err);

				// First find out how many lines of data there are
				StreamReader myStream = new StreamReader(data);
				// The first pass only counts lines to set the progress maximum, and the stream is
				// reopened to parse from the start.
				while ((s = myStream.ReadLine()) != null)
				{
					i++;
				}
				myStream.Close();

				// Now set up progress bar
				AppServices.fImporter.pbCurrent.Value = 0;
				AppServices.fImporter.pbCurrent.Maximum = i;

				// Read file for parsing
				i = 0;
				j = 0;
				myStream = new StreamReader(data);
				while ((s = myStream.ReadLine()) != null)
				{
					// An empty line makes Substring(0, 1) throw, which ends the import through the
					// catch with false. Non-"D" lines are skipped but still advance the progress.
					switch (s.Substring(0, 1))
					{
						case "D":	// Detail
							// Detail records start with a D in the type column
							string Zip = s.Substring(1, 5);
							// The columns are fixed: zip at offsets 1 to 5, city at 13 to 40
							// (trimmed), and state at 99 to 100. A detail line therefore needs at
							// least 101 characters.
							string State = s.Substring(99, 2);
							string City = s.Substring(13, 28).Trim();
							SaveCityZip(j + 1, Zip, arrState, State, City, cnn, Web, ref err);
							j++;
							break; // end case detail record
						default:
							break;
					} // end switch			
					i++;
					AppServices.fImporter.pbCurrent.Value += 1;
					AppServices.fImporter.tbStatus.Text = valvorio.dll.Properties.Resources.sImportUSPS + i + valvorio.dll.Properties.Resources.sOf + AppServices.fImporter.pbCurrent.Maximum;
					Application.DoEvents();
				} // end while
				myStream.Close();
				myStream = null;
				blnAns = true;
			}
			catch (System.Exception ex)
			{
				AppServices.SdrCore.TrapError(ex, this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			finally
			{
				AppServices.sdr_sql.CloseCnn(cnn, ref cnnOpen, Web);
			}
			return blnAns;
		} // end ImportData


		private bool SaveCityZip(int ZipID, string Zip, cState.State[] arrState, string State, string City, OleDbConnection cnn, bool Web, ref string err)
		{
			// Both lookups use country ID 229, and the cache is searched by the raw name from the
			// file.
			int StateID = AppServices.cState.GetStateFromInit(arrState, State, 229).StateID;
			int CityID = AppServices.cCity.GetCityFromName(arrCity, City, StateID, 229).CityID;
			cCity.City city;
			cZip.ZipCode zip;
			// Cached names are stored formatted, so a raw upper-case name such as "SAN ANTONIO"
			// misses here even when the city is cached. CheckCityExists below repeats the search
			// after formatting.
			if (CityID == 0)
			{
				city = new cCity.City();
				city.Name = City;
				city.state.StateID = StateID;
				city.country.CountryID = 229;
				city.Imported = true;

				// Format name
				city.Name = city.Name.ToLower();
				// Capitalises the first letter, then each letter after a space. For example, "san
				// antonio" becomes "San antonio", then "San Antonio" at the space at index 3. An
				// empty name throws here.
				city.Name = city.Name.Substring(0, 1).ToUpper() + city.Name.Substring(1, city.Name.Length - 1);
				for (int i = 1; i <= city.Name.Length - 1; i++)
				{
					if (city.Name.Substring(i, 1) == " ")
					{
						city.Name = city.Name.Substring(0, i + 1) + city.Name.Substring(i + 1, 1).ToUpper() + city.Name.Substring(i + 2, city.Name.Length - (i + 2));
					}
				}
				
				// Save city if not duplicate
				if (!CheckCityExists(arrCity, city, ref CityID))
				{
					// Reached only for a formatted name not yet cached. SaveCity assigns the ID
					// through ref, and the cache grows by one.
					AppServices.cCity.SaveCity(ref city, cnn, false, ref err);
					CityID = city.CityID;
					if (arrCity == null)
					{
						arrCity = new cCity.City[1];
					}
					else
					{
						Array.Resize(ref arrCity, arrCity.Length + 1);
					}
					arrCity[arrCity.Length - 1] = city;
				}
			} // end if check dup city
			// A zip is saved for every detail line, carrying the city ID from the cache or from
			// the new save.
			zip = new cZip.ZipCode();
			zip.Code = Zip;
			zip.city.CityID = CityID;
			zip.state.StateID = StateID;
			zip.country.CountryID = 229;
			zip.Imported = true;

			AppServices.cZip.SaveZip(ref zip, cnn, false, ref err);
			return true;
		} // end SaveCityZip

		private bool CheckCityExists(cCity.City[] arrCity, cCity.City city, ref int CityID)
		{
			bool blnAns = false;
			if (arrCity != null)
			{
				for (int i = 0; i <= arrCity.Length - 1; i++)
				{
					// A match needs the same country, state and exact name. The first match
					// returns its ID through ref, and a null array yields false.
					if (arrCity[i].country.CountryID == city.country.CountryID && arrCity[i].state.StateID == city.state.StateID && arrCity[i].Name == city.Name)
					{
						CityID = arrCity[i].CityID;
						blnAns = true;
						break;
					}
				}
			}
			return blnAns;
		} // end CheckCityExists
	} // end class
}
