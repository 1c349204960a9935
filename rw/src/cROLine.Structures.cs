/*
 * Holds the data shapes for repair-order lines, plus helpers that price them, assign technicians
 * and build tire-pressure text. A line's ItemTypeID selects its pricing branch. CalcItemTotal
 * gives the undiscounted amount, while the CalcLabor methods and CalcMPSubletTotal apply the
 * line's ROLineDiscount. CalcROLines walks a whole line array to rebuild the cost and retail
 * totals on an ROList. The four ROTech slots on each line feed both labor cost and the technician
 * label, and MoveTech keeps the filled slots packed toward the first; UpdateROLinePosition writes
 * one line's Pos back to tblROLine.
 */
using System;
using System.Web;
using System.Windows.Forms;

using static rw.dll.pub;
using rw.dll; 

namespace rw.dll {
  public partial class cROLine {
    #region Structures

    /// <summary>
    /// One line of a repair order or estimate, held as a value type, so methods that must change
    /// the caller's copy (such as MoveTech) take it by ref. ItemTypeID decides which price fields
    /// matter: labor uses Rate, Fixed and HrsBilled; parts, fluids and tires use Retail times Qty;
    /// sublets and misc parts use Retail alone.
    /// </summary>
    public struct ROLine {
      /// <summary>
      /// Each member takes the type constant of its item class, so these values equal the
      /// ItemTypeID values tested in the switch statements below.
      /// </summary>
      public enum ItemTypes { LABOR = cLabor.LaborType, PART = cPart.PartType, SUBLET = cSublet.SubletType, FLUIDS_EQUIP = cFluid.FluidType, MISC = cMiscPart.MiscPartType, TIRE = cTire.TireType }
      public int CID;
      public int CompanyID;
      public int ROLineID;
      public int ROListID;
      public int EstID;
      public int ROID;
      public int CTID;
      public string DatePosted;
      public string DateOut;
      public int MileageOut;
      public int ROReviseID;
      public int PartKitID;
      /// <summary>
      /// CalcROLines reads order.CreditMemoID, and a non-zero value leaves part, sublet and tire
      /// lines out of the totals.
      /// </summary>
      public cOrder.Order order;
      public int ItemTypeID;
      public int ItemID;
      public int ItemCatID;
      public string LaborTitle;
      public string Desc;
      /// <summary>
      /// When true, Rate is the whole labor price; when false, Rate is multiplied by HrsBilled.
      /// </summary>
      public bool Fixed;
      public decimal Rate;
      /// <summary>
      /// Labor cost uses HrsBilled or HrsWorked depending on price.LaborCostCalcFrom, but labor
      /// retail always uses HrsBilled.
      /// </summary>
      public float HrsBilled;
      public float HrsWorked;
      public decimal EstParts;
      public decimal EstOther;
      public int NSMonths;
      public int NSMiles;
      public bool PKHolder;
      public string Desc1;
      public string Desc2;
      public string Desc3;
      public string Desc4;
      public string Desc5;
      public float Qty;
      public float QOH;
      public float SaveQty;
      public bool Charged;
      public bool Notified;
      public bool Complete;
      public bool FromStock;
      public decimal Cost;
      public decimal Retail;
      public decimal OGRetail; // Original Retail
      public decimal Total;
      public decimal Tax;
      public float Markup;
      public decimal Core;
      public float CoreQty;
      public int PartCoreID;
      public int CoreROLineID;
      public int OGROLineID;
      public int ROLineIDLabor;
      public int ROLineIDTire;

      public bool LF;
      public bool RF;
      public bool LR;
      public bool RR;
      public bool Spare;
      public bool KeepTires;
      public string SideWalls;
      public string TireInfo;
      public float Weights;

      public int StatusID;
      public float TaxRate;
      /// <summary>
      /// Discount applied by the Calc methods; ROLineDiscount describes how its type and value are
      /// read.
      /// </summary>
      public cROLine.ROLineDiscount roLineDisc;
      public string ServWri;
      public int ServWriEmpID;
      public bool NoMiscPart;
      public bool NoHazWaste;
      public bool SameTech;

      public decimal CommSW;
      public decimal CommTech;

      public int Pos;
      public bool Split;
      public string SuppOrderCode;
      public int EOrderNo;
      public bool Dealer;
      public bool WarrantyWork;
      public bool Scan;
      public bool TechComplete;
      /// <summary>
      /// Up to four technicians sharing the line's labor, read by GetTechFromROLine, CalcLaborCost
      /// and CalcROLines.
      /// </summary>
      public cROLine.ROTech roTech;
      public bool Locked;
      public bool Web;
      public string Updated;
    }

    /// <summary>
    /// A DiscountType of 0 makes Value a percentage of the line amount. Any other type makes it a
    /// dollar amount, which CalcROLines multiplies by Qty for parts, fluids and tires but applies
    /// once for labor, sublets and misc parts.
    /// </summary>
    public struct ROLineDiscount {
      public int DiscountType;
      public float Value;
      public float DollarTotal;
      public bool Locked;
    }

    /// <summary>
    /// Four parallel technician slots, each holding an employee, a rate and an amount. Cost code
    /// multiplies each slot's employee Rate by its TechAmount, and SetROTechFromDefTech fills
    /// TechAmount1 with billed hours, so the amounts act as hours.
    /// </summary>
    public struct ROTech {
      public cEmp.Employee Tech1;
      public decimal TechRate1;
      public float TechAmount1;
      public cEmp.Employee Tech2;
      public decimal TechRate2;
      public float TechAmount2;
      public cEmp.Employee Tech3;
      public decimal TechRate3;
      public float TechAmount3;
      public cEmp.Employee Tech4;
      public decimal TechRate4;
      public float TechAmount4;
    }

