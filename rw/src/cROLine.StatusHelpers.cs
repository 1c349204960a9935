/*
 * Helper routines for repair-order lines (ROLine) that combine, filter, count, total and describe
 * line arrays and pack tire flags into a short code string. Most methods take the line array as an
 * argument and hold no state between calls, so callers chain them: filter lines by item type,
 * total hours or estimates, then recombine parts, fluids and misc parts into one array.
 * Quick-estimate helpers find, replace and remove lines in a caller-owned array passed by ref. A
 * fixed status scheme of seven IDs (0 Stock to 6 Done) is shared by the status-name lists, name/ID
 * lookups, combo fillers and the transition check, so all of them must keep the same ID order.
 */
using System;
using System.Windows.Forms;

namespace rw.dll
{
	public partial class cROLine
	{
      /// <summary>
      /// Concatenates three line arrays into one new array, in the order parts, then fluids, then
      /// misc parts, which is not the parameter order. A null array counts as empty, so three nulls
      /// give a zero-length array rather than null. Each input keeps its own order; for 2 parts, 1
      /// fluid and 1 misc part the result is part0, part1, fluid0, mp0.
      /// </summary>
      public cROLine.ROLine[] CombineROPart(cROLine.ROLine[] roFluid, cROLine.ROLine[] roMP, cROLine.ROLine[] roPart) 
      {
         cROLine.ROLine[] temp = null; 
         int f=0, m=0, p=0, fCount=0, mCount=0, pCount=0;

         if (roFluid != null)
            fCount = roFluid.Length;
         if (roPart != null)
            pCount = roPart.Length;
         if (roMP != null)
            mCount = roMP.Length;

         // The result length is fixed up front from the three counts, so the loop below fills
         // every slot exactly once.
         temp = new ROLine[fCount + mCount + pCount];

         for (int i=0; i<=temp.Length-1; i++)
         {
            // The counters go down as items are copied, so each slot takes from the first group
            // that still has items left.
            if (pCount != 0) 
            {
               temp[i] = roPart[p];
               p++;
               pCount--;
            }
            else if (fCount != 0)
            {
               temp[i] = roFluid[f];
               f++;
               fCount--;
            }
            else if (mCount != 0)
            {
               temp[i] = roMP[m];
               m++;
               mCount--;
            }
         }

         return temp;
      }

      /// <summary>
      /// Encodes the tire flags into TireInfo as seven characters that ParseTireInfo reads back by
      /// position: LF, RF, LR, RR, Spare and KeepTires each as 1 or 0, then a sidewall code. For
      /// example LF and RR set, KeepTires set and white walls gives "1001012".
      /// </summary>
      private void CombineTireInfo(ref cROLine.ROLine roLine) 
      {
         // TireInfo is reset first because every step below appends to it.
         roLine.TireInfo = "";
         if (roLine.LF)
            roLine.TireInfo += "1";
         else
            roLine.TireInfo += "0";
							
         if (roLine.RF)
            roLine.TireInfo += "1";
         else
            roLine.TireInfo += "0";
							
         if (roLine.LR)
            roLine.TireInfo += "1";
         else
            roLine.TireInfo += "0";
							
         if (roLine.RR)
            roLine.TireInfo += "1";
         else
            roLine.TireInfo += "0";
							
         if (roLine.Spare)
            roLine.TireInfo += "1";
         else
            roLine.TireInfo += "0";

         if (roLine.KeepTires)
            roLine.TireInfo += "1";
         else
            roLine.TireInfo += "0";
							
         // The sidewall digit is 1 for the black-wall resource text, 2 for the white-wall text and
         // 0 for anything else, so a value other than those two reads back as the not-applicable
         // text.
         if (roLine.SideWalls == Properties.Resources.tireBW)
            roLine.TireInfo += "1";
         else if (roLine.SideWalls == Properties.Resources.tireWW)
            roLine.TireInfo += "2";
         else 
            roLine.TireInfo += "0";
      }

      /// <summary>
      /// Totals EstOther over the lines that belong to the given revision; lines with another
      /// ROReviseID are skipped. A null array or no matching line gives 0.
      /// </summary>
      public decimal GetEstOther(cROLine.ROLine[] roLine, int ROReviseID)
      {
         decimal temp;
         temp = 0;
         if (roLine != null)
         {
            for (int i=0; i<=roLine.Length-1; i++)
               if (roLine[i].ROReviseID == ROReviseID)
                  temp += roLine[i].EstOther;
         }

         return temp;
      }

