/*
 * A WinForms helper library: conversions between database nulls, strings and numbers, date
 * formatting, image loading and resizing, key=value settings files, password scoring, file version
 * checks and zip handling. Errors caught by the helpers go through TrapError. In web mode
 * TrapError only writes a short text into the caller's err string. Otherwise it builds a message,
 * appends it to an Error.log file under app.ExePath and shows it in a dialog over app.Owner. The
 * two fields set by the constructors are the only shared state. With the Debug-only constructor,
 * ExePath is null, so the log is a relative "Error.log" in the current directory.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace sdr.dll
{
	public class cSDR
	{
		/// <summary>
		/// Left as default(Application), so every field is null. Only ExePath and Owner are read
		/// here, both in WriteAndShowError.
		/// </summary>
		private cSDR.Application app = default(cSDR.Application);
		/// <summary>
		/// When true, BuildErrorMessage appends the exception source, data, inner exception, target
		/// site and stack trace.
		/// </summary>
		private bool debug = false;

		public cSDR(bool Debug)
		{
			debug = Debug;
		}

		public cSDR(cSDR.Application App, bool Debug)
		{
			app = App;
			debug = Debug;
		}

		public int BoolToInt(bool b)
		{
			return b ? 1 : 0;
		}

		/// <summary>
		/// DBNull, and anything Convert.ToDecimal rejects (for example "abc"), give 0. Other values
		/// pass through decimal before the float cast, so 2.5 gives 2.5f.
		/// </summary>
		public float DBNullToZero(object data)
		{
			try
			{
				if (data == DBNull.Value)
				{
					return 0f;
				}
				return (float)Convert.ToDecimal(data);
			}
			catch
			{
				return 0f;
			}
		}

		public decimal DBNullToZeroDecimal(object data)
		{
			try
			{
				if (data == DBNull.Value)
				{
					return decimal.Zero;
				}
				return Convert.ToDecimal(data);
			}
			catch
			{
				return decimal.Zero;
			}
		}

		/// <summary>
		/// Decoding uses ASCII, so bytes above 127 come back as '?'. Malformed Base64 throws,
		/// because nothing here catches it.
		/// </summary>
		public string DecodeBase64String(string encodedData)
		{
			byte[] bytes = Convert.FromBase64String(encodedData);
			return Encoding.ASCII.GetString(bytes);
		}

		/// <summary>
		/// Whitespace-only text is trimmed to length 0 and becomes DBNull. Any other text is
		/// returned trimmed.
		/// </summary>
		public object EmptyToDBNull(string data)
		{
			if (data != null)
			{
				data = data.Trim();
			}
			try
			{
				if (data == null || data.Length == 0)
				{
					return DBNull.Value;
				}
				return data.Trim();
			}
			catch
			{
				return DBNull.Value;
			}
		}

		/// <summary>
		/// Text that Convert.ToDecimal cannot parse under the current culture lands in the catch
		/// and gives 0.
		/// </summary>
		public float EmptyToZero(string data)
		{
			if (data != null)
			{
				data = data.Trim();
			}
			try
			{
				if (data == null || data.Length == 0)
				{
					return 0f;
				}
				return (float)Convert.ToDecimal(data);
			}
			catch
			{
				return 0f;
			}
		}

		/// <summary>
		/// ASCII encoding turns non-ASCII characters into '?', so a round trip through
		/// DecodeBase64String does not restore them.
		/// </summary>
		public string EncodeBase64String(string s)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(s);
			return Convert.ToBase64String(bytes);
		}

		public decimal GetNumericValueDecimal(string Data)
		{
			// IsNumeric checks the text as a double, but the parse is decimal. "1e30" passes the
			// check, and decimal.Parse then throws OverflowException.
			return IsNumeric(Data) ? decimal.Parse(Data, NumberStyles.Any) : decimal.Zero;
		}

		public float GetNumericValueFloat(string Data)
		{
			return IsNumeric(Data) ? (float)decimal.Parse(Data, NumberStyles.Any) : 0f;
		}

		public int GetNumericValueInt(string Data)
		{
			// Convert.ToInt32 on a decimal rounds halves to even: "2.5" gives 2 and "3.5" gives 4.
			return IsNumeric(Data) ? Convert.ToInt32(decimal.Parse(Data, NumberStyles.Any)) : 0;
		}

		public bool IntToBool(int i)
		{
			return i != 0;
		}

		public string NullToString(object data)
		{
			try
			{
				if (data == null)
				{
					return "";
				}
				return data.ToString();
			}
			catch
			{
				return "";
			}
		}

		public bool Opposite(bool b)
		{
			return !b;
		}

		/// <summary>
		/// Hours are not padded and do not wrap at 24. For 3725: 3725/3600 = 1, 125/60 = 2 and
		/// 125%60 = 5, giving "1:02:05". For 90000 it gives "25:00:00".
		/// </summary>
		public string SecondsToHHMMSS(int Seconds)
		{
			string hours = (Seconds / 3600).ToString();
			string minutes = (Seconds % 3600 / 60).ToString();
			string seconds = (Seconds % 3600 % 60).ToString();
			if (minutes.Length < 2)
			{
				minutes = "0" + minutes;
			}
			if (seconds.Length < 2)
			{
				seconds = "0" + seconds;
			}
			return hours + ":" + minutes + ":" + seconds;
		}

		public string ZeroToEmpty(string data)
		{
			// Only the exact text "0" is blanked; "0.00" or " 0" are returned unchanged.
			if (data == "0")
			{
				return "";
			}
			return data;
		}

		/// <summary>
		/// label names the trailing section and is used only when data is not null. The date and
		/// time use invariant formatting, so log lines look the same under any culture.
		/// </summary>
		private string BuildErrorMessage(Exception ex, string SourceFile, string Procedure, string label, string data)
		{
			string message = null;
			message = message + "Exception: " + ex.Message + "\r\n\r\n";
			message = message + "Procedure: " + Procedure + "\r\n";
			message = message + "SourceFile: " + SourceFile + "\r\n\r\n";
			message = message + "Date: " + DateTime.Now.ToString("MM/dd/yyyy", DateTimeFormatInfo.InvariantInfo);
			message = message + " - Time: " + DateTime.Now.ToString("hh:mm:ss tt", DateTimeFormatInfo.InvariantInfo);
			if (data != null)
			{
				message = message + "\r\n\r\n" + label + ": " + data;
			}
			if (debug)
			{
				message = message + "\r\n\r\nSource: " + ex.Source + "\r\n";
				// The object overloads of Concat call ToString on Data, InnerException and
				// TargetSite. A null one adds nothing.
				message = string.Concat(new object[] { message, "Data: ", ex.Data, "\r\n" });
				message = string.Concat(new object[] { message, "Inner Exception: ", ex.InnerException, "\r\n" });
				message = string.Concat(new object[] { message, "Target Site: ", ex.TargetSite, "\r\n\r\n" });
				message = message + "Stack Trace: " + ex.StackTrace;
			}
			return message;
		}

		/// <summary>
		/// The path is plain concatenation, so ExePath must end with a separator. ExePath "C:\App\"
		/// with prefix "12-" gives "C:\App\12-Error.log", and a null prefix gives "Error.log".
		/// Messages are appended with no separator between entries.
		/// </summary>
		private DialogResult WriteAndShowError(string message, string prefix)
		{
			try
			{
				System.IO.FileStream stream = new System.IO.FileStream(app.ExePath + prefix + "Error.log", System.IO.FileMode.Append);
				System.IO.StreamWriter writer = new System.IO.StreamWriter(stream);
				writer.Write(message);
				writer.Close();
				stream.Close();
				return MessageBox.Show(app.Owner, message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			catch (Exception fatal)
			{
				// Reached when the log cannot be opened or written, for example when the folder is
				// missing. The dialog then shows the I/O exception instead of the original
				// message.
				return MessageBox.Show(app.Owner, "Fatal Error: " + fatal.ToString());
			}
		}

		private DialogResult TrapError(Exception ex, string SourceFile, string Procedure, string data)
		{
			Cursor.Current = Cursors.Default;
			string message = BuildErrorMessage(ex, SourceFile, Procedure, "Data", data);
			return WriteAndShowError(message, null);
		}

		private DialogResult TrapError(Exception ex, int CID, string SourceFile, string Procedure, string sql)
		{
			Cursor.Current = Cursors.Default;
			string message = BuildErrorMessage(ex, SourceFile, Procedure, "SQL", sql);
			string prefix = null;
			// The prefix is used only for a positive CID. 0 or negative values share the plain
			// Error.log.
			if (CID > 0)
			{
				prefix = CID.ToString() + "-";
			}
			return WriteAndShowError(message, prefix);
		}

		private DialogResult TrapError(Exception ex, int CID, int CompanyID, string SourceFile, string Procedure, string sql)
		{
			Cursor.Current = Cursors.Default;
			string message = BuildErrorMessage(ex, SourceFile, Procedure, "SQL", sql);
			string prefix = null;
			if (CID > 0)
			{
				prefix = CID.ToString() + "-";
			}
			// With CID 12 and CompanyID 7 the file is "12-7-Error.log"; with CID 0 it is
			// "7-Error.log".
			if (CompanyID > 0)
			{
				prefix = prefix + CompanyID.ToString() + "-";
			}
			return WriteAndShowError(message, prefix);
		}

		/// <summary>
		/// In web mode nothing is logged or shown, and err receives "Procedure: message". Otherwise
		/// the sql text is logged under the label "Data".
		/// </summary>
		public void TrapError(Exception ex, string SourceFile, string Procedure, string sql, bool Web, ref string err)
		{
			if (Web)
			{
				err = Procedure + ": " + ex.Message;
			}
			else
			{
				TrapError(ex, SourceFile, Procedure, sql);
			}
		}

		public void TrapError(Exception ex, int CID, string SourceFile, string Procedure, string sql, bool Web, ref string err)
		{
			if (Web)
			{
				// Unlike the other two public overloads, this web text also carries the stack
				// trace.
				err = Procedure + ": " + ex.Message + " " + ex.StackTrace;
			}
			else
			{
				TrapError(ex, CID, SourceFile, Procedure, sql);
			}
		}

		public void TrapError(Exception ex, int CID, int CompanyID, string SourceFile, string Procedure, string sql, bool Web, ref string err)
		{
			if (Web)
			{
				err = Procedure + ": " + ex.Message;
			}
			else
			{
				TrapError(ex, CID, CompanyID, SourceFile, Procedure, sql);
			}
		}

		/// <summary>
		/// The result is the current culture's short date. Unparseable text gives "", as in the
		/// sibling formatters below.
		/// </summary>
		public string FormatDate(string Date)
		{
			if (Date == null || Date == "")
			{
				return "";
			}
			try
			{
				return Convert.ToDateTime(Date).ToShortDateString();
			}
			catch
			{
				return "";
			}
		}

		public string FormatDate10(string Date)
		{
			if (Date == null || Date == "")
			{
				return "";
			}
			try
			{
				// In a custom format "/" is replaced by the current culture's date separator, so
				// the output is not always slash-separated.
				return Convert.ToDateTime(Date).ToString("MM/dd/yyyy");
			}
			catch
			{
				return "";
			}
		}

		public string FormatDate2(string Date)
		{
			if (Date == null || Date == "")
			{
				return "";
			}
			try
			{
				return Convert.ToDateTime(Date).ToString("MM/dd/yy");
			}
			catch
			{
				return "";
			}
		}

		public string FormatDateTime(string Date)
		{
			if (Date == null || Date == "")
			{
				return "";
			}
			try
			{
				DateTime value = Convert.ToDateTime(Date);
				return value.ToShortDateString() + " " + value.ToString("hh:mm tt");
			}
			catch
			{
				return "";
			}
		}

		public string FormatDateWithDay(string Date)
		{
			if (Date == null || Date == "")
			{
				return "";
			}
			try
			{
				return Convert.ToDateTime(Date).ToString("ddd - MM/dd/yyyy");
			}
			catch
			{
				return "";
			}
		}

		public string FormatTime(string Date)
		{
			// Unlike the date formatters, empty or invalid input gives null rather than "".
			if (Date == null || Date == "")
			{
				return null;
			}
			try
			{
				return Convert.ToDateTime(Date).ToShortTimeString();
			}
			catch
			{
				return null;
			}
		}

		public string GetDateTitleFriendly(string DateTimeString)
		{
			string result = null;
			try
			{
				DateTime value = Convert.ToDateTime(DateTimeString);
				DateTime yesterday = DateTime.Now.AddDays(-1d);
				// Days are compared through their short date strings, so the time of day is
				// ignored.
				if (DateTime.Now.ToShortDateString() == value.ToShortDateString())
				{
					result = sdr.dll.Properties.Resources.sToday + " " + FormatTime(DateTimeString);
				}
				else if (yesterday.ToShortDateString() == value.ToShortDateString())
				{
					result = sdr.dll.Properties.Resources.sYesterday + " " + FormatTime(DateTimeString);
				}
				else
				{
					result = FormatDate(DateTimeString) + " " + FormatTime(DateTimeString);
				}
			}
			catch
			{
			}
			// Unparseable input is caught and leaves result null.
			return result;
		}

		public string GetNumbersOnly(string s)
		{
			string result = null;
			if (s != null)
			{
				for (int i = 0; i < s.Length; i++)
				{
					// Each character is tested on its own with IsNumeric, so "(555) 123-4567"
					// gives "5551234567". Null input, or input with no digits, returns null rather
					// than "".
					if (IsNumeric(s.Substring(i, 1)))
					{
						result += s.Substring(i, 1);
					}
				}
			}
			return result;
		}

		public string RemoveMask(string s)
		{
			string result = null;
			if (s != null)
			{
				for (int i = 0; i < s.Length; i++)
				{
					// Keeps digits and the letters A–Z in either case, so "AB-12 c" gives "AB12c".
					if (IsNumeric(s.Substring(i, 1)) || IsAlfa(s.Substring(i, 1)))
					{
						result += s[i].ToString();
					}
				}
			}
			return result;
		}

		public Image GetImageFromStream(string filename, bool Web, ref string err)
		{
			Image image = null;
			try
			{
				System.IO.FileStream stream = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				// GDI+ reads an image's stream after loading, so it gets a copy in memory left open.
				System.IO.MemoryStream ms = new System.IO.MemoryStream();
				stream.CopyTo(ms);
				ms.Position = 0;
				image = Image.FromStream(ms);
				// Only the file stream is closed, so the file is not locked after loading. The
				// memory stream stays open for the image. On failure null is returned.
				stream.Close();
				stream.Dispose();
			}
			catch (Exception ex)
			{
				TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
			return image;
		}

		public void ResizeImage(ref Image img, int MaxWidth, int MaxHeight, bool Web, ref string err)
		{
			try
			{
				int newWidth = 0;
				int newHeight = 0;
				int width = img.Width;
				int height = img.Height;
				// The image is fitted inside MaxWidth × MaxHeight with its aspect ratio kept, and
				// it is never enlarged.
				if (height <= MaxHeight && width <= MaxWidth)
				{
					newWidth = width;
					newHeight = height;
				}
				else if (height <= MaxHeight && width > MaxWidth)
				{
					double ratio = (double)MaxWidth / (double)width;
					newWidth = Convert.ToInt32(ratio * width);
					newHeight = Convert.ToInt32(ratio * height);
				}
				else if (height > MaxHeight && width <= MaxWidth)
				{
					double ratio = (double)MaxHeight / (double)height;
					newWidth = Convert.ToInt32(ratio * width);
					newHeight = Convert.ToInt32(ratio * height);
				}
				else
				{
					double widthRatio = (double)MaxWidth / (double)width;
					double heightRatio = (double)MaxHeight / (double)height;
					// The smaller ratio wins so that both sides fit. For 4000×3000 into 800×800
					// the ratios are 0.2 and 0.2667, and 0.2 gives 800×600.
					if (heightRatio >= widthRatio)
					{
						newWidth = Convert.ToInt32(widthRatio * width);
						newHeight = Convert.ToInt32(widthRatio * height);
					}
					else
					{
						newWidth = Convert.ToInt32(heightRatio * width);
						newHeight = Convert.ToInt32(heightRatio * height);
					}
				}
				// img is always replaced by a new Bitmap, even when the size is unchanged. A zero
				// target size makes the Bitmap constructor throw, and that goes to TrapError.
				img = new Bitmap(img, newWidth, newHeight);
			}
			catch (Exception ex)
			{
				TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}

		public void RotateImage(ref Image img, bool Web, ref string err)
		{
			try
			{
				// Tag 274 is the EXIF Orientation tag. Value 3 is turned 180°, 6 is turned 90°
				// clockwise and 8 is turned 270°. Mirrored orientations (2, 4, 5, 7) are left as
				// they are.
				if (img.PropertyIdList.Contains(274))
				{
					int orientation = img.GetPropertyItem(274).Value[0];
					switch (orientation)
					{
						case 1:
							break;
						case 8:
							img.RotateFlip(RotateFlipType.Rotate270FlipNone);
							break;
						case 3:
							img.RotateFlip(RotateFlipType.Rotate180FlipNone);
							break;
						case 6:
							img.RotateFlip(RotateFlipType.Rotate90FlipNone);
							break;
					}
				}
			}
			catch (Exception ex)
			{
				TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
			}
		}

		public void RotateImageByDegrees(ref Image img, int Degrees)
		{
			// Only 90, 180 and 270 rotate, clockwise. Any other value, including 0, 360 or
			// negatives, leaves the image unchanged.
			switch (Degrees)
			{
				case 90:
					img.RotateFlip(RotateFlipType.Rotate90FlipNone);
					break;
				case 180:
					img.RotateFlip(RotateFlipType.Rotate180FlipNone);
					break;
				case 270:
					img.RotateFlip(RotateFlipType.Rotate270FlipNone);
					break;
			}
		}

		/// <summary>
		/// Returns the text after "Key=". "Port=80" with Key "Port" gives "80"; the first line that
		/// starts with "Key=" wins. Default is
		/// returned when the file has no such line or cannot be read.
		/// </summary>
		public string GetIniSetting(string File, string Key, string Default)
		{
			string result = Default;
			string line = null;
			try
			{
				System.IO.StreamReader reader = new System.IO.StreamReader(File);
				while ((line = reader.ReadLine()) != null)
				{
					// The match is case-sensitive and untrimmed, so " Port=80" and "port=80" do
					// not match "Port".
					if (line.StartsWith(Key + "="))
					{
						result = line.Substring(Key.Length + 1, line.Length - (Key.Length + 1));
						break;
					}
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				// Errors always take the desktop path, so a missing file is logged and shown in a
				// dialog before Default is returned.
				TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null);
			}
			return result;
		}

		/// <summary>
		/// Rewrites the whole file. The first line starting with "Key=" is replaced with Key=value,
		/// otherwise the pair is appended. A missing file is created first, and an empty file ends
		/// up with the single pair.
		/// </summary>
		public bool SetIniSetting(string File, string Key, string strValue)
		{
			string[] lines = null;
			string line = null;
			int count = 0;
			try
			{
				System.IO.StreamWriter writer = null;
				if (!System.IO.File.Exists(File))
				{
					writer = System.IO.File.CreateText(File);
					writer.Close();
				}
				System.IO.StreamReader reader = new System.IO.StreamReader(File);
				// The file is read twice: first to count lines and size the array, then to fill
				// it.
				while ((line = reader.ReadLine()) != null)
				{
					count++;
				}
				reader.Close();
				if (count != 0)
				{
					lines = new string[count];
					count = 0;
					reader = new System.IO.StreamReader(File);
					while ((line = reader.ReadLine()) != null)
					{
						lines[count] = line;
						count++;
					}
					reader.Close();
					bool found = false;
					for (int i = 0; i < lines.Length; i++)
					{
						// Only the first matching line is replaced, case-sensitively. Any later
						// duplicates are written back unchanged.
						if (lines[i].StartsWith(Key + "="))
						{
							lines[i] = Key + "=" + strValue;
							found = true;
							break;
						}
					}
					if (!found)
					{
						Array.Resize<string>(ref lines, lines.Length + 1);
						lines[lines.Length - 1] = Key + "=" + strValue;
					}
				}
				else
				{
					lines = new string[1];
					lines[0] = Key + "=" + strValue;
				}
				// CreateText truncates the file. WriteLine then writes every line, so the file
				// always ends with a line break.
				writer = System.IO.File.CreateText(File);
				for (int i = 0; i < lines.Length; i++)
				{
					writer.WriteLine(lines[i]);
				}
				writer.Close();
				return true;
			}
			catch (Exception ex)
			{
				// A failure is logged and shown in a dialog, and false is returned. By then the
				// file may already have been truncated.
				TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null);
				return false;
			}
		}

		public cSDR.PasswordScore CheckStrength(string password)
		{
			int score = 0;
			// A null password throws here, since nothing checks for null.
			if (password.Length < 1)
			{
				return cSDR.PasswordScore.Blank;
			}
			if (password.Length < 4)
			{
				return cSDR.PasswordScore.VeryWeak;
			}
			// One point each for length ≥ 8, length ≥ 12, a digit, mixed case and a symbol, for a
			// maximum of 5. "Password1" scores 1 + 1 + 1 = 3 (Medium). "abcd" scores 0, which
			// casts to Blank.
			if (password.Length >= 8)
			{
				score++;
			}
			if (password.Length >= 12)
			{
				score++;
			}
			if (Regex.Match(password, "\\d+", RegexOptions.ECMAScript).Success)
			{
				score++;
			}
			if (Regex.Match(password, "[a-z]", RegexOptions.ECMAScript).Success && Regex.Match(password, "[A-Z]", RegexOptions.ECMAScript).Success)
			{
				score++;
			}
			// The leading "." needs some character before the symbol, so "!abcdefgh" gets no point
			// here while "a!bcdefg" does. The commas in the class also match ','.
			if (Regex.Match(password, ".[!,@,#,$,%,^,&,*,?,_,~,-,£,(,)]", RegexOptions.ECMAScript).Success)
			{
				score++;
			}
			return (cSDR.PasswordScore)score;
		}

		public decimal Round2(decimal val)
		{
			// "f" rounds half away from zero to the culture's NumberDecimalDigits (2 in en-US).
			// For example 2.345m gives "2.35", which is parsed back under the same culture.
			return Convert.ToDecimal(val.ToString("f"));
		}

		public float Round2(float val)
		{
			return (float)Convert.ToDecimal(val.ToString("f"));
		}

		public float Round3(float val)
		{
			return (float)Convert.ToDecimal(val.ToString("0.000"));
		}

		public void Sleep(int ms)
		{
			// Blocks the calling thread. On the UI thread the form does not repaint, and only the
			// wait cursor shows.
			Cursor.Current = Cursors.WaitCursor;
			Thread.Sleep(new TimeSpan(0, 0, 0, 0, ms));
			Cursor.Current = Cursors.Default;
		}

		public bool CheckFileVer(string sFile, string dFile)
		{
			// A missing destination always counts as needing the copy.
			if (!System.IO.File.Exists(dFile))
			{
				return true;
			}
			FileVersionInfo source = FileVersionInfo.GetVersionInfo(sFile);
			FileVersionInfo destination = FileVersionInfo.GetVersionInfo(dFile);
			if (source.FileMajorPart != destination.FileMajorPart)
			{
				return source.FileMajorPart > destination.FileMajorPart;
			}
			if (source.FileMinorPart != destination.FileMinorPart)
			{
				return source.FileMinorPart > destination.FileMinorPart;
			}
			if (source.FileBuildPart != destination.FileBuildPart)
			{
				return source.FileBuildPart > destination.FileBuildPart;
			}
			return source.FilePrivatePart >= destination.FilePrivatePart;
		}

		public bool IsAlfa(string s)
		{
			// Only the 26 Latin letters count, so accented letters return false.
			switch (s.ToUpper())
			{
				case "A": case "B": case "C": case "D": case "E": case "F": case "G":
				case "H": case "I": case "J": case "K": case "L": case "M": case "N":
				case "O": case "P": case "Q": case "R": case "S": case "T": case "U":
				case "V": case "W": case "X": case "Y": case "Z":
					return true;
				default:
					return false;
			}
		}

		public bool IsDate(string Date)
		{
			try
			{
				// Parses under the current culture. Null and unparseable text both end in the
				// catch and return false.
				DateTime.Parse(Date);
				return true;
			}
			catch
			{
				return false;
			}
		}

		public bool IsNumeric(string val)
		{
			try
			{
				double result = 0d;
				// NumberStyles.Any accepts currency symbols, thousands separators, parentheses,
				// whitespace and exponents, so "$1,234", "(5)" and "1e3" are all numeric. Null
				// gives false.
				return double.TryParse(val, NumberStyles.Any, NumberFormatInfo.CurrentInfo, out result);
			}
			catch
			{
				return false;
			}
		}

		public bool UnZipFile(string ZipFile, string Path, bool Web, ref string err)
		{
			try
			{
				// Extraction fails, and returns false through TrapError, if a file it would write
				// already exists under Path.
				System.IO.Compression.ZipFile.ExtractToDirectory(ZipFile, Path);
				return true;
			}
			catch (Exception ex)
			{
				TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
				return false;
			}
		}

		/// <summary>
		/// Copies the files into a "~ziptmp" folder next to the zip and zips that folder. Two inputs
		/// with the same file name make File.Copy throw, and the call returns false.
		/// </summary>
		public bool ZipFiles(string[] files, string ZipFile, bool Web, ref string err)
		{
			try
			{
				// The temp folder is deleted and rebuilt on each call, and it is left in place
				// afterwards.
				string tempFolder = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(ZipFile), "~ziptmp") + System.IO.Path.DirectorySeparatorChar;
				if (System.IO.Directory.Exists(tempFolder))
				{
					System.IO.Directory.Delete(tempFolder, true);
				}
				System.IO.Directory.CreateDirectory(tempFolder);
				if (files != null)
				{
					for (int i = 0; i < files.Length; i++)
					{
						string fileName = System.IO.Path.GetFileName(files[i]);
						System.IO.File.Copy(files[i], tempFolder + fileName);
					}
				}
				if (System.IO.File.Exists(ZipFile))
				{
					System.IO.File.Delete(ZipFile);
				}
				// With includeBaseDirectory false, the entries sit at the zip root under their
				// file names. Null files gives an empty archive.
				System.IO.Compression.ZipFile.CreateFromDirectory(tempFolder, ZipFile, System.IO.Compression.CompressionLevel.Optimal, false);
				return true;
			}
			catch (Exception ex)
			{
				TrapError(ex, ToString(), MethodBase.GetCurrentMethod().Name, null, Web, ref err);
				return false;
			}
		}

		/// <summary>
		/// Settings for the host application. Only ExePath, which needs a trailing separator, and
		/// Owner, the dialog parent, are read in this class.
		/// </summary>
		public struct Application
		{
			public string Title;
			public string ExePath;
			public string DataPath;
			public string DebugPath;
			public string TmpPath;
			public string BackupPath;
			public string SoundPath;
			public string IniFileName;
			public string HelpFile;
			public string HelpURLRoot;
			public Form Owner;
		}

		/// <summary>
		/// The values equal the integer score that CheckStrength casts, from 0 to 5.
		/// </summary>
		public enum PasswordScore
		{
			Blank = 0,
			VeryWeak = 1,
			Weak = 2,
			Medium = 3,
			Strong = 4,
			VeryStrong = 5,
		}
	}
}