    /// <summary>
    /// Pairs a past ROLine with the mileage, date, RO or estimate and VIN it belongs to.
    /// </summary>
    public struct LaborHistory {
      public int CID;
      public int CompanyID;
      public int ID;
      public cROLine.ROLine roLine;
      public int Mileage;
      public string Date;
      public int ROID;
      public int EstID;
      public string VIN;
    }

    /// <summary>
    /// Groups items to charge together under one ItemTypeID, with room for one tire, a labor array
    /// and a part array.
    /// </summary>
    public struct ChargeMulti {
      public int ItemTypeID;
      public cTire.Tire tire;
      public cLabor.Labor[] arrLabor;
      public cPart.Part[] part;
    }

    /// <summary>
    /// Flat row for a technician view, holding technician and writer names as strings rather than
    /// Employee values.
    /// </summary>
    public struct TechList {
      public int CompanyID;
      public int ROLineID;
      public int ROListID;
      public int CustCoID;
      public int VehicleID;
      public int EstNo;
      public int ItemTypeID;
      public string Vehicle;
      public string Tech1;
      public string Tech2;
      public string Tech3;
      public string Tech4;
      public string ServWri;
      public bool TechComplete;
      public string Description;
      public float HrsQty;
      public string FullNodeText;
      public string ParentNodeText;
    }

    /// <summary>
    /// Wraps a TechList array so it can be passed as one report value.
    /// </summary>
    public struct TechListReport {
      public TechList[] arrTechList;
    }

    #endregion

    #region "Tech"

    /// <summary>
    /// Counts the slots whose EmpCode is non-empty and keeps the code of the last such slot. One
    /// filled slot returns that code, two or more return the sSplit resource text, and none returns
    /// null. Example: only Tech3 set to "JD" gives "JD", while Tech1 and Tech3 both set give
    /// sSplit.
    /// </summary>
    public string GetTechFromROLine(cROLine.ROLine roLine) {
      string sTech = null;
      int iCount = 0;
      if (roLine.roTech.Tech1.EmpCode != null && roLine.roTech.Tech1.EmpCode != "") {
        sTech = roLine.roTech.Tech1.EmpCode;
        iCount += 1;
      }
      if (roLine.roTech.Tech2.EmpCode != null && roLine.roTech.Tech2.EmpCode != "") {
        sTech = roLine.roTech.Tech2.EmpCode;
        iCount += 1;
      }
      if (roLine.roTech.Tech3.EmpCode != null && roLine.roTech.Tech3.EmpCode != "") {
        sTech = roLine.roTech.Tech3.EmpCode;
        iCount += 1;
      }
      if (roLine.roTech.Tech4.EmpCode != null && roLine.roTech.Tech4.EmpCode != "") {
        sTech = roLine.roTech.Tech4.EmpCode;
        iCount += 1;
      }
      if (iCount > 1) {
        sTech = Properties.Resources.sSplit;
      }
      return sTech;
    }

    /// <summary>
    /// Adds one "EmpCode=HrRate" entry for each employee whose Tech flag is set, in array order,
    /// growing the result by one slot per match. Returns null when arrEmp is null or no employee is
    /// a tech, never an empty array. SetTechToJavascriptString can join the result with pipes.
    /// </summary>
    public string[] GetTechRates(cEmp.Employee[] arrEmp) {
      string[] iRate = null;
      if (arrEmp != null) {
        for (int i = 0; i <= arrEmp.Length - 1; i++) {
          if (arrEmp[i].Tech) {
            if (iRate == null) {
              iRate = new string[1];
            } else {
              Array.Resize(ref iRate, iRate.Length + 1);
            }
            iRate[iRate.Length - 1] = arrEmp[i].EmpCode + "=" + arrEmp[i].HrRate;
          }
        }
      }
      return iRate;
    }

    #endregion

    #region "ROTech"