      /// <summary>
      /// Picks the tax rate for a fluid (Type 4) or misc part (Type 5) line from the tax record.
      /// Taxable 1 selects the plain rate and Taxable 2 the S-prefixed rate; any other Taxable or
      /// Type value gives 0.
      /// </summary>
      public float GetFluidMPTaxRate(decimal Retail, int Taxable, cTax.Tax tax, int Type)
      {
         float temp = 0;
         switch (Type)
         {
            case 4:  // Fluid
               if (Taxable == 1)
                  temp = tax.Fluids;
               else if (Taxable == 2)
                  temp = tax.SFluids;
               break;
            case 5:  // Misc Part
               if (Taxable == 1)
                  temp = tax.MiscParts;
               else if (Taxable == 2)
                  temp = tax.SMiscParts;
               break;
         }
         
         return temp;
      }
      
      /// <summary>
      /// Adds billed and worked hours of labor lines onto the values already in Billed and Worked,
      /// so the caller must set both before the call. Lines of other item types and a null array
      /// add nothing.
      /// </summary>
      public void GetLaborHours(cROLine.ROLine[] roLine, ref float Billed, ref float Worked)
      {
         if (roLine != null)
         {
            for (int i=0; i<=roLine.Length-1; i++)
            {
               if (roLine[i].ItemTypeID == cLabor.LaborType)
               {
                  Billed = Billed + roLine[i].HrsBilled;
                  Worked = Worked + roLine[i].HrsWorked;
               }
            }
         }
      }

      /// <summary>
      /// Returns the lines of one item type in their original order. A first pass counts the
      /// matches so the result can be sized exactly, then a second pass copies them.
      /// </summary>
      public cROLine.ROLine[] GetROLineArray(cROLine.ROLine[] roLine, int Type)
      {
         cROLine.ROLine[] temp = null;
         int j = 0;
         // A null input gives null, while a non-null input with no matches gives a zero-length
         // array; callers need to handle both.
         if (roLine != null)
         {
            for (int i=0; i<=roLine.Length-1; i++)
               if (roLine[i].ItemTypeID == Type)
                  j += 1;

            temp = new ROLine[j];

            // The counter is reused as the write index, so it must be reset between the two
            // passes.
            j = 0;
            for (int i=0; i<=roLine.Length-1; i++)
            {
               if (roLine[i].ItemTypeID == Type)
               {
                  temp[j] = roLine[i];
                  j++;
               }
            }
         }

         return temp;
      }

      /// <summary>
      /// Counts lines of one item type with the same test that GetROLineArray uses for sizing; a
      /// null array gives 0.
      /// </summary>
      public int GetROLineCount(cROLine.ROLine[] roLine, int Type)
      {
         int temp = 0;
         if (roLine != null)
         {
            for (int i=0; i<=roLine.Length-1; i++)
               if (roLine[i].ItemTypeID == Type)
                  temp++;
         }

         return temp;
      }

      /// <summary>
      /// Chooses the display text by item type: labor and sublet lines use LaborTitle, part, fluid
      /// and misc part lines use Desc2, and tire lines join Desc2 and Desc3 with " - ". Any other
      /// item type gives null.
      /// </summary>
      public string GetROLineDesc(cROLine.ROLine roLine)
      {
         string s = null;
         switch (roLine.ItemTypeID)
         {
            case cLabor.LaborType:
               s = roLine.LaborTitle;
               break;
            case cPart.PartType:
               s = roLine.Desc2;
               break;
            case cSublet.SubletType:
               s = roLine.LaborTitle;
               break;
            case cFluid.FluidType:
               s = roLine.Desc2;
               break;
            case cMiscPart.MiscPartType:
               s = roLine.Desc2;
               break;
            case cTire.TireType:
               s = roLine.Desc2 + " - " + roLine.Desc3;
               break;
         }

         return s;
      }

