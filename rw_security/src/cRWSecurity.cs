/*
 * Encodes and checks product keys and renewal codes using character-substitution tables. A product
 * key is a dashed string shaped like the DEMO constants. ValidateProductKey reads module flags and
 * a user count from fixed positions of the key into a Modules struct. ValidateKeyStructure
 * compares the key's last three characters with a digit sum of the rest, and GetSerialNo turns
 * selected key positions into a digit serial. The serial's eleven digits yield a Year, Month and
 * Day triple, and GetRenewalCode subtracts a calendar date from it and re-encodes the differences
 * as random letters. DecryptRenewalCode, with CheckProgramExpired or ValidateExpirationKey,
 * reverses that subtraction to get the date back.
 */
using System;
using System.Text;

namespace rw_security.dll
{
    /// <summary>
    /// The only instance state is SignalReceiver. Every other method works only on its string or
    /// number arguments, so the same object serves both building codes (GetRenewalCode,
    /// GetCharacter, GetUser) and checking them.
    /// </summary>
    public class cRWSecurity
    {
        /// <summary>
        /// Helper whose IsDate and IsNumeric methods are called by CheckProgramExpired and
        /// EncryptRenewalCode; one is created per cRWSecurity instance.
        /// </summary>
        public sdr.dll.cSDR SignalReceiver = new sdr.dll.cSDR(true);
        /// <summary>
        /// Demo keys are matched after dashes are stripped from both sides, so a key must equal one
        /// of these 26 characters exactly, case included. Traced through GetSerialNo, DEMO_AUTO
        /// yields the serial "AAA-777777-77777", because GetSerialNoChar maps "A" to "7".
        /// </summary>
        public static string DEMO_AUTO = "AAA-AAAAA-AAAAA-AAAAA-AAAAA-AAA";
        public static string DEMO_TIRE = "TTT-TTTTT-TTTTT-TTTTT-TTTTT-TTT";
        public static string DEMO_BOAT = "BBB-BBBBB-BBBBB-BBBBB-BBBBB-BBB";
        public static string DEMO_MOTO = "MMM-MMMMM-MMMMM-MMMMM-MMMMM-MMM";
        /// <summary>
        /// Reads one module character of a product key. It is true for the twelve characters that
        /// GetCharacter(true) draws from. It is false for everything else, including the
        /// twenty-four characters GetCharacter(false) draws from, null, lowercase letters and
        /// multi-character strings.
        /// </summary>
        public bool CheckForModule(string s)
        {
            if (s == "K" | s == "5" | s == "H" | s == "F" | s == "P" | s == "3" | s == "V" | s == "2" | s == "E" | s == "N" | s == "T" | s == "7")
            {
                return true;
            }
            // default for bool is false.
            return default;
        }
        /// <summary>
        /// Returns the days left until the renewal date and hands that date back through Date as
        /// month/day/year text, or as an empty string when SignalReceiver.IsDate rejects it.
        /// ProductKey must be in dashed form, because GetSerialNo reads fixed dashed positions.
        /// Nothing here is caught: a null RenewalCode, a short key or non-digit text throws to the
        /// caller.
        /// </summary>
        public int CheckProgramExpired(ref string Date, string ProductKey, string RenewalCode)
        {
            int ReturnValue = 0;
            // GetSerialNo gives 3 key characters, a dash, six digits, a dash and five digits, for
            // example "AAA-777777-77777". Dropping the first four characters and then the dash
            // leaves eleven digits.
            string SN = GetSerialNo(ProductKey);
            string RenewDate= SN;
            RenewDate = RenewDate.Substring(4);
            RenewDate = RenewDate.Replace("-", "");
            // Turning every 0 into 9 means no part below can start with zero. Year is then at
            // least 11111, and Month and Day are at least 111. GetRenewalCode relies on these
            // minimums when it pads the differences.
            RenewDate = RenewDate.Replace("0", "9");
            // Year is digits 1-5, Month is digits 6-8, and Day joins digit 0 with digits 9-10. For
            // "77777777777" that gives Year 77777, Month 777 and Day 777.
            int Year = Convert.ToInt32(RenewDate.Substring(1, 5));
            int Month = Convert.ToInt32(RenewDate.Substring(6, 3));
            int Day = Convert.ToInt32(RenewDate.Substring(0, 1) + RenewDate.Substring(9, 2));
            // An empty RenewalCode decrypts to null, so the block below is skipped and Date keeps
            // whatever value the caller passed in.
            RenewalCode = DecryptRenewalCode(RenewalCode);

            // Both operands are evaluated with &, but comparing null with "" doesn't throw, so a
            // null result simply skips the block.
            if ((RenewalCode != null) & RenewalCode != "")
            {
                // Offsets follow GetRenewalCode's layout. Position 0 is a digit, 1-5 are year
                // digits and 6 is a dash. Position 7 is a digit, 8-10 are month digits and 11 is a
                // dash. Position 12 is a digit and 13-15 are day digits. The single digits at 0, 7
                // and 12 are not read.
                int RenewYear = Convert.ToInt32(RenewalCode.Substring(1, 5));
                int renewmonth = Convert.ToInt32(RenewalCode.Substring(8, 3));
                int renewday = Convert.ToInt32(RenewalCode.Substring(13, 3));
                // The code stores the serial value minus the date, so subtracting again restores
                // the date. With Year 77777 and a stored 75762, y is 2015; Month 777 minus a
                // stored 771 gives 6.
                int y = Year - RenewYear;
                int m = Month - renewmonth;
                int dd = Day - renewday;
                // No zero padding is added, so June 3 2015 becomes "6/3/2015". Stored values that
                // don't undo the serial give text that IsDate may reject.
                Date = m.ToString() + "/" + dd.ToString() + "/" + y.ToString();
            }

            // ts stays zero when Date is not a date, so the method then returns 0.
            TimeSpan ts = new TimeSpan();
            if (SignalReceiver.IsDate(Date))
            {
                // Convert.ToDateTime parses with the current culture, so the month/day/year text
                // is read in that culture's order.
                ts = Convert.ToDateTime(Date) - DateTime.Now;
            }
            else
            {
                // A rejected Date goes back to the caller as an empty string.
                Date = "";
            }
            // TimeSpan.Days drops the fraction toward zero, so a date 0.5 days ahead would give 0.
            // This case reports 1 instead, which keeps 0 for dates already reached. For example,
            // 10.7 days ahead returns 10, 0.3 days past returns 0, and 2.5 days past returns -2.
            if (ts.Days == 0 && ts.TotalDays > 0)
            {
                ReturnValue = 1;
            }
            else
            {
                ReturnValue = ts.Days;
            }

            return ReturnValue;
        }