    /// <summary>
    /// Packs the slots so that every non-zero TechAmount sits in the lowest free slot; each emptied
    /// slot gets a new Employee and an amount of 0. A slot counts as empty by TechAmount == 0
    /// alone, not by its employee. Each check pulls the nearest later non-zero slot, so one pass is
    /// enough. Example: amounts [0,1,2,3] become [1,0,2,3], then [1,2,0,3], then [1,2,3,0].
    /// </summary>
    public void MoveTech(ref cROLine.ROLine roLine) {
      if (roLine.roTech.TechAmount1 == 0) {
        if (roLine.roTech.TechAmount2 != 0) {
          roLine.roTech.Tech1 = roLine.roTech.Tech2;
          roLine.roTech.TechAmount1 = roLine.roTech.TechAmount2;
          roLine.roTech.Tech2 = new cEmp.Employee();
          roLine.roTech.TechAmount2 = 0;
        } else if (roLine.roTech.TechAmount3 != 0) {
          roLine.roTech.Tech1 = roLine.roTech.Tech3;
          roLine.roTech.TechAmount1 = roLine.roTech.TechAmount3;
          roLine.roTech.Tech3 = new cEmp.Employee();
          roLine.roTech.TechAmount3 = 0;
        } else if (roLine.roTech.TechAmount4 != 0) {
          roLine.roTech.Tech1 = roLine.roTech.Tech4;
          roLine.roTech.TechAmount1 = roLine.roTech.TechAmount4;
          roLine.roTech.Tech4 = new cEmp.Employee();
          roLine.roTech.TechAmount4 = 0;
        }
      }
      // Runs after slot 1 is settled, so a value just moved out of slot 3 or 4 is not picked up
      // twice.
      if (roLine.roTech.TechAmount2 == 0) {
        if (roLine.roTech.TechAmount3 != 0) {
          roLine.roTech.Tech2 = roLine.roTech.Tech3;
          roLine.roTech.TechAmount2 = roLine.roTech.TechAmount3;
          roLine.roTech.Tech3 = new cEmp.Employee();
          roLine.roTech.TechAmount3 = 0;
        } else if (roLine.roTech.TechAmount4 != 0) {
          roLine.roTech.Tech2 = roLine.roTech.Tech4;
          roLine.roTech.TechAmount2 = roLine.roTech.TechAmount4;
          roLine.roTech.Tech4 = new cEmp.Employee();
          roLine.roTech.TechAmount4 = 0;
        }
      }
      // Only slot 4 can still sit behind an empty slot 3 at this point.
      if (roLine.roTech.TechAmount3 == 0) {
        if (roLine.roTech.TechAmount4 != 0) {
          roLine.roTech.Tech3 = roLine.roTech.Tech4;
          roLine.roTech.TechAmount3 = roLine.roTech.TechAmount4;
          roLine.roTech.Tech4 = new cEmp.Employee();
          roLine.roTech.TechAmount4 = 0;
        }
      }
    }

    /// <summary>
    /// Builds a fresh ROTech with the employee found by EmpCode in slot 1, giving that tech all of
    /// the labor's billed hours at the employee's HrRate. Slots 2 to 4 keep their defaults.
    /// </summary>
    public cROLine.ROTech SetROTechFromDefTech(cLabor.Labor labor, cEmp.Employee[] arrEmp, string EmpCode) {
      cROLine.ROTech rt = new cROLine.ROTech();
      rt.Tech1 = pub.cEmp.GetEmpFromCode(arrEmp, EmpCode);
      rt.TechAmount1 = labor.HrsBilled;
      rt.TechRate1 = rt.Tech1.HrRate;
      return rt;
    }

    #endregion

    #region "Tire Pressure"

    /// <summary>
    /// Returns a labor item titled with the tirePressureCheck resource, whose Desc lists the
    /// checks. Each true flag adds its own line with the tirePressureDeclined1 prefix, and the
    /// customer-decline line also appends tirePressureDeclined2. Every reading string must be
    /// non-null because its Length is read. Desc stays null when no flag is set and every reading
    /// is empty.
    /// </summary>
    public cLabor.Labor CreateTirePressureLabor(bool GVWR, bool CustDecline, bool Nitrogen, bool Unsafe,
      string LFIn, string LFOE, string LFAdj, string RFIn, string RFOE, string RFAdj, string LRIn, string LROE, string LRAdj,
      string RRIn, string RROE, string RRAdj, string SpareIn, string SpareOE, string SpareAdj) {

      cLabor.Labor labor = new cLabor.Labor();
      labor.Title = Properties.Resources.tirePressureCheck;
      // Starts as null; C# string concatenation treats null as empty, so the first += works.
      string s = null;
      if (GVWR) {
        s += Properties.Resources.tirePressureDeclined1 + Properties.Resources.tirePressureGVWR + "\r\n";
      }
      if (CustDecline) {
        s += Properties.Resources.tirePressureDeclined1 + Properties.Resources.tirePressureCustDecline
          + Properties.Resources.tirePressureDeclined2 + "\r\n";
      }
      if (Nitrogen) {
        s += Properties.Resources.tirePressureDeclined1 + Properties.Resources.tirePressureNitrogen + "\r\n";
      }
      if (Unsafe) {
        s += Properties.Resources.tirePressureDeclined1 + Properties.Resources.tirePressureUnsafe + "\r\n";
      }
      // If any reading is present, all five wheel lines are written in the order LF, RF, LR, RR,
      // Spare, so a wheel with no readings still gets its label on a line of its own.
      if ((LFIn.Length != 0 || LFOE.Length != 0 || LFAdj.Length != 0 || RFIn.Length != 0 || RFOE.Length != 0 ||
        RFAdj.Length != 0 || RRIn.Length != 0 || RROE.Length != 0 || RRAdj.Length != 0 || LRIn.Length != 0 ||
          LROE.Length != 0 || LRAdj.Length != 0 || SpareIn.Length != 0 || SpareOE.Length != 0 || SpareAdj.Length != 0)) {
        s += Properties.Resources.tirePressureLF;
        if (LFIn.Length != 0) {
          s += Properties.Resources.tirePressureIn + LFIn + "; ";
        }
        if (LFOE.Length != 0) {
          s += Properties.Resources.tirePressureMfgSpec + LFOE + "; ";
        }
        if (LFAdj.Length != 0) {
          s += Properties.Resources.tirePressureAdjTo + LFAdj + "; ";
        }
        // Each present reading is added with a trailing "; " and the last one is trimmed. Example:
        // LFIn "30 psi" and LFAdj "35 psi" give the LF label, the In label, "30 psi; ", the AdjTo
        // label and "35 psi".
        if (s.EndsWith("; ")) s = s.Substring(0, s.Length - 2);
        s += "\r\n" + Properties.Resources.tirePressureRF;
        if (RFIn.Length != 0) {
          s += Properties.Resources.tirePressureIn + RFIn + "; ";
        }
        if (RFOE.Length != 0) {
          s += Properties.Resources.tirePressureMfgSpec + RFOE + "; ";
        }
        if (RFAdj.Length != 0) {
          s += Properties.Resources.tirePressureAdjTo + RFAdj + "; ";
        }
        if (s.EndsWith("; ")) s = s.Substring(0, s.Length - 2);
        s += "\r\n" + Properties.Resources.tirePressureLR;
        if (LRIn.Length != 0) {
          s += Properties.Resources.tirePressureIn + LRIn + "; ";
        }
        if (LROE.Length != 0) {
          s += Properties.Resources.tirePressureMfgSpec + LROE + "; ";
        }
        if (LRAdj.Length != 0) {
          s += Properties.Resources.tirePressureAdjTo + LRAdj + "; ";
        }
        if (s.EndsWith("; ")) s = s.Substring(0, s.Length - 2);
        s += "\r\n" + Properties.Resources.tirePressureRR;
        if (RRIn.Length != 0) {
          s += Properties.Resources.tirePressureIn + RRIn + "; ";
        }
        if (RROE.Length != 0) {
          s += Properties.Resources.tirePressureMfgSpec + RROE + "; ";
        }
        if (RRAdj.Length != 0) {
          s += Properties.Resources.tirePressureAdjTo + RRAdj + "; ";
        }
        if (s.EndsWith("; ")) s = s.Substring(0, s.Length - 2);
        s += "\r\n" + Properties.Resources.tirePressureSpare;
        if (SpareIn.Length != 0) {
          s += Properties.Resources.tirePressureIn + SpareIn + "; ";
        }
        if (SpareOE.Length != 0) {
          s += Properties.Resources.tirePressureMfgSpec + SpareOE + "; ";
        }
        if (SpareAdj.Length != 0) {
          s += Properties.Resources.tirePressureAdjTo + SpareAdj + "; ";
        }
        if (s.EndsWith("; ")) s = s.Substring(0, s.Length - 2);
        s += "\r\n";
      }
      labor.Desc = s;

      return labor;
    }