      /// <summary>
      /// Reverses CombineTireInfo, reading the flags back from their fixed positions in TireInfo.
      /// Strings of any length other than 7 leave every field as it was, and TireInfo must not be
      /// null because its Length is read first.
      /// </summary>
      private void ParseTireInfo(ref cROLine.ROLine roLine) 
      {
         if (roLine.TireInfo.Length == 7)
         {
            // Each of the first six characters must be a digit, since Convert.ToInt32 throws a
            // FormatException on any other text.
            roLine.LF = pub.sr.IntToBool(Convert.ToInt32(roLine.TireInfo.Substring(0, 1)));
            roLine.RF = pub.sr.IntToBool(Convert.ToInt32(roLine.TireInfo.Substring(1, 1)));
            roLine.LR = pub.sr.IntToBool(Convert.ToInt32(roLine.TireInfo.Substring(2, 1)));
            roLine.RR = pub.sr.IntToBool(Convert.ToInt32(roLine.TireInfo.Substring(3, 1)));
            roLine.Spare = pub.sr.IntToBool(Convert.ToInt32(roLine.TireInfo.Substring(4, 1)));
            roLine.KeepTires = pub.sr.IntToBool(Convert.ToInt32(roLine.TireInfo.Substring(5, 1)));
            // A seventh character other than 0, 1 or 2 matches no case and leaves SideWalls
            // unchanged.
            switch (roLine.TireInfo.Substring(6, 1))
            {
               case "0":
                  roLine.SideWalls = Properties.Resources.sNA;
                  break;
               case "1":
                  roLine.SideWalls = Properties.Resources.tireBW;
                  break;
               case "2":
                  roLine.SideWalls = Properties.Resources.tireWW;
                  break;
            }
         }
      }

      /// <summary>
      /// Looks for a line in the quick-estimate array that matches the new line and has the given
      /// item type. A match is either a non-zero ItemID equal to the existing line's ItemID, or a
      /// non-null Desc1 with both Desc1 and Desc4 equal. The first match wins: it is copied to
      /// roLineExisting, its position goes to Index and the method returns true. With no match or a
      /// null array both ref values stay as they were and the result is false.
      /// </summary>
      public bool CheckItemOnQuickEstimate(cROLine.ROLine[] arrROLine, cROLine.ROLine roLine, ref cROLine.ROLine roLineExisting, int ItemTypeID, ref int Index)
      {
         if (arrROLine != null)
         {
            for (int i=0; i<=arrROLine.Length-1; i++)
            {
               if (((roLine.ItemID != 0) && (roLine.ItemID == arrROLine[i].ItemID) ||
                  ((roLine.Desc1 != null) && ((roLine.Desc1 == arrROLine[i].Desc1) && (roLine.Desc4 == arrROLine[i].Desc4)))) &&
                  (ItemTypeID == arrROLine[i].ItemTypeID))                                                                                                                                                       
               {
                  roLineExisting = arrROLine[i];
                  Index = i;
                  return true;
               }           
            }
         }

         return false;
      }

      /// <summary>
      /// Replaces the caller's array with one that keeps, in order, only the lines whose item type
      /// differs from ItemTypeID. If nothing is kept, or the array was null, the caller gets null
      /// rather than an empty array.
      /// </summary>
      public void RemoveItemsTypeFromQuickEst(ref cROLine.ROLine[] arrROLine, int ItemTypeID)
      {
         cROLine.ROLine[] temp = null;
         if (arrROLine != null)
         {
            for (int i=0; i<=arrROLine.Length-1; i++)
            {
               if (arrROLine[i].ItemTypeID != ItemTypeID)
               {
                  // The array grows by one slot for each kept line, so the last slot is always the
                  // one to fill.
                  if (temp == null)
                     temp = new ROLine[1];
                  else
                     Array.Resize(ref temp, temp.Length + 1);

                  temp[temp.Length - 1]  = arrROLine[i];
               }
            }
         }

         arrROLine = temp;
      }

