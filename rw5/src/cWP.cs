using System;

namespace rw5
{
    /// <summary>
    /// Link to the WorldPac SpeedDial catalog, a program of its own on the shop's machine that
    /// e-orders are handed to (e-order method 4). SpeedDial is not part of this suite and does not
    /// run on this machine, so no session opens here: the order is kept for the session and
    /// WCAPConnected reports that none is connected.
    /// </summary>
    public class cWP
    {
        private static bool connected = false;

        /// <summary>
        /// The order handed over last; Type 0 comes from the RO's e-order button, 1 from the
        /// order dialog.
        /// </summary>
        public rw.dll.cRO.ROList roList;
        public int ReviseID;
        public string VIN;
        public int Type;
        public jalrivo.dll.cEOrder.EOrder eOrder;
        public rw.dll.cPO.PurchaseOrder po;

        public void ConnectToSpeedDial(rw.dll.cRO.ROList RoList, int ROReviseID, string Vin, int OrderType, jalrivo.dll.cEOrder.EOrder eo, rw.dll.cPO.PurchaseOrder PO)
        {
            roList = RoList;
            ReviseID = ROReviseID;
            VIN = Vin;
            Type = OrderType;
            eOrder = eo;
            po = PO;
        }

        public static bool WCAPConnected()
        {
            return connected;
        }

        public static void WCAPDisconnect()
        {
            connected = false;
        }
    }
}