    /// <summary>
    /// Clears the combo, then adds 36 entries from "25 psi" to "60 psi" in one-psi steps, with no
    /// blank choice.
    /// </summary>
    public void PopTirePressureCombo(ComboBox combo) {
      combo.Items.Clear();
      combo.Items.Add("25 psi"); combo.Items.Add("26 psi"); combo.Items.Add("27 psi"); combo.Items.Add("28 psi");
      combo.Items.Add("29 psi"); combo.Items.Add("30 psi"); combo.Items.Add("31 psi"); combo.Items.Add("32 psi");
      combo.Items.Add("33 psi"); combo.Items.Add("34 psi"); combo.Items.Add("35 psi"); combo.Items.Add("36 psi");
      combo.Items.Add("37 psi"); combo.Items.Add("38 psi"); combo.Items.Add("39 psi"); combo.Items.Add("40 psi");
      combo.Items.Add("41 psi"); combo.Items.Add("42 psi"); combo.Items.Add("43 psi"); combo.Items.Add("44 psi");
      combo.Items.Add("45 psi"); combo.Items.Add("46 psi"); combo.Items.Add("47 psi"); combo.Items.Add("48 psi");
      combo.Items.Add("49 psi"); combo.Items.Add("50 psi"); combo.Items.Add("51 psi"); combo.Items.Add("52 psi");
      combo.Items.Add("53 psi"); combo.Items.Add("54 psi"); combo.Items.Add("55 psi"); combo.Items.Add("56 psi");
      combo.Items.Add("57 psi"); combo.Items.Add("58 psi"); combo.Items.Add("59 psi"); combo.Items.Add("60 psi");
    }

    /// <summary>
    /// Web counterpart of PopTirePressureCombo: the same 25 to 60 psi list after an empty first
    /// entry, 37 items in all, so the first and default selection is blank.
    /// </summary>
    public void PopTirePressureDropDown(System.Web.UI.WebControls.DropDownList ddl) {
      ddl.Items.Clear();
      ddl.Items.Add(""); ddl.Items.Add("25 psi");
      ddl.Items.Add("26 psi"); ddl.Items.Add("27 psi"); ddl.Items.Add("28 psi");
      ddl.Items.Add("29 psi"); ddl.Items.Add("30 psi"); ddl.Items.Add("31 psi"); ddl.Items.Add("32 psi");
      ddl.Items.Add("33 psi"); ddl.Items.Add("34 psi"); ddl.Items.Add("35 psi"); ddl.Items.Add("36 psi");
      ddl.Items.Add("37 psi"); ddl.Items.Add("38 psi"); ddl.Items.Add("39 psi"); ddl.Items.Add("40 psi");
      ddl.Items.Add("41 psi"); ddl.Items.Add("42 psi"); ddl.Items.Add("43 psi"); ddl.Items.Add("44 psi");
      ddl.Items.Add("45 psi"); ddl.Items.Add("46 psi"); ddl.Items.Add("47 psi"); ddl.Items.Add("48 psi");
      ddl.Items.Add("49 psi"); ddl.Items.Add("50 psi"); ddl.Items.Add("51 psi"); ddl.Items.Add("52 psi");
      ddl.Items.Add("53 psi"); ddl.Items.Add("54 psi"); ddl.Items.Add("55 psi"); ddl.Items.Add("56 psi");
      ddl.Items.Add("57 psi"); ddl.Items.Add("58 psi"); ddl.Items.Add("59 psi"); ddl.Items.Add("60 psi");
    }