        /// <summary>
        /// Reverses GetCharacter(int). Each digit has a group of characters, nine for 0 and three
        /// for each other digit, and any member of a group maps back to its digit. Anything outside
        /// the groups, including lowercase letters, null and longer strings, also returns 0, so
        /// unknown input reads as a zero digit rather than failing.
        /// </summary>
        public int DecryptCharacter(string s)
        {
            if (s == "8" | s == "A" | s == "E" | s == "I" | s == "M" | s == "R" | s == "U" | s == "W" | s == "Y")
            {
                return 0;
            }
            else if (s == "6" | s == "D" | s == "Z")
            {
                return 1;
            }
            else if (s == "4" | s == "H" | s == "Q")
            {
                return 2;
            }
            else if (s == "0" | s == "G" | s == "N")
            {
                return 3;
            }
            else if (s == "9" | s == "K" | s == "V")
            {
                return 4;
            }
            else if (s == "2" | s == "F" | s == "T")
            {
                return 5;
            }
            else if (s == "7" | s == "B" | s == "P")
            {
                return 6;
            }
            else if (s == "5" | s == "L" | s == "X")
            {
                return 7;
            }
            else if (s == "3" | s == "C" | s == "O")
            {
                return 8;
            }
            else if (s == "1" | s == "J" | s == "S")
            {
                return 9;
            }
            else return 0;
        }
        /// <summary>
        /// Turns a renewal code back into digits and dashes, one character at a time, through
        /// DecryptCharacter. Dashes are kept so every position stays where GetRenewalCode put it.
        /// An empty code returns null rather than an empty string, and a null code throws at
        /// RenewalCode.Length.
        /// </summary>
        public string DecryptRenewalCode(string RenewalCode)
        {
            int i;
            int DecryptedDigit;
            string ReturnValue = null;

            for (i = 0; i <= RenewalCode.Length - 1; i++)
            {
                // Substring(i, 1) yields a one-character string, which is the form the
                // DecryptCharacter comparisons expect.
                string OriginalChar = RenewalCode.Substring(i, 1);


                if (OriginalChar != "-")
                {
                    DecryptedDigit = DecryptCharacter(OriginalChar);
                    // Appending an int adds its decimal text, always a single digit since
                    // DecryptCharacter returns 0 to 9. The first append onto null starts the
                    // string.
                    ReturnValue = ReturnValue + DecryptedDigit;
                }
                else
                {
                    ReturnValue += OriginalChar;
                }
            }
            return ReturnValue;
        }
        /// <summary>
        /// Substitution table mapping each uppercase letter and digit to a single character.
        /// Lowercase letters, null and any other string fall to the default and give null.
        /// </summary>
        public string GetMatchingChar1(string s)
        {
            switch (s)
            {
                case "A":
                    {
                        return "I";
                    }
                case "B":
                    {
                        return "W";
                    }
                case "C":
                    {
                        return "L";
                    }
                case "D":
                    {
                        return "5";
                    }
                case "E":
                    {
                        return "B";
                    }
                case "F":
                    {
                        return "V";
                    }
                case "G":
                    {
                        return "J";
                    }
                case "H":
                    {
                        return "F";
                    }
                case "I":
                    {
                        return "6";
                    }
                case "J":
                    {
                        return "O";
                    }
                case "K":
                    {
                        return "Z";
                    }
                case "L":
                    {
                        return "0";
                    }
                case "M":
                    {
                        return "U";
                    }
                case "N":
                    {
                        return "X";
                    }
                case "O":
                    {
                        return "N";
                    }
                case "P":
                    {
                        return "4";
                    }
                case "Q":
                    {
                        return "P";
                    }
                case "R":
                    {
                        return "A";
                    }
                case "S":
                    {
                        return "G";
                    }
                case "T":
                    {
                        return "9";
                    }
                case "U":
                    {
                        return "7";
                    }
                case "V":
                    {
                        return "Q";
                    }
                case "W":
                    {
                        return "1";
                    }
                case "X":
                    {
                        return "E";
                    }
                case "Y":
                    {
                        return "M";
                    }
                case "Z":
                    {
                        return "T";
                    }
                case "0":
                    {
                        return "3";
                    }
                case "1":
                    {
                        return "C";
                    }
                case "2":
                    {
                        return "8";
                    }
                case "3":
                    {
                        return "Y";
                    }
                case "4":
                    {
                        return "H";
                    }
                case "5":
                    {
                        return "2";
                    }
                case "6":
                    {
                        return "K";
                    }
                case "7":
                    {
                        return "R";
                    }
                case "8":
                    {
                        return "S";
                    }
                case "9":
                    {
                        return "D";
                    }

                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Second substitution table of the same form as GetMatchingChar1, with different pairings;
        /// for example, "A" gives "N" here but "I" there. Unmatched input gives null.
        /// </summary>
        public string GetMatchingChar2(string s)
        {
            switch (s)
            {
                case "A":
                    {
                        return "N";
                    }
                case "B":
                    {
                        return "1";
                    }
                case "C":
                    {
                        return "W";
                    }
                case "D":
                    {
                        return "O";
                    }
                case "E":
                    {
                        return "8";
                    }
                case "F":
                    {
                        return "G";
                    }
                case "G":
                    {
                        return "2";
                    }
                case "H":
                    {
                        return "J";
                    }
                case "I":
                    {
                        return "V";
                    }
                case "J":
                    {
                        return "C";
                    }
                case "K":
                    {
                        return "6";
                    }
                case "L":
                    {
                        return "R";
                    }
                case "M":
                    {
                        return "7";
                    }
                case "N":
                    {
                        return "M";
                    }
                case "O":
                    {
                        return "Q";
                    }
                case "P":
                    {
                        return "9";
                    }
                case "Q":
                    {
                        return "E";
                    }
                case "R":
                    {
                        return "4";
                    }
                case "S":
                    {
                        return "0";
                    }
                case "T":
                    {
                        return "B";
                    }
                case "U":
                    {
                        return "S";
                    }
                case "V":
                    {
                        return "3";
                    }
                case "W":
                    {
                        return "5";
                    }
                case "X":
                    {
                        return "U";
                    }
                case "Y":
                    {
                        return "I";
                    }
                case "Z":
                    {
                        return "Y";
                    }
                case "0":
                    {
                        return "P";
                    }
                case "1":
                    {
                        return "D";
                    }
                case "2":
                    {
                        return "L";
                    }
                case "3":
                    {
                        return "F";
                    }
                case "4":
                    {
                        return "X";
                    }
                case "5":
                    {
                        return "K";
                    }
                case "6":
                    {
                        return "A";
                    }
                case "7":
                    {
                        return "T";
                    }
                case "8":
                    {
                        return "H";
                    }
                case "9":
                    {
                        return "Z";
                    }

                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Builds the serial from a dashed product key. It keeps the first three characters as they
        /// are, adds a dash, then the GetSerialNoChar digits of positions 0, 1, 2, 7, 10 and 11.
        /// After another dash come the digits of positions 12, 13, 14, 19 and 20. These positions
        /// land in the second to fourth groups only when the dashes sit at 3, 9, 15 and 21, as in
        /// the DEMO keys. A key shorter than 21 characters throws.
        /// </summary>
        public string GetSerialNo(string s)
        {
            string ReturnValue = null;

            ReturnValue = s.Substring(0, 3) + "-";

            // A character with no table entry adds nothing, because appending null appends an
            // empty string. This shortens the serial and shifts every fixed offset that later code
            // reads from it.
            ReturnValue += GetSerialNoChar(s.Substring(0, 1));
            ReturnValue += GetSerialNoChar(s.Substring(1, 1));
            ReturnValue += GetSerialNoChar(s.Substring(2, 1));
            ReturnValue += GetSerialNoChar(s.Substring(7, 1));
            ReturnValue += GetSerialNoChar(s.Substring(10, 1));
            ReturnValue += GetSerialNoChar(s.Substring(11, 1));

            ReturnValue += "-";

            ReturnValue += GetSerialNoChar(s.Substring(12, 1));
            ReturnValue += GetSerialNoChar(s.Substring(13, 1));
            ReturnValue += GetSerialNoChar(s.Substring(14, 1));
            ReturnValue += GetSerialNoChar(s.Substring(19, 1));
            ReturnValue += GetSerialNoChar(s.Substring(20, 1));

            return ReturnValue;
        }
        /// <summary>
        /// Maps each uppercase letter and digit to one digit, many-to-one: "A", "C", "F" and "1"
        /// all give "7", so a serial or check sum can't be turned back into key characters.
        /// Anything else returns null. String concatenation treats that null as empty, and
        /// Convert.ToInt32 reads it as 0.
        /// </summary>
        public string GetSerialNoChar(string s)
        {
            switch (s)
            {
                case "A":
                    {
                        return "7";
                    }
                case "B":
                    {
                        return "8";
                    }
                case "C":
                    {
                        return "7";
                    }
                case "D":
                    {
                        return "5";
                    }
                case "E":
                    {
                        return "6";
                    }
                case "F":
                    {
                        return "7";
                    }
                case "G":
                    {
                        return "8";
                    }
                case "H":
                    {
                        return "9";
                    }
                case "I":
                    {
                        return "6";
                    }
                case "J":
                    {
                        return "0";
                    }
                case "K":
                    {
                        return "1";
                    }
                case "L":
                    {
                        return "9";
                    }
                case "M":
                    {
                        return "3";
                    }
                case "N":
                    {
                        return "5";
                    }
                case "O":
                    {
                        return "4";
                    }
                case "P":
                    {
                        return "2";
                    }
                case "Q":
                    {
                        return "4";
                    }
                case "R":
                    {
                        return "1";
                    }
                case "S":
                    {
                        return "4";
                    }
                case "T":
                    {
                        return "8";
                    }
                case "U":
                    {
                        return "9";
                    }
                case "V":
                    {
                        return "1";
                    }
                case "W":
                    {
                        return "0";
                    }
                case "X":
                    {
                        return "3";
                    }
                case "Y":
                    {
                        return "1";
                    }
                case "Z":
                    {
                        return "2";
                    }
                case "0":
                    {
                        return "6";
                    }
                case "1":
                    {
                        return "7";
                    }
                case "2":
                    {
                        return "0";
                    }
                case "3":
                    {
                        return "1";
                    }
                case "4":
                    {
                        return "8";
                    }
                case "5":
                    {
                        return "2";
                    }
                case "6":
                    {
                        return "9";
                    }
                case "7":
                    {
                        return "3";
                    }
                case "8":
                    {
                        return "5";
                    }
                case "9":
                    {
                        return "4";
                    }

                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Reverses GetUser by mapping a key character to one user-count digit. The groups are nine
        /// characters for 0 and three for each other digit. All ten checks run, but the groups
        /// don't overlap, so at most one of them assigns. An unmatched character leaves null.
        /// </summary>
        public string GetUsers(string s)
        {
            string ReturnValue = null;

            if (s == "3" | s == "8" | s == "D" | s == "M" | s == "Q" | s == "R" | s == "U" | s == "V" | s == "Y")
            {
                ReturnValue = "0";
            }

            if (s == "4" | s == "H" | s == "X")
            {
                ReturnValue = "1";
            }

            if (s == "6" | s == "E" | s == "S")
            {
                ReturnValue = "2";
            }

            if (s == "A" | s == "K" | s == "P")
            {
                ReturnValue = "3";
            }
            if (s == "0" | s == "G" | s == "Z")
            {
                ReturnValue = "4";
            }

            if (s == "7" | s == "B" | s == "W")
            {
                ReturnValue = "5";
            }

            if (s == "2" | s == "F" | s == "T")
            {
                ReturnValue = "6";
            }
            if (s == "5" | s == "I" | s == "L")
            {
                ReturnValue = "7";
            }

            if (s == "9" | s == "N" | s == "O")
            {
                ReturnValue = "8";
            }

            if (s == "1" | s == "C" | s == "J")
            {
                ReturnValue = "9";
            }
            return ReturnValue;
        }

        /// <summary>
        /// Checks that a renewal code decodes, against the key's serial, to a month from 1 to 12, a
        /// day from 1 to 31 and a year from 2010 to 2020. The decoding steps repeat those in
        /// CheckProgramExpired. Any exception on the way becomes false: a null or empty code, a
        /// short key, or non-digit text reaching Convert.ToInt32.
        /// </summary>
        public bool ValidateExpirationKey(string ProductKey, string RenewalCode)
        {
            bool ReturnValue = true;

            try
            {
                // Decryption sits inside the try, so a null code ends as false here instead of an
                // exception. An empty code decrypts to null and then fails at Substring, which is
                // also caught.
                RenewalCode = DecryptRenewalCode(RenewalCode);
                string SN = GetSerialNo(ProductKey);
                string RenewDate = SN;
                RenewDate = RenewDate.Substring(4);
                RenewDate = RenewDate.Replace("-", "");
                RenewDate = RenewDate.Replace("0", "9");
                int Year = Convert.ToInt32(RenewDate.Substring(1, 5));
                int Month = Convert.ToInt32(RenewDate.Substring(6, 3));
                int Day = Convert.ToInt32(RenewDate.Substring(0, 1) + RenewDate.Substring(9, 2));

                // Same offsets as in CheckProgramExpired: year digits 1-5, month digits 8-10 and
                // day digits 13-15 of the decrypted code.
                int RenewYear = Convert.ToInt32(RenewalCode.Substring(1, 5));
                int renewmonth = Convert.ToInt32(RenewalCode.Substring(8, 3));
                int renewday = Convert.ToInt32(RenewalCode.Substring(13, 3));
                // Subtracting the stored differences restores the date: Year 77777 minus a stored
                // 75762 gives 2015, which passes the year check.
                int y = Year - RenewYear;
                int m = Month - renewmonth;
                int dd = Day - renewday;
                // Each part is checked only against its own range, and the first failing check
                // sets the result to false.
                if (m < 1 | m > 12)
                {
                    ReturnValue = false;
                }
                else if (dd < 1 | dd > 31)
                {
                    ReturnValue = false;
                }
                // check for valid year
                else if (y < 2010 | y > 2020)
                {
                    ReturnValue = false;
                }
            }
            catch
            {
                ReturnValue = false;
            }

            return ReturnValue;
        }

        /// <summary>
        /// Splits off the last three characters, maps each through GetCharacterVal, and compares
        /// the result with CalcCheckDigit of the rest. For example, if the rest sums to 87,
        /// CheckDigit is "087". The ending "ACL" then passes, since A, C and L map to 0, 8 and 7. A
        /// null key, or one shorter than three characters, throws.
        /// </summary>
        public bool ValidateKeyStructure(string key, int Users)
        {
            string ValidationText = key.Substring(key.Length - 3);
            // The remaining part may still end in a dash; CalcCheckDigit strips dashes before it
            // sums.
            key = key.Substring(0, key.Length - 3);
            string CheckDigit = CalcCheckDigit(key);
            string Digit1Val = GetCharacterVal(ValidationText.Substring(0, 1));
            string Digit2Val = GetCharacterVal(ValidationText.Substring(1, 1));
            string Digit3Val = GetCharacterVal(ValidationText.Substring(2, 1));

            // The comparison is on strings. A sum below 10 gives a two-character CheckDigit such
            // as "07". A validation character with no GetCharacterVal entry adds nothing to the
            // right-hand side.
            if ((CheckDigit != Digit1Val + Digit2Val + Digit3Val))
            {
                return false;
            }
            return true;
        }

        // Check to see if Key is valid
        // Returns a list of Booleans specifying what modules are enables
        // <param name="key">Key to check</param>
        public bool ValidateProductKey(string key, ref Modules modules)
        {
            // Null or empty keys are rejected before any parsing. Fields that a branch doesn't
            // assign keep the values the caller passed in through the ref struct. The demo
            // branches, for instance, leave the add-on module flags as they were.
            if ((key == null) || key == "")
            {
                return false;
            }
            string SN = GetSerialNo(key);
            // From here on, indices count in the 26-character undashed key. Indices 0-2 are the
            // first group, 3-7 the second, 8-12 the third, 13-17 the fourth and 18-22 the fifth.
            // Indices 23-25 are the three check characters that ValidateKeyStructure reads.
            key = key.Replace("-", "");

            // Each demo key turns on Auto and Demo with a user count of 0. The tire demo sets
            // TireProgram to true, while the moto and boat demos add Moto or Boat on top of Auto.
            if (key == DEMO_AUTO.Replace("-", ""))
            {
                modules.Auto = true;
                modules.Demo = true;
                modules.TireProgram = false;
                modules.users = 0;
                return true;
            }
            else if (key == DEMO_TIRE.Replace("-", ""))
            {
                modules.Auto = true;
                modules.Demo = true;
                modules.TireProgram = true;
                modules.users = 0;
                return true;
            }
            else if (key == DEMO_MOTO.Replace("-", ""))
            {
                modules.Auto = true;
                modules.Demo = true;
                modules.Moto = true;
                modules.users = 0;
                return true;
            }
            else if (key == DEMO_BOAT.Replace("-", ""))
            {
                modules.Auto = true;
                modules.Demo = true;
                modules.Boat = true;
                modules.users = 0;
                return true;
            }
            key = key.Replace("-", "");

            modules.Demo = false;

            // Program type
            modules.ProgramType = DecryptCharacter(key.Substring(3, 1));
            // The program type is the DecryptCharacter digit of index 3: 0 is Auto, 1 is Moto and
            // 2 is Boat. An unmatched character reads as 0 and so selects Auto. Digits 3 to 9
            // match no case and leave Auto, Moto and Boat as the caller had them.
            switch (modules.ProgramType)
            {
                case 0:
                    // Auto
                    modules.Auto = true;
                    break;
                case 1:
                    // Moto
                    modules.Auto = false;
                    modules.Moto = true;
                    break;
                case 2:
                    // Boat
                    modules.Auto = false;
                    modules.Boat = true;
                    break;
            }

            // get users
            string userdigit1 = GetUsers(key.Substring(4, 1));
            // Indices 4-6 give a three-digit user count through GetUsers. The characters "4", "E"
            // and "2" give "1" + "2" + "6" = 126, and "8", "8", "H" give "001" = 1.
            string userdigit2 = GetUsers(key.Substring(5, 1));
            string userdigit3 = GetUsers(key.Substring(6, 1));

            // If all three characters are unmatched, the string is empty and Convert.ToInt32
            // throws FormatException. If only some are unmatched, the remaining digits are read
            // and the count loses places.
            modules.users = Convert.ToInt32(userdigit1 + userdigit2 + userdigit3);

            // Express
            modules.Express = CheckForModule(key.Substring(7, 1));

            // Tire Mgmt
            modules.TireProgram = CheckForModule(key.Substring(8, 1));

            // eLibrary
            modules.ELibrary = CheckForModule(key.Substring(9, 1));

            // CRM
            modules.CRM = CheckForModule(key.Substring(10, 1));

            // e-Order
            modules.EOrder = CheckForModule(key.Substring(11, 1));

            // Accounting
            modules.Accounting = CheckForModule(key.Substring(12, 1));

            // Market Link
            modules.ML = CheckForModule(key.Substring(13, 1));

            // Paperless
            modules.Paperless = CheckForModule(key.Substring(14, 1));

            // Imaging
            modules.Imaging = CheckForModule(key.Substring(15, 1));

            // eInspect
            modules.EInspect = CheckForModule(key.Substring(16, 1));

            // Offsite Backup
            modules.OffsiteBackup = CheckForModule(key.Substring(17, 1));

            // Msg
            modules.Msg = CheckForModule(key.Substring(18, 1));

            // Web
            modules.WebClient = CheckForModule(key.Substring(19, 1));
            // Reaching this line means every index up to 19 existed. A key shorter than 20
            // undashed characters throws ArgumentOutOfRangeException earlier. Indices 7-19 each
            // gave one module flag through CheckForModule, one character per module.
            return true;
        }
        /// <summary>
        /// Builds a renewal code for serial sn and a date in MM/dd/yyyy form, read at fixed
        /// offsets: month at 0-1, day at 3-4 and year at 6-9. Each date part is subtracted from the
        /// matching serial value, and CheckProgramExpired later subtracts those offsets again to
        /// recover the date. sn must be in GetSerialNo's dashed form.
        /// </summary>
        public string GetRenewalCode(string sn, string date)
        {
            string RenewDate = sn;
            RenewDate = RenewDate.Substring(4);
            RenewDate = RenewDate.Replace("-", "");
            RenewDate = RenewDate.Replace("0", "9");
            int Year = Convert.ToInt32(RenewDate.Substring(1, 5));
            int Month = Convert.ToInt32(RenewDate.Substring(6, 3));
            int Day = Convert.ToInt32(RenewDate.Substring(0, 1) + RenewDate.Substring(9, 2));
            int RenewYear = Convert.ToInt32(date.Substring(6, 4));
            int renewmonth = Convert.ToInt32(date.Substring(0, 2));
            int renewday = Convert.ToInt32(date.Substring(3, 2));
            // With serial "AAA-777777-77777" and date "06/03/2015": Year 77777 - 2015 = 75762,
            // Month 777 - 6 = 771, and Day 777 - 3 = 774.
            int y = Year - RenewYear;
            int m = Month - renewmonth;
            int dd = Day - renewday;
            string value1 = y.ToString();
            string value2 = m.ToString();
            string value3 = dd.ToString();
            // Padding fixes the widths that CheckProgramExpired reads. Year is at least 11111 and
            // a four-character year is at most 9999, so y has four or five digits. Month and Day
            // are at least 111, and the subtracted month or day has at most two digits, so m and
            // dd have two or three digits (111 - 12 = 99). One zero is therefore always enough.
            if (value1.Length == 4)
            {
                value1 = "0" + value1;
            }
            if (value2.Length == 2)
            {
                value2 = "0" + value2;
            }
            if (value3.Length == 2)
            {
                value3 = "0" + value3;
            }
            // The three marker digits come from the serial's first three characters, which are raw
            // key characters; decoding skips these positions.
            string Digit1 = GetSerialNoChar(sn.Substring(0, 1));
            string Digit2 = GetSerialNoChar(sn.Substring(1, 1));
            string Digit3 = GetSerialNoChar(sn.Substring(2, 1));

            // This is the plain layout before encryption, such as "775762-7771-7774" for the
            // example above. It is a digit and five year digits, a dash, a digit and three month
            // digits, a dash, then a digit and three day digits.
            RenewDate = Digit1 + value1 + "-" + Digit2 + value2 + "-" + Digit3 + value3;
            // Each digit is replaced by a randomly chosen character from its group. Two calls with
            // the same arguments therefore usually give different codes that decrypt to the same
            // digits.
            RenewDate = EncryptRenewalCode(RenewDate);
            return RenewDate;
        }

        /// <summary>
        /// Digits are encoded through GetCharacter(int), and other characters, such as the dashes,
        /// are copied unchanged. An empty input returns null.
        /// </summary>
        private string EncryptRenewalCode(string RenewalCode)
        {
            int i;
            string ReturnValue = null;
            for (i = 0; i <= RenewalCode.Length - 1; i++)
            {
                string OriginalChar = RenewalCode.Substring(i, 1);
                // if isnumeric then encrypt the digit
                if (SignalReceiver.IsNumeric(OriginalChar))
                {
                    ReturnValue += GetCharacter(Convert.ToInt32(OriginalChar));
                }
                // else add it to the string
                else
                {
                    ReturnValue += OriginalChar;
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Picks a module character for a new key. Enable true draws from the twelve characters
        /// CheckForModule accepts; false draws from twenty-four others. The two sets never overlap
        /// and together cover A-Z and 0-9. GetRandomNumber returns 1 to Max, which the cases cover,
        /// so the final null is reached only if that range changes.
        /// </summary>
        public string GetCharacter(bool Enable)
        {
            if (Enable)
            {
                int RandomNumber = GetRandomNumber(12);
                switch (RandomNumber)
                {
                    case 1:
                        return "K";
                    case 2:
                        return "5";
                    case 3:
                        return "H";
                    case 4:
                        return "F";
                    case 5:
                        return "P";
                    case 6:
                        return "3";
                    case 7:
                        return "V";
                    case 8:
                        return "2";
                    case 9:
                        return "E";
                    case 10:
                        return "N";
                    case 11:
                        return "T";
                    case 12:
                        return "7";

                }
            }
            else
            {
                int RandomNumber = GetRandomNumber(24);
                switch (RandomNumber)
                {
                    case 1:
                        return "8";
                    case 2:
                        return "W";
                    case 3:
                        return "G";
                    case 4:
                        return "U";
                    case 5:
                        return "D";
                    case 6:
                        return "Q";
                    case 7:
                        return "Z";
                    case 8:
                        return "I";
                    case 9:
                        return "O";
                    case 10:
                        return "6";
                    case 11:
                        return "J";
                    case 12:
                        return "C";
                    case 13:
                        return "Y";
                    case 14:
                        return "1";
                    case 15:
                        return "B";
                    case 16:
                        return "R";
                    case 17:
                        return "9";
                    case 18:
                        return "M";
                    case 19:
                        return "L";
                    case 20:
                        return "0";
                    case 21:
                        return "X";
                    case 22:
                        return "4";
                    case 23:
                        return "A";
                    case 24:
                        return "S";

                }

            }
            return null;
        }
        /// <summary>
        /// Encrypts one digit from 0 to 9 by picking at random among the characters
        /// DecryptCharacter maps back to it: nine for 0 and three for each other digit. Any other i
        /// returns null, which EncryptRenewalCode's concatenation treats as empty.
        /// </summary>
        public string GetCharacter(int i)
        {
            string ReturnValue = null;
            int RandomNumber = 0;
            switch (i)
            {
                case 0:
                    // GetRandomNumber(9) gives 1 to 9, one case for each character of the zero
                    // group.
                    RandomNumber = GetRandomNumber(9);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "8";
                            break;
                        case 2:
                            ReturnValue = "A";
                            break;
                        case 3:
                            ReturnValue = "E";
                            break;
                        case 4:
                            ReturnValue = "I";
                            break;
                        case 5:
                            ReturnValue = "M";
                            break;
                        case 6:
                            ReturnValue = "R";
                            break;
                        case 7:
                            ReturnValue = "U";
                            break;
                        case 8:
                            ReturnValue = "W";
                            break;
                        case 9:
                            ReturnValue = "Y";
                            break;
                    }
                    break;
                case 1:
                    // GetRandomNumber(3) gives 1 to 3, matching the three characters of this
                    // group; the same holds for digits 2 to 9 below.
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "6";
                            break;
                        case 2:
                            ReturnValue = "D";
                            break;
                        case 3:
                            ReturnValue = "Z";
                            break;
                    }
                    break;
                case 2:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "4";
                            break;
                        case 2:
                            ReturnValue = "H";
                            break;
                        case 3:
                            ReturnValue = "Q";
                            break;
                    }
                    break;
                case 3:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "0";
                            break;
                        case 2:
                            ReturnValue = "G";
                            break;
                        case 3:
                            ReturnValue = "N";
                            break;
                    }
                    break;
                case 4:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "9";
                            break;
                        case 2:
                            ReturnValue = "K";
                            break;
                        case 3:
                            ReturnValue = "V";
                            break;
                    }
                    break;
                case 5:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "2";
                            break;
                        case 2:
                            ReturnValue = "F";
                            break;
                        case 3:
                            ReturnValue = "T";
                            break;
                    }
                    break;
                case 6:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "7";
                            break;
                        case 2:
                            ReturnValue = "B";
                            break;
                        case 3:
                            ReturnValue = "P";
                            break;
                    }
                    break;
                case 7:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "5";
                            break;
                        case 2:
                            ReturnValue = "L";
                            break;
                        case 3:
                            ReturnValue = "X";
                            break;
                    }
                    break;
                case 8:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "3";
                            break;
                        case 2:
                            ReturnValue = "C";
                            break;
                        case 3:
                            ReturnValue = "O";
                            break;
                    }
                    break;
                case 9:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "1";
                            break;
                        case 2:
                            ReturnValue = "J";
                            break;
                        case 3:
                            ReturnValue = "S";
                            break;
                    }
                    break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Returns a number from 1 to Max, taken from one random byte: the byte's value (0-255)
        /// modulo Max, plus 1. Byte 200 with Max 12 gives 200 % 12 + 1 = 9. Max must be positive,
        /// since 0 throws DivideByZeroException. A Max above 256 still never yields more than 256.
        /// </summary>
        public int GetRandomNumber(int Max)
        {
            var rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            byte[] bytes = new byte[1];
            rng.GetBytes(bytes);
            int RandomNumber = Convert.ToInt32(bytes[0]);
            int ReturnValue = 0;
            ReturnValue = (RandomNumber % Max) + 1;
            return ReturnValue;
        }
        /// <summary>
        /// Encodes one user-count digit for a new key by picking at random among the characters
        /// GetUsers maps back to it: nine for 0 and three for each other digit. Other values of i
        /// return null.
        /// </summary>
        public string GetUser(int i)
        {
            string ReturnValue = null;
            int RandomNumber = 0;
            switch (i)
            {
                case 0:
                    RandomNumber = GetRandomNumber(9);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "3";
                            break;
                        case 2:
                            ReturnValue = "8";
                            break;
                        case 3:
                            ReturnValue = "D";
                            break;
                        case 4:
                            ReturnValue = "M";
                            break;
                        case 5:
                            ReturnValue = "Q";
                            break;
                        case 6:
                            ReturnValue = "R";
                            break;
                        case 7:
                            ReturnValue = "U";
                            break;
                        case 8:
                            ReturnValue = "V";
                            break;
                        case 9:
                            ReturnValue = "Y";
                            break;
                    }
                    break;
                case 1:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "4";
                            break;
                        case 2:
                            ReturnValue = "H";
                            break;
                        case 3:
                            ReturnValue = "X";
                            break;
                    }
                    break;
                case 2:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "6";
                            break;
                        case 2:
                            ReturnValue = "E";
                            break;
                        case 3:
                            ReturnValue = "S";
                            break;
                    }
                    break;
                case 3:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "A";
                            break;
                        case 2:
                            ReturnValue = "K";
                            break;
                        case 3:
                            ReturnValue = "P";
                            break;
                    }
                    break;
                case 4:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "0";
                            break;
                        case 2:
                            ReturnValue = "G";
                            break;
                        case 3:
                            ReturnValue = "Z";
                            break;
                    }
                    break;
                case 5:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "7";
                            break;
                        case 2:
                            ReturnValue = "B";
                            break;
                        case 3:
                            ReturnValue = "W";
                            break;
                    }
                    break;
                case 6:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "2";
                            break;
                        case 2:
                            ReturnValue = "F";
                            break;
                        case 3:
                            ReturnValue = "T";
                            break;
                    }
                    break;
                case 7:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "5";
                            break;
                        case 2:
                            ReturnValue = "I";
                            break;
                        case 3:
                            ReturnValue = "L";
                            break;
                    }
                    break;
                case 8:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "9";
                            break;
                        case 2:
                            ReturnValue = "N";
                            break;
                        case 3:
                            ReturnValue = "O";
                            break;
                    }
                    break;
                case 9:
                    RandomNumber = GetRandomNumber(3);
                    switch (RandomNumber)
                    {
                        case 1:
                            ReturnValue = "1";
                            break;
                        case 2:
                            ReturnValue = "C";
                            break;
                        case 3:
                            ReturnValue = "J";
                            break;
                    }
                    break;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Removes dashes, sums the GetSerialNoChar digit of every remaining character, and returns
        /// the sum as text. A 23-character key body sums to at most 23 × 9 = 207, so three digits
        /// suffice. Characters with no table entry add 0, because Convert.ToInt32 reads the null as
        /// 0.
        /// </summary>
        public string CalcCheckDigit(string s)
        {
            string ReturnValue = null;

            s = s.Replace("-", "");
            int Calc = 0;
            int t;
            for (t = 0; t <= s.Length - 1; t++)
            {
                Calc = Calc + Convert.ToInt32(GetSerialNoChar(s.Substring(t, 1)));
            }
            // Only sums from 10 to 99 are padded to three digits. Sum 87 gives "087", 150 stays
            // "150", and 7 gives "07".
            if (Calc < 100)
            {
                ReturnValue = "0" + Calc.ToString();
            }
            else
            {
                ReturnValue = Calc.ToString();
            }
            return ReturnValue;
        }

        /// <summary>
        /// Maps a check character to one digit for ValidateKeyStructure, many-to-one: A, E, I, M,
        /// R, U, W, Y and 8 all give "0". Unmatched input returns ReturnValue, which is still null.
        /// </summary>
        public string GetCharacterVal(string s)
        {
            string ReturnValue = null;
            switch (s)
            {
                case "A":
                    return "0";
                case "B":
                    return "6";
                case "C":
                    return "8";
                case "D":
                    return "1";
                case "E":
                    return "0";
                case "F":
                    return "5";
                case "G":
                    return "3";
                case "H":
                    return "2";
                case "I":
                    return "0";
                case "J":
                    return "9";
                case "K":
                    return "4";
                case "L":
                    return "7";
                case "M":
                    return "0";
                case "N":
                    return "3";
                case "O":
                    return "8";
                case "P":
                    return "6";
                case "Q":
                    return "2";
                case "R":
                    return "0";
                case "S":
                    return "9";
                case "T":
                    return "5";
                case "U":
                    return "0";
                case "V":
                    return "4";
                case "W":
                    return "0";
                case "X":
                    return "7";
                case "Y":
                    return "0";
                case "Z":
                    return "1";
                case "0":
                    return "3";
                case "1":
                    return "9";
                case "2":
                    return "5";
                case "3":
                    return "8";
                case "4":
                    return "2";
                case "5":
                    return "7";
                case "6":
                    return "1";
                case "7":
                    return "6";
                case "8":
                    return "0";
                case "9":
                    return "4";
                default:
                    return ReturnValue;
            }
        }
        /// <summary>
        /// Value type filled in by ValidateProductKey. It must be passed by ref for the changes to
        /// reach the caller. A default instance has every flag false and both counts 0.
        /// </summary>
        public struct Modules
        {
            /// <summary>
            /// Three-digit count read from key indices 4-6, so 0 to 999; demo keys set it to 0.
            /// </summary>
            public int users;
            /// <summary>
            /// DecryptCharacter digit read from key index 3, so always 0 to 9. Only 0, 1 and 2
            /// select Auto, Moto or Boat.
            /// </summary>
            public int ProgramType;
            /// <summary>
            /// True for the four DEMO keys; ValidateProductKey sets it false for any other key it
            /// parses.
            /// </summary>
            public bool Demo;
            public bool Express;
            public bool Auto;
            public bool Moto;
            public bool Boat;
            public bool Accounting;
            public bool EInspect;
            public bool CRM;
            public bool ELibrary;
            public bool EOrder;
            public bool Imaging;
            public bool Paperless;
            public bool ML;
            public bool TireProgram;
            public bool OffsiteBackup;
            public bool Msg;
            public bool WebClient;
            public bool TechProgram;
        }
    }
}