      /// <summary>
      /// Overwrites the first line in the array that matches roLine and has item type Type, using
      /// the same ItemID or Desc1/Desc4 test as CheckItemOnQuickEstimate. This test has no null
      /// check on Desc1, so two lines whose Desc1 is null and whose Desc4 values are equal also
      /// match. If nothing matches the array is left as it was and the line is not added.
      /// </summary>
      public void UpdateQuickEstROLine(cROLine.ROLine roLine, ref cROLine.ROLine[] arrROLine, int Type)
      {
         if (arrROLine != null)
         {
            for (int i=0; i<=arrROLine.Length-1; i++)
            {
               if (((roLine.ItemID != 0) && (roLine.ItemID == arrROLine[i].ItemID) ||
                  ((roLine.Desc1 == arrROLine[i].Desc1) && (roLine.Desc4 == arrROLine[i].Desc4))) &&
                  (Type == arrROLine[i].ItemTypeID))                                                                                                                                                       
               {
                  arrROLine[i] = roLine;
                  // Only the first match is replaced; later lines that would also match stay
                  // unchanged.
                  break;
               }           
            }
         }
      }
      
      /// <summary>
      /// Checks a status change and shows a warning box for a refused one. The rules apply only
      /// when RecInvoice is true; otherwise every change is allowed. Allowed moves are Stock to New
      /// or Done, New to Stock or On Order, On Order to Received or BackOrdered, Received to
      /// Returned or Done, and BackOrdered to Received. Returned and Done cannot move on. Keeping
      /// the same status and IDs outside 0 to 6 pass. For example, old 2 and new 4 show the
      /// not-received message and return false.
      /// </summary>
      public bool CheckValidStatusChange(Form owner, int OldStatusID, int NewStatusID, bool RecInvoice, bool EnableSpeech)
      {  
         // This table must stay in step with the overload below, which returns the same results
         // through a message string instead of a dialog.
         if (RecInvoice)
         {
            switch (OldStatusID)
            {
               // From Stock only New and Done get through; every other target shows the
               // item-to-new message.
               case 0: // Stock
                  switch (NewStatusID)
                  {
                     case 2: // On Order
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemToNew, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK,  MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 3: // Received
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemToNew, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 4: // Returned
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemToNew, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 5: // BackOrdered
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemToNew, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                  }
                  break;
               // From New, Stock and On Order get through; Done gets the not-received text while
               // the other targets get the not-ordered text.
               case 1: // New
                  switch (NewStatusID)
                  {
                     case 3: // Received
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemNotOrdered, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 4: // Returned
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemNotOrdered, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 5: // BackOrdered
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemNotOrdered, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 6: // Done
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemNotRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                  }
                  break;
               // From On Order, Received and BackOrdered get through; going back gets the on-order
               // text and moving ahead gets the not-received text.
               case 2: // On Order
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemOnOrder, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 1: // New
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemOnOrder, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 4: // Returned
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemNotRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 6: // Done
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemNotRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                  }
                  break;
               case 3: // Received
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 1: // New
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 2: // On Order
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 5: // BackOrdered
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                  }
                  break;
               // Returned refuses every other status, so a returned item stays returned.
               case 4: // Returned
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRet, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 1: // New
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRet, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 2: // On Order
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRet, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 3: // Received
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRet, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 5: // BackOrdered
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRet, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 6: // Done
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRet, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                  }
                  break;
               // From BackOrdered only Received gets through; Returned and Done reuse the received
               // text rather than the back-order one.
               case 5: // BackOrdered
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemBackOrder, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 1: // New
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemBackOrder, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 2: // On Order
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemBackOrder, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 4: // Returned
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 6: // Done
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemRec, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                  }
                  break;
               // Done refuses every other status as well.
               case 6: // Done
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemDone, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 1: // New
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemDone, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 2: // On Order
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemDone, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 3: // Received
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemDone, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 4: // Returned
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemDone, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                     case 5: // BackOrdered
                        pub.sdr_forms.avMessageBox(owner, Properties.Resources.msgItemDone, Properties.Resources.msgInvalidStatus, MessageBoxButtons.OK, MessageBoxIcon.Warning, EnableSpeech);
                        return false;
                  }
                  break;
            }
         }
      
         return true;
      }

      /// <summary>
      /// Runs the same transition table as the dialog overload but puts the refusal text into msg
      /// instead of showing it. msg is written only when the result is false, so after a true
      /// result it still holds whatever the caller passed in.
      /// </summary>
      public bool CheckValidStatusChange(int OldStatusID, int NewStatusID, ref string msg, bool RecInvoice)
      {  
         if (RecInvoice)
         {
            switch (OldStatusID)
            {
               case 0: // Stock
                  switch (NewStatusID)
                  {
                     case 2: // On Order
                        msg = Properties.Resources.msgItemToNew;
                        return false;
                     case 3: // Received
                        msg = Properties.Resources.msgItemToNew;
                        return false;
                     case 4: // Returned
                        msg = Properties.Resources.msgItemToNew;
                        return false;
                     case 5: // BackOrdered
                        msg = Properties.Resources.msgItemToNew;
                        return false;
                  }
                  break;
               case 1: // New
                  switch (NewStatusID)
                  {
                     case 3: // Received
                        msg = Properties.Resources.msgItemNotOrdered;
                        return false;
                     case 4: // Returned
                        msg = Properties.Resources.msgItemNotOrdered;
                        return false;
                     case 5: // BackOrdered
                        msg = Properties.Resources.msgItemNotOrdered;
                        return false;
                     case 6: // Done
                        msg = Properties.Resources.msgItemNotRec;
                        return false;
                  }
                  break;
               case 2: // On Order
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        msg = Properties.Resources.msgItemOnOrder;
                        return false;
                     case 1: // New
                        msg = Properties.Resources.msgItemOnOrder;
                        return false;
                     case 4: // Returned
                        msg = Properties.Resources.msgItemNotRec;
                        return false;
                     case 6: // Done
                        msg = Properties.Resources.msgItemNotRec;
                        return false;
                  }
                  break;
               case 3: // Received
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        msg = Properties.Resources.msgItemRec;
                        return false;
                     case 1: // New
                        msg = Properties.Resources.msgItemRec;
                        return false;
                     case 2: // On Order
                        msg = Properties.Resources.msgItemRec;
                        return false;
                     case 5: // BackOrdered
                        msg = Properties.Resources.msgItemRec;
                        return false;
                  }
                  break;
               case 4: // Returned
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        msg = Properties.Resources.msgItemRet;
                        return false;
                     case 1: // New
                        msg = Properties.Resources.msgItemRet;
                        return false;
                     case 2: // On Order
                        msg = Properties.Resources.msgItemRet;
                        return false;
                     case 3: // Received
                        msg = Properties.Resources.msgItemRet;
                        return false;
                     case 5: // BackOrdered
                        msg = Properties.Resources.msgItemRet;
                        return false;
                     case 6: // Done
                        msg = Properties.Resources.msgItemRet;
                        return false;
                  }
                  break;
               case 5: // BackOrdered
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        msg = Properties.Resources.msgItemBackOrder;
                        return false;
                     case 1: // New
                        msg = Properties.Resources.msgItemBackOrder;
                        return false;
                     case 2: // On Order
                        msg = Properties.Resources.msgItemBackOrder;
                        return false;
                     case 4: // Returned
                        msg = Properties.Resources.msgItemRec;
                        return false;
                     case 6: // Done
                        msg = Properties.Resources.msgItemRec;
                        return false;
                  }
                  break;
               case 6: // Done
                  switch (NewStatusID)
                  {
                     case 0: // Stock
                        msg = Properties.Resources.msgItemDone;
                        return false;
                     case 1: // New
                        msg = Properties.Resources.msgItemDone;
                        return false;
                     case 2: // On Order
                        msg = Properties.Resources.msgItemDone;
                        return false;
                     case 3: // Received
                        msg = Properties.Resources.msgItemDone;
                        return false;
                     case 4: // Returned
                        msg = Properties.Resources.msgItemDone;
                        return false;
                     case 5: // BackOrdered
                        msg = Properties.Resources.msgItemDone;
                        return false;
                  }
                  break;
            }
         }
      
         return true;
      }

      /// <summary>
      /// Builds the seven status names with the array index equal to the status ID. LongNames
      /// switches only the entries for IDs 2 to 5; Stock, New and Done use the same text in both
      /// sets.
      /// </summary>
      public string[] GetStatus(bool LongNames)
      {
         string[] temp = new String[7];
         temp[0] = Properties.Resources.sStock;
         temp[1] = Properties.Resources.sNew;
         if (LongNames)
         {
            temp[2] = Properties.Resources.sOnOrder;
            temp[3] = Properties.Resources.sReceived;
            temp[4] = Properties.Resources.sReturned;
            temp[5] = Properties.Resources.sBackOrdered;
         }
         else
         {
            temp[2] = Properties.Resources.sOrder;
            temp[3] = Properties.Resources.sRec;
            temp[4] = Properties.Resources.sRet;
            temp[5] = Properties.Resources.sBack;
         }
         temp[6] = Properties.Resources.sDone;
         
         return temp;
      }

      /// <summary>
      /// Maps a status ID to its name from the long or short set, matching GetStatus entry for
      /// entry. An ID outside 0 to 6 gives null.
      /// </summary>
      public string GetStatusFromID(int ID, bool LongNames)
      {
         string temp = null;

         if (LongNames)
         {
            switch (ID)
            {
               case 0:
                  temp = Properties.Resources.sStock;
                  break;
               case 1:
                  temp = Properties.Resources.sNew;
                  break;
               case 2:
                  temp = Properties.Resources.sOnOrder;
                  break;
               case 3:
                  temp = Properties.Resources.sReceived;
                  break;
               case 4:
                  temp = Properties.Resources.sReturned;
                  break;
               case 5:
                  temp = Properties.Resources.sBackOrdered;
                  break;
               case 6:
                  temp = Properties.Resources.sDone;
                  break;
            }      
         }
         else
         {
            switch (ID)
            {
               case 0:
                  temp = Properties.Resources.sStock;
                  break;
               case 1:
                  temp = Properties.Resources.sNew;
                  break;
               case 2:
                  temp = Properties.Resources.sOrder;
                  break;
               case 3:
                  temp = Properties.Resources.sRec;
                  break;
               case 4:
                  temp = Properties.Resources.sRet;
                  break;
               case 5:
                  temp = Properties.Resources.sBack;
                  break;
               case 6:
                  temp = Properties.Resources.sDone;
                  break;
            }      
         }

         return temp;
      }

      /// <summary>
      /// Maps a status name back to its ID, using the long or short name set chosen by LongNames.
      /// Any title that matches none of the first six names, null included, gives 6 (Done). A long
      /// name passed with LongNames false therefore also gives 6, unless its text equals one of the
      /// short names.
      /// </summary>
      public int GetStatusIDFromTitle(string Title, bool LongNames)
      {
         int temp = 0;
         if (LongNames)
         {
            if (Title == Properties.Resources.sStock)
               temp = 0;
            else if (Title == Properties.Resources.sNew)
               temp = 1;
            else if (Title == Properties.Resources.sOnOrder)
               temp = 2;
            else if (Title == Properties.Resources.sReceived)
               temp = 3;
            else if (Title == Properties.Resources.sReturned)
               temp = 4;
            else if (Title == Properties.Resources.sBackOrdered)
               temp = 5;
            else
               temp = 6;
         }
         else
         {
            if (Title == Properties.Resources.sStock)
               temp = 0;
            else if (Title == Properties.Resources.sNew)
               temp = 1;
            else if (Title == Properties.Resources.sOrder)
               temp = 2;
            else if (Title == Properties.Resources.sRec)
               temp = 3;
            else if (Title == Properties.Resources.sRet)
               temp = 4;
            else if (Title == Properties.Resources.sBack)
               temp = 5;
            else
               temp = 6;
         }


         return temp;
      }

      /// <summary>
      /// Clears the combo and adds the names in array order, so when filled from GetStatus an
      /// item's index equals its status ID. s must not be null.
      /// </summary>
      public void PopStatusCombo(ComboBox combo, string[] s)
      {
         combo.Items.Clear();
         for (int i=0; i<=s.Length-1; i++)
            combo.Items.Add(s[i]);
      }

      /// <summary>
      /// Fills a web drop-down the same way as PopStatusCombo, so item indexes again follow the
      /// order of the names passed in.
      /// </summary>
      public void PopStatusDropDown(System.Web.UI.WebControls.DropDownList ddl, string[] s)
      {
         ddl.Items.Clear();
         for (int i=0; i<=s.Length-1; i++)
            ddl.Items.Add(s[i]);
      }

      /// <summary>
      /// Returns the part of total not yet split among the four technicians. For example, total 10
      /// with amounts 4, 3, 0 and 0 leaves 3; the result goes negative when the amounts add up to
      /// more than total.
      /// </summary>
      public float CalcTechAmtRem(float total, cROLine.ROLine roLine)
      {
         float rem = total - (roLine.roTech.TechAmount1 + roLine.roTech.TechAmount2 + roLine.roTech.TechAmount3 + roLine.roTech.TechAmount4);
         return rem;
      }
      
      /// <summary>
      /// Copies the technician, amount and rate of all four slots from the line into tech;
      /// ConvertROTechToROLine does the reverse, so a slot added to one must be added to both.
      /// </summary>
      public void ConvertROLineToROTech(cROLine.ROLine roLine, ref cEmp.ROTechnician tech)
      {
         tech.Tech1 = roLine.roTech.Tech1;
         tech.TechAmount1 = roLine.roTech.TechAmount1;
         tech.TechRate1 = roLine.roTech.TechRate1;
         tech.Tech2 = roLine.roTech.Tech2;
         tech.TechAmount2 = roLine.roTech.TechAmount2;
         tech.TechRate2 = roLine.roTech.TechRate2;
         tech.Tech3 = roLine.roTech.Tech3;
         tech.TechAmount3 = roLine.roTech.TechAmount3;
         tech.TechRate3 = roLine.roTech.TechRate3;
         tech.Tech4 = roLine.roTech.Tech4;
         tech.TechAmount4 = roLine.roTech.TechAmount4;
         tech.TechRate4 = roLine.roTech.TechRate4;
      }
      
      /// <summary>
      /// Mirror of ConvertROLineToROTech, writing the four slots from tech back into the line's
      /// roTech.
      /// </summary>
      public void ConvertROTechToROLine(cEmp.ROTechnician tech, ref cROLine.ROLine roLine)
      {
         roLine.roTech.Tech1 = tech.Tech1;
         roLine.roTech.TechAmount1 = tech.TechAmount1;
         roLine.roTech.TechRate1 = tech.TechRate1;
         roLine.roTech.Tech2 = tech.Tech2;
         roLine.roTech.TechAmount2 = tech.TechAmount2;
         roLine.roTech.TechRate2 = tech.TechRate2;
         roLine.roTech.Tech3 = tech.Tech3;
         roLine.roTech.TechAmount3 = tech.TechAmount3;
         roLine.roTech.TechRate3 = tech.TechRate3;
         roLine.roTech.Tech4 = tech.Tech4;
         roLine.roTech.TechAmount4 = tech.TechAmount4;
         roLine.roTech.TechRate4 = tech.TechRate4;
      }

      /// <summary>
      /// Counts the technician slots in use and puts the last used slot's EmpCode into Tech. A slot
      /// counts when its amount is non-zero or its EmpCode is neither null nor empty; &amp;&amp;
      /// binds tighter than ||, so the null and empty tests go together. If slot 1 has amount 2 and
      /// slot 3 has only a code, the result is 2 and Tech gets slot 3's code. When no slot is in
      /// use Tech is left as it was.
      /// </summary>
      public int GetTech(cROLine.ROLine roLine, ref string Tech)
      {
         int ctr = 0;
         if (roLine.roTech.TechAmount1 != 0 || roLine.roTech.Tech1.EmpCode != null && roLine.roTech.Tech1.EmpCode != "")
         {
            ctr++;
            Tech = roLine.roTech.Tech1.EmpCode;
         }

         // Later slots overwrite Tech, so the highest used slot wins, and a slot used only by
         // amount sets Tech to its EmpCode even when that is null or empty.
         if (roLine.roTech.TechAmount2 != 0 || roLine.roTech.Tech2.EmpCode != null && roLine.roTech.Tech2.EmpCode != "")
         {
            ctr++;
            Tech = roLine.roTech.Tech2.EmpCode;
         }

         if (roLine.roTech.TechAmount3 != 0 || roLine.roTech.Tech3.EmpCode != null && roLine.roTech.Tech3.EmpCode != "")
         {
            ctr++;
            Tech = roLine.roTech.Tech3.EmpCode;
         }

         if (roLine.roTech.TechAmount4 != 0 || roLine.roTech.Tech4.EmpCode != null && roLine.roTech.Tech4.EmpCode != "")
         {
            ctr++;
            Tech = roLine.roTech.Tech4.EmpCode;
         }

         return ctr;
      }
	}
}