    #endregion "Tire Pressure"

    #region "Calculations"

    /// <summary>
    /// Returns true only when all of these hold: SaveQty differs from roLine.Qty, the line has a
    /// non-zero ItemID, FromStock is set, and ROLineStatusID is 0. On top of that, an RO status
    /// other than 0 and 7 also needs ROReviseID 0, and status 0 needs Finish. Example: status 3,
    /// Qty changed from 2 to 3, a stock item and no revision gives true.
    /// </summary>
    public bool CheckValidQOHUpdate(int ROStatusID, cROLine.ROLine roLine, int ROLineStatusID, float SaveQty, bool Finish) {
      bool IsValid = false;
      if (SaveQty != roLine.Qty) {
        // Status 7 fails this test and then the status-0 test below, so it always yields false.
        if ((ROStatusID != 0 && ROStatusID != 7)) {
          if (roLine.ROReviseID == 0) {
            if ((roLine.ItemID != 0 && roLine.FromStock)) {
              if (ROLineStatusID == 0) {
                IsValid = true;
              }
            }
          }
        } else if (Finish && ROStatusID == 0) {
          if ((roLine.ItemID != 0 && roLine.FromStock)) {
            if (ROLineStatusID == 0) {
              IsValid = true;
            }
          }
        }
      }
      return IsValid;
    }

    /// <summary>
    /// Gross line amount before any discount. Labor is Rate when Fixed and Rate times HrsBilled
    /// otherwise; parts, fluids and tires are Retail times Qty; sublets and misc parts are Retail.
    /// An unmatched ItemTypeID returns 0. Example: labor at Rate 90 for 1.5 hours, not fixed, gives
    /// 135.
    /// </summary>
    public decimal CalcItemTotal(cROLine.ROLine roLine) {
      decimal d = default(decimal);
      switch (roLine.ItemTypeID) {
        case cLabor.LaborType:
          if (roLine.Fixed) {
            d = roLine.Rate;
          } else {
            d = (roLine.Rate * (decimal)roLine.HrsBilled);
          }
          break;
        case cPart.PartType:
          d = roLine.Retail * (decimal)roLine.Qty;
          break;
        case cSublet.SubletType:
          d = roLine.Retail;
          break;
        case cFluid.FluidType:
          d = roLine.Retail * (decimal)roLine.Qty;
          break;
        case cMiscPart.MiscPartType:
          d = roLine.Retail;
          break;
        case cTire.TireType:
          d = roLine.Retail * (decimal)roLine.Qty;
          break;
      }
      return d;
    }

    /// <summary>
    /// Picks the GP goal for the line's item type from goals[0] only, so goals must hold at least
    /// one entry. Later entries are ignored, and an unmatched type gives 0.
    /// </summary>
    public float GetItemGoalGP(cROLine.ROLine roLine, cGoals.MonthlyGoals[] goals) {
      float retVal = 0;
      switch (roLine.ItemTypeID) {
        case cLabor.LaborType:
          retVal = (float)Convert.ToDecimal(goals[0].GPLabor);
          break;
        case cPart.PartType:
          retVal = (float)Convert.ToDecimal(goals[0].GPParts);
          break;
        case cSublet.SubletType:
          retVal = (float)Convert.ToDecimal(goals[0].GPSublet);
          break;
        case cFluid.FluidType:
          retVal = (float)Convert.ToDecimal(goals[0].GPFluids);
          break;
        case cMiscPart.MiscPartType:
          retVal = (float)Convert.ToDecimal(goals[0].GPMiscParts);
          break;
        case cTire.TireType:
          retVal = (float)Convert.ToDecimal(goals[0].GPTires);
          break;
      }
      return retVal;
    }

    /// <summary>
    /// Retail less the line discount, with no quantity factor and no rounding. Example: Retail 200
    /// with Value 10 gives 180 for DiscountType 0 (percent) and 190 for any other type.
    /// </summary>
    public decimal CalcMPSubletTotal(cROLine.ROLine roLine) {
      decimal d = default(decimal);
      decimal d2 = 0;
      if (roLine.roLineDisc.DiscountType == 0) {
        d2 = roLine.Retail * ((decimal)roLine.roLineDisc.Value / 100);
      } else {
        d2 = (decimal)roLine.roLineDisc.Value;
      }
      d = roLine.Retail - d2;
      return d;
    }

