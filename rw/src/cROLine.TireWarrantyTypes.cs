/*
 * Declares the nested data types of the partial cROLine class that carry tire estimates, tire
 * pressure checks, vehicle labor history and warranty reports between callers. They hold only
 * fields and compose other nested types, such as ROLine, Labor, Part, Tire, ROList and Vehicle.
 */
using System.Data.OleDb;

namespace rw.dll
{
    using System.Windows.Forms;
    using System.Web;
    using rw.dll.Properties;
    using System.Web.UI.WebControls;
    
    #region CLASS: cROLine
    
    public partial class cROLine
    {
        // TireEstimate Struct
        //
        public struct TireEstimate
        {
            /// <summary>
            /// One repair-order line per service: tire, alignment, balance and valve, beside the
            /// matching catalog records in align, balance, valve and tire.
            /// </summary>
            public cROLine.ROLine roTire;
            public cROLine.ROLine roAlign;
            public cROLine.ROLine roBalance;
            public cROLine.ROLine roValve;
            public cLabor.Labor align;
            public cLabor.Labor balance;
            public cPart.Part valve;
            public cTire.Tire tire;
            /// <summary>
            /// Plain decimal fields; nothing in these types derives Tax or Total from the other
            /// amounts.
            /// </summary>
            public decimal AlignDollar;
            public decimal BalanceDollar;
            public decimal WeightDollar;
            public decimal ValveDollar;
            public decimal RdHaz;
            public decimal StDisp;
            public decimal DispFee;
            public decimal FET;
            public decimal TireVar;
            public decimal EstOther;
            public decimal Tax;
            public decimal Total;
        }

        // TireEstimateReport Struct (a class: at 72 KB Mono's interpreter can neither hold one as a local nor return
        // it by value; roList comes last, in declared order, as the interpreter reaches a field only at an offset under 64 KB)
        //
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public class TireEstimateReport
        {
            /// <summary>
            /// Being a class, a new report starts with these struct fields zeroed, and assigning it
            /// shares one object rather than copying it.
            /// </summary>
            public cROLine.TireEstRODet TireEstDet;
            public cROLine.TireEstimate tireEst;
            public int Copies;
            public bool PrintRecOnEst;
            public cRO.ROList roList;
        }

        // TirePressureCheck Struct
        //
        public struct TirePressureCheck
        {
            /// <summary>
            /// Each wheel position has three text readings, In, OE and Adj, stored as strings
            /// rather than numbers.
            /// </summary>
            public bool SameOnAll;
            public string LFIn;
            public string LFOE;
            public string LFAdj;
            public string RFIn;
            public string RFOE;
            public string RFAdj;
            public string LRIn;
            public string LROE;
            public string LRAdj;
            public string RRIn;
            public string RROE;
            public string RRAdj;
            public string SpareIn;
            public string SpareOE;
            public string SpareAdj;
            public bool GVWR;
            public bool Nitrogen;
            public bool CustDeclines;
            public bool Unsafe;
        }

        // VehicleLaborHistoryReport Struct
        //
        public struct VehicleLaborHistoryReport
        {
            public cVehicle.Vehicle veh;
            /// <summary>
            /// Left null in a default instance until the caller assigns an array.
            /// </summary>
            public cROLine.LaborHistory[] laborHx;
            public bool FirstLast;
        }

        // WarrantyItem Struct
        //
        public struct WarrantyItem
        {
            /// <summary>
            /// Pairs one repair-order line with the order it belongs to.
            /// </summary>
            public cRO.ROList roList;
            public cROLine.ROLine roLine;
        }

        // WarrantyReport Struct
        //
        public struct WarrantyReport
        {
            public cROLine.WarrantyItem[] warItem;
            /// <summary>
            /// Set by whoever builds the report; not summed from warItem here.
            /// </summary>
            public decimal Total;
        }
    }
    
    #endregion
}
