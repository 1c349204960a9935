using System;
using System.Windows.Forms;
using System.Data.OleDb;
using rw.dll;
using static rw.dll.cROLine;
using static rw.dll.cRO;
using System.Speech.Recognition;
using static rw.dll.cPO;

namespace rw5 {
	public partial class fRO : System.Windows.Forms.Form {
		// Electronic ordering
		private bool EOrder(rw.dll.cPO.PurchaseOrder po, int ROReviseID) {
			pub.roLine.order.SuppOrderCode = pub.roLine.SuppOrderCode;
			pub.roLine.order.veh = pub.roList.veh;
			rw.dll.cROLine.ROLine[] aROLine = pub.cROLine.GetEOrderROLineArray(pub.CID, pub.co.CompanyID, pub.roLine.order, roList.ROListID, pub.set.opt.IndividualPO, pub.rwCnn.cnn, false, ref pub.err);
			int EOrderMethod = pub.roLine.order.supp.stat[0].EOrderMethod;
			// A supplier order code containing "epicor" (case-sensitive) forces method 9 and loads
			// the Epicor login into the first status entry, before the conversion below reads
			// them.
			if (pub.roLine.SuppOrderCode.IndexOf("epicor") != -1) {
				EOrderMethod = 9;
				pub.roLine.order.supp.stat[0].EData1 = pub.set.misc.EpicorUser;
				pub.roLine.order.supp.stat[0].EData2 = pub.set.misc.EpicorPass;
			}
			jalrivo.dll.cEOrder.EOrder eo = pub.cROLine.ConvertROLineToEOrder(aROLine, EOrderMethod, pub.app.DebugPath);
			eo.SupplierID = pub.roLine.order.supp.SupplierID;
			eo.VehicleID = pub.roList.veh.VehicleID;
			eo.VIN = pub.roList.veh.talviTia.VIN;
			eo.Tech = roList.DefTech;
			eo.ServWri = roList.ServWri;
			// When this setting is off nothing is sent and false is returned; true only means a
			// branch below ran, not that ordering succeeded.
			if (pub.set.opt.SkipOrderDialogEOrder) {
				if (pub.roLine.order.supp.stat[0].EOrderMethod == 4) {
					pub.cWP.ConnectToSpeedDial(roList, ROReviseID, roList.veh.talviTia.VIN, 1, eo, po);
				} else if (pub.roLine.order.supp.stat[0].EOrderMethod == 6) {
					// Items are ordered and per-line results shown only when the connection
					// succeeds; eo is passed by reference and may be changed.
					if (pub.cWHI.ConnectToWHIWeb(this, pub.roLine.order.supp.stat[0].EData1, pub.roLine.order.supp.stat[0].EData2, ref eo, true, 1, pub.dev, false, ref pub.err)) {
						pub.cOrder.EOrderItems(pub.CID, pub.co.CompanyID, ref eo, pub.roLine.order.supp, po, ref roList, pub.set.opt.FirstLast, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
						if (eo.arrEOrderLine != null) {
							for (int a = 0; a <= eo.arrEOrderLine.Length - 1; a++) {
								MessageBoxIcon iconType = MessageBoxIcon.None;
								string sound = null;
								string sMessage = pub.cEOrder.CreateEOrderMessage(eo.arrEOrderLine[a], pub.roLine.order.supp.CoName, ref sound, ref iconType);
								pub.sdr_forms.avMessageBox(this.Owner, sMessage, sound, MessageBoxButtons.OK, iconType, pub.set.av.EnableSpeech);
							}
						}
					} else {
						if (pub.err != null) {
							pub.sdr_forms.avMessageBox(this.Owner, pub.err, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
						} else {
							// A failed connection with no error text clears the order lines.
							eo.arrEOrderLine = null;
						}
					}
				} else if (aROLine.Length == 1) {
					// Individual order
					eo.CoName = pub.co.CoName;
					eo.ROListID = roList.ROListID;
					pub.cOrder.EOrderItems(pub.CID, pub.co.CompanyID, ref eo, pub.roLine.order.supp, po, ref roList, pub.set.opt.FirstLast, pub.rwCnn.cnn, pub.rwCnnHx.cnn, false, ref pub.err);
					if (pub.err == null) {
						MessageBoxIcon iconType = MessageBoxIcon.None;
						string sound = null;
						// This branch has exactly one line, so only the first result is shown.
						string sMessage = pub.cEOrder.CreateEOrderMessage(eo.arrEOrderLine[0], pub.roLine.order.supp.CoName, ref sound, ref iconType);
						pub.sdr_forms.avMessageBox(this.Owner, sMessage, sound, MessageBoxButtons.OK, iconType, pub.set.av.EnableSpeech);
					} else {
						pub.sdr_forms.avMessageBox(this.Owner, pub.err, rw.dll.Properties.Resources.sError, MessageBoxButtons.OK, MessageBoxIcon.Error, pub.set.av.EnableSpeech);
					}
				} else {
					// Multi order
					fEOrderMulti fEOrder = new fEOrderMulti(pub.roLine.order.supp, po, roList, aROLine, pub.roLine.ROLineID);
					// ShowDialog does not dispose the form, so it is disposed right after it
					// closes.
					fEOrder.ShowDialog(this);
					fEOrder.Dispose();
					fEOrder = null;
				}
				return true;
			} else {
				return false;
			}
		}
		private void btTireConnect_Click(object sender, System.EventArgs e) {
			// Built with an empty supplier; the tire call below updates this shared order by
			// reference.
			pub.eOrder = pub.cOrder.GetEOrderDefaults(pub.co, new rw.dll.cSupplier.Supplier(), roList, roList.EstID.ToString(), pub.set.price.RateRetail, 0, 0, pub.app.DebugPath, pub.set.opt.FirstLast);
			pub.cTireConnect.ConnectToTireConnectWeb(this, pub.set.misc.TireConnectAPIKey, pub.set.misc.TireConnectLoc, ref pub.eOrder);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