    /// <summary>
    /// Uses the average when Tech1 has no EmpCode or price.LaborCostBasedOn is 1: AvgLaborCost
    /// times HrsBilled when LaborCostCalcFrom is 0, otherwise times HrsWorked. Otherwise it sums
    /// each slot's Employee.Rate times TechAmount. Zero Rates are not filled from HrRate here as
    /// they are in CalcROLines. Example: Tech1 at Rate 25 for 2 plus Tech2 at Rate 30 for 1 gives
    /// 80.
    /// </summary>
    public decimal CalcLaborCost(cROLine.ROLine roLine, cPricing.Pricing price) {
      decimal cost = 0;
      if (roLine.roTech.Tech1.EmpCode == null || roLine.roTech.Tech1.EmpCode == "" || price.LaborCostBasedOn == 1) {
        if (price.LaborCostCalcFrom == 0) {
          cost += (price.AvgLaborCost * (decimal)roLine.HrsBilled);
        } else {
          cost += (price.AvgLaborCost * (decimal)roLine.HrsWorked);
        }
      } else {
        // Based on tech
        cost += roLine.roTech.Tech1.Rate * (decimal)roLine.roTech.TechAmount1;
        cost += roLine.roTech.Tech2.Rate * (decimal)roLine.roTech.TechAmount2;
        cost += roLine.roTech.Tech3.Rate * (decimal)roLine.roTech.TechAmount3;
        cost += roLine.roTech.Tech4.Rate * (decimal)roLine.roTech.TechAmount4;
      }
      return cost;
    }

    /// <summary>
    /// Labor price after discount. A percent discount applies to Rate when Fixed, and to Rate times
    /// HrsBilled otherwise; a dollar discount is taken once. It matches the labor retail step in
    /// CalcROLines, except the hourly result here is not passed through sr.Round2. Example: Rate 80
    /// for 2 hours at 10 percent gives 160 - 16 = 144, and a 20 dollar discount gives 140.
    /// </summary>
    public decimal CalcLaborRetail(cROLine.ROLine roLine) {
      decimal retail = 0;
      decimal disc = 0;
      if (roLine.Fixed) {
        if (roLine.roLineDisc.DiscountType == 0) {
          disc = roLine.Rate * ((decimal)roLine.roLineDisc.Value / 100);
        } else {
          disc = (decimal)roLine.roLineDisc.Value;
        }
        retail = (roLine.Rate - disc);
      } else {
        if (roLine.roLineDisc.DiscountType == 0) {
          disc = roLine.Rate * (decimal)roLine.HrsBilled * ((decimal)roLine.roLineDisc.Value / 100);
        } else {
          disc = (decimal)roLine.roLineDisc.Value;
        }
        retail = (roLine.Rate * (decimal)roLine.HrsBilled - disc);
      }
      return retail;
    }

    /// <summary>
    /// Same figure as the labor case of CalcItemTotal, without any discount.
    /// </summary>
    public decimal CalcLaborTotal(cROLine.ROLine roLine) {
      decimal total = 0;
      if (roLine.Fixed) {
        total = roLine.Rate;
      } else {
        total = (roLine.Rate * (decimal)roLine.HrsBilled);
      }
      return total;
    }

    /// <summary>
    /// Rebuilds the cost (C) and retail (R) totals on roList from the lines. A RevID of -1 takes
    /// every line; any other value takes only lines whose ROReviseID matches. Misc-part totals are
    /// zeroed only when MPCount is non-zero, so with MPCount 0 any misc lines add onto the existing
    /// MiscParts values. Lines whose ItemTypeID matches no case add nothing.
    /// </summary>
    public void CalcROLines(ref cRO.ROList roList, cROLine.ROLine[] arrROLine, int RevID, int MPCount, cEmp.Employee[] arrEmp, cPricing.Pricing price) {
      decimal Disc = default(decimal);
      roList.LaborR = 0;
      roList.LaborC = 0;
      roList.PartsC = 0;
      roList.PartsR = 0;
      roList.SubletC = 0;
      roList.SubletR = 0;
      roList.FluidsC = 0;
      roList.FluidsR = 0;
      if (MPCount != 0) {
        roList.MiscPartsC = 0;
        roList.MiscPartsR = 0;
      }
      roList.TiresC = 0;
      roList.TiresR = 0;
      if (arrROLine != null) {
        for (int i = 0; i <= arrROLine.Length - 1; i++) {
          if (RevID == -1 || arrROLine[i].ROReviseID == RevID) {
            switch (arrROLine[i].ItemTypeID) {
              case cLabor.LaborType: // Labor
                Disc = 0;
                // Falls back to the average cost only when all four slots lack an EmpCode.
                // CalcLaborCost, by contrast, checks Tech1 alone and also honours
                // LaborCostBasedOn.
                if ((arrROLine[i].roTech.Tech1.EmpCode == null || arrROLine[i].roTech.Tech1.EmpCode == "")
                  && (arrROLine[i].roTech.Tech2.EmpCode == null || arrROLine[i].roTech.Tech2.EmpCode == "")
                    && (arrROLine[i].roTech.Tech3.EmpCode == null || arrROLine[i].roTech.Tech3.EmpCode == "")
                      && (arrROLine[i].roTech.Tech4.EmpCode == null || arrROLine[i].roTech.Tech4.EmpCode == "")) {
                  if (price.LaborCostCalcFrom == 0) {
                    roList.LaborC += (price.AvgLaborCost * (decimal)arrROLine[i].HrsBilled);
                  } else {
                    roList.LaborC += (price.AvgLaborCost * (decimal)arrROLine[i].HrsWorked);
                  }
                } else {
                  // A zero Rate is filled from the HrRate of the employee found by EmpCode and
                  // written into the arrROLine element, so the caller's array keeps the filled
                  // rates after the call.
                  if (arrROLine[i].roTech.Tech1.Rate == 0) {
                    arrROLine[i].roTech.Tech1.Rate = pub.cEmp.GetEmpFromCode(arrEmp, arrROLine[i].roTech.Tech1.EmpCode).HrRate;
                  }
                  if (arrROLine[i].roTech.Tech2.Rate == 0) {
                    arrROLine[i].roTech.Tech2.Rate = pub.cEmp.GetEmpFromCode(arrEmp, arrROLine[i].roTech.Tech2.EmpCode).HrRate;
                  }
                  if (arrROLine[i].roTech.Tech3.Rate == 0) {
                    arrROLine[i].roTech.Tech3.Rate = pub.cEmp.GetEmpFromCode(arrEmp, arrROLine[i].roTech.Tech3.EmpCode).HrRate;
                  }
                  if (arrROLine[i].roTech.Tech4.Rate == 0) {
                    arrROLine[i].roTech.Tech4.Rate = pub.cEmp.GetEmpFromCode(arrEmp, arrROLine[i].roTech.Tech4.EmpCode).HrRate;
                  }
                  // Based on tech
                  roList.LaborC += arrROLine[i].roTech.Tech1.Rate * (decimal)arrROLine[i].roTech.TechAmount1;
                  roList.LaborC += arrROLine[i].roTech.Tech2.Rate * (decimal)arrROLine[i].roTech.TechAmount2;
                  roList.LaborC += arrROLine[i].roTech.Tech3.Rate * (decimal)arrROLine[i].roTech.TechAmount3;
                  roList.LaborC += arrROLine[i].roTech.Tech4.Rate * (decimal)arrROLine[i].roTech.TechAmount4;
                }

                // Retail mirrors CalcLaborRetail; only the hourly branch goes through sr.Round2.
                if (arrROLine[i].Fixed) {
                  if (arrROLine[i].roLineDisc.DiscountType == 0) {
                    Disc = arrROLine[i].Rate * ((decimal)arrROLine[i].roLineDisc.Value / 100);
                  } else {
                    Disc = (decimal)arrROLine[i].roLineDisc.Value;
                  }
                  roList.LaborR += (arrROLine[i].Rate - Disc);
                } else {
                  if (arrROLine[i].roLineDisc.DiscountType == 0) {
                    Disc = arrROLine[i].Rate * (decimal)arrROLine[i].HrsBilled * ((decimal)arrROLine[i].roLineDisc.Value / 100);
                  } else {
                    Disc = (decimal)arrROLine[i].roLineDisc.Value;
                  }
                  roList.LaborR += sr.Round2((arrROLine[i].Rate * (decimal)arrROLine[i].HrsBilled) - Disc);
                }
                break;
              case cPart.PartType:
                // Lines tied to a credit memo are left out of both cost and retail. Sublets and
                // tires below follow the same rule; fluids and misc parts do not.
                if (arrROLine[i].order.CreditMemoID == 0) {
                  roList.PartsC += arrROLine[i].Cost * (decimal)arrROLine[i].Qty;
                  Disc = 0;
                  if (arrROLine[i].roLineDisc.DiscountType == 0) {
                    Disc = arrROLine[i].Retail * (decimal)arrROLine[i].Qty * ((decimal)arrROLine[i].roLineDisc.Value / 100);
                  } else {
                    // A dollar discount here is per unit: Retail 50, Qty 2 and Value 5 give 100 -
                    // 10 = 90, the same as a 10 percent discount on that line.
                    Disc = (decimal)arrROLine[i].roLineDisc.Value * (decimal)arrROLine[i].Qty;
                  }
                  roList.PartsR += sr.Round2((arrROLine[i].Retail * (decimal)arrROLine[i].Qty) - Disc);
                }
                break;
              case cSublet.SubletType:
                if (arrROLine[i].order.CreditMemoID == 0) {
                  // Sublet cost and retail are taken once, not multiplied by Qty.
                  roList.SubletC += arrROLine[i].Cost;
                  Disc = 0;
                  if (arrROLine[i].roLineDisc.DiscountType == 0) {
                    Disc = arrROLine[i].Retail * ((decimal)arrROLine[i].roLineDisc.Value / 100);
                  } else {
                    Disc = (decimal)arrROLine[i].roLineDisc.Value;
                  }
                  roList.SubletR += (arrROLine[i].Retail - Disc);
                }
                break;
              case cFluid.FluidType:
                roList.FluidsC += arrROLine[i].Cost * (decimal)arrROLine[i].Qty;
                Disc = 0;
                if (arrROLine[i].roLineDisc.DiscountType == 0) {
                  Disc = arrROLine[i].Retail * (decimal)arrROLine[i].Qty * ((decimal)arrROLine[i].roLineDisc.Value / 100);
                } else {
                  Disc = (decimal)arrROLine[i].roLineDisc.Value * (decimal)arrROLine[i].Qty;
                }
                roList.FluidsR += sr.Round2((arrROLine[i].Retail * (decimal)arrROLine[i].Qty) - Disc);
                break;
              case cMiscPart.MiscPartType:
                // Misc parts, like sublets, use Cost and Retail once, without Qty.
                roList.MiscPartsC += arrROLine[i].Cost;
                Disc = 0;
                if (arrROLine[i].roLineDisc.DiscountType == 0) {
                  Disc = arrROLine[i].Retail * ((decimal)arrROLine[i].roLineDisc.Value / 100);
                } else {
                  Disc = (decimal)arrROLine[i].roLineDisc.Value;
                }
                roList.MiscPartsR += (arrROLine[i].Retail - Disc);
                break;
              case cTire.TireType:
                if (arrROLine[i].order.CreditMemoID == 0) {
                  roList.TiresC += arrROLine[i].Cost * (decimal)arrROLine[i].Qty;
                  Disc = 0;
                  if (arrROLine[i].roLineDisc.DiscountType == 0) {
                    Disc = arrROLine[i].Retail * (decimal)arrROLine[i].Qty * ((decimal)arrROLine[i].roLineDisc.Value / 100);
                  } else {
                    Disc = (decimal)arrROLine[i].roLineDisc.Value * (decimal)arrROLine[i].Qty;
                  }
                  roList.TiresR += sr.Round2((arrROLine[i].Retail * (decimal)arrROLine[i].Qty) - Disc);
                }
                break;
            }
          }
        }
      }

      // Each total is written out with the "f" format and parsed back. This rounds it to the
      // current culture's default number of decimal places, two in common cultures, so 12.3456
      // becomes 12.35.
      roList.LaborC = Convert.ToDecimal(roList.LaborC.ToString("f"));
      roList.LaborR = Convert.ToDecimal(roList.LaborR.ToString("f"));
      roList.PartsC = Convert.ToDecimal(roList.PartsC.ToString("f"));
      roList.PartsR = Convert.ToDecimal(roList.PartsR.ToString("f"));
      roList.SubletC = Convert.ToDecimal(roList.SubletC.ToString("f"));
      roList.SubletR = Convert.ToDecimal(roList.SubletR.ToString("f"));
      roList.FluidsC = Convert.ToDecimal(roList.FluidsC.ToString("f"));
      roList.FluidsR = Convert.ToDecimal(roList.FluidsR.ToString("f"));
      roList.MiscPartsC = Convert.ToDecimal(roList.MiscPartsC.ToString("f"));
      roList.MiscPartsR = Convert.ToDecimal(roList.MiscPartsR.ToString("f"));
      roList.TiresC = Convert.ToDecimal(roList.TiresC.ToString("f"));
      roList.TiresR = Convert.ToDecimal(roList.TiresR.ToString("f"));
    }

    /// <summary>
    /// Joins the strings with "|" between entries and none at the end, so ["A=20", "B=25"] becomes
    /// "A=20|B=25". A null or empty array returns null rather than an empty string.
    /// </summary>
    public string SetTechToJavascriptString(string[] tech) {
      string sTech = null;
      if (tech != null) {
        for (int i = 0; i <= tech.Length - 1; i++) {
          sTech += tech[i];
          if (i != tech.Length - 1) {
            sTech += "|";
          }
        }
      }
      return sTech;
    }
    #endregion

    #region "Print"

    public struct TireEstRODet {
      public bool CustWait;
      public string DateDue;
      public string TimeDue;
      public decimal OrigEst;
    }

    /// <summary>
    /// Pairs a sold line with its RO so each report row carries both.
    /// </summary>
    public struct ItemsSold {
      public cROLine.ROLine roLine;
      public cRO.ROList roList;
    }

    /// <summary>
    /// Per-company subtotals kept in ItemsSoldReport.coTotals beside the grand totals.
    /// </summary>
    public struct ItemsSoldCompany {
      public int CompanyID;
      public decimal TotalCostCo;
      public decimal TotalRetailCo;
      public float TotalGPCo;
      public float TotalQtyCo;
      public float TotalHrsBilledCo;
      public float TotalHrsWorkedCo;
    }

    /// <summary>
    /// Rows of sold items, their grand totals, per-company totals and print options in one value.
    /// </summary>
    public struct ItemsSoldReport {
      public ItemsSold[] items;
      public decimal TotalCost;
      public decimal TotalRetail;
      public float TotalGP;
      public float TotalQty;
      public float TotalHrsBilled;
      public float TotalHrsWorked;

      public ItemsSoldCompany[] coTotals;

      public int Type;
      public bool PrintSuppInv;
      public int Dealer;
      public bool DailyReport;
      public bool AllLocations;
      public bool HidePrintController;
    }

    #endregion "Print"

    /// <summary>
    /// Sets Pos and the Updated timestamp on the one tblROLine row matching CID, CompanyID and
    /// ROLineID, then runs the statement through pub.sdr_sql.ExecuteQuery with err passed by ref.
    /// </summary>
    public void UpdateROLinePosition(int CID, int CompanyID, int ROLineID, int Pos, OleDbConnection cnn, bool Web, ref string err) {
      string sWhere = " WHERE CID = " + CID + " AND CompanyID = " + CompanyID + " AND ROLineID = " + ROLineID;

      string sUpdated = null;
      // The date syntax depends on the provider. A connection string containing SQLOLEDB gets
      // CONVERT(DATETIME, '...'), and any other gets the Access-style #...# literal. DateTime.Now
      // is inserted in its default string form, which follows the current culture.
      if (cnn.ConnectionString.IndexOf("SQLOLEDB") != -1) {
        sUpdated = ", Updated = CONVERT(DATETIME, '" + DateTime.Now + "') ";
      } else {
        sUpdated = ", Updated = #" + DateTime.Now + "# ";
      }

      string sSQL = "UPDATE tblROLine SET Pos = " + Pos + sUpdated + sWhere;
      pub.sdr_sql.ExecuteQuery(sSQL, cnn, false, Web, ref err);
    }
  }
}
