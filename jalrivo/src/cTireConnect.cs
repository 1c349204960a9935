/*
 * Opens a web dialog where a tire is chosen, then turns the first tire in the JSON it returns into
 * the order's only line. ConnectToTireConnectWeb drives the flow. It builds the launch URL with
 * GetTireConnectInitURLString and shows fTireConnectWeb modally. On OK it reads
 * pub.tireConnectJSON and passes it through ParseJSONData and AddTireToEOrderLine. The remaining
 * classes are the shapes Newtonsoft.Json fills from that JSON.
 */
using Newtonsoft.Json;
using System.Windows.Forms;
using static jalrivo.dll.cEOrder;


namespace jalrivo.dll {
    public class cTireConnect {
        /// <summary>
        /// Base address. GetTireConnectInitURLString reads it through this.URL because its own
        /// local of the same name hides it.
        /// </summary>
        string URL = "https://app.tireconnect.ca/pos";


        public void ConnectToTireConnectWeb(Form Owner, string EData1, string EData2, ref cEOrder.EOrder eOrder) {
            pub.eOrder = eOrder;
            string result = null;
            string URL = GetTireConnectInitURLString(EData1, EData2, eOrder.VIN, eOrder.log_path);

            fTireConnectWeb f = new fTireConnectWeb(URL, false);
            if (f.ShowDialog(Owner) == DialogResult.OK) {
                result = pub.tireConnectJSON;
            }
            f.Dispose();
            f = null;

            // result stays null unless the dialog returned OK, so a cancelled dialog leaves the
            // order's lines untouched.
            if (result != null) {
                Tire tire = new Tire();
                ParseJSONData(result, ref tire);
                // Overwrites any existing lines with a one-line array.
                eOrder.arrEOrderLine = AddTireToEOrderLine(tire);
            }
        }


        public string GetTireConnectInitURLString(string EData1, string EData2, string VIN, string LogPath) {
            string URL = this.URL;
            // Values are appended as given. For EData1 abc, VIN V1 and EData2 7, the tail is
            // /abc#/!search?vin=V1&location_id=7.
            URL += "/" + EData1 + "#/!search?vin=" + VIN + "&location_id=" + EData2;

            // The log file name is joined to LogPath by plain concatenation, so LogPath needs its
            // trailing separator.
            System.IO.File.WriteAllText(LogPath + "tireConnectURL.txt", URL);
            return URL;
        }


        private EOrderLine[] AddTireToEOrderLine(Tire tire) {
            EOrderLine[] arrEOrderLine = new EOrderLine[1];
            arrEOrderLine[0].PartNo = tire.part_number;
            arrEOrderLine[0].Man = tire.brand;
            // For size_w 225, size_h 45 and size_r 17 this gives 225/45 R17.
            arrEOrderLine[0].Size = tire.size_w + "/" + tire.size_h + " R" + tire.size_r;
            arrEOrderLine[0].Desc = tire.model;
            arrEOrderLine[0].Cost = (decimal)tire.cost;
            arrEOrderLine[0].Retail = (decimal)tire.price;
            arrEOrderLine[0].OrderQty = tire.selected_quantity;
            arrEOrderLine[0].SuppOrderCode = tire.supplier;

            return arrEOrderLine;
        }


        /// <summary>
        /// Only the first tire of the "tires" array is taken; a null array leaves the caller's
        /// Tire unchanged.
        /// </summary>
        public void ParseJSONData(string json, ref Tire tire) {
            TireConnectJsonRoot root = JsonConvert.DeserializeObject<TireConnectJsonRoot>(json);
            if (root.tires != null)
                tire = (Tire)root.tires[0];  //the index for this never changes
        }
        
    }








    public class TireConnectJsonRoot {
        public Tire[] tires { get; set; }
        public Service[] services { get; set; }
    }




    public class Tire {
        public string brand { get; set; }
        public string model { get; set; }
        public string part_number { get; set; }
        public decimal price { get; set; }
        public decimal tax { get; set; }
        public int quantity { get; set; }
        public string image { get; set; }
        public string supplier { get; set; }
        public string speed_rating { get; set; }
        public int load_index { get; set; }
        public string size { get; set; }
        public int size_w { get; set; }
        public int size_h { get; set; }
        public int size_r { get; set; }
        public int selected_quantity { get; set; }
        public decimal cost { get; set; }
    }



    public class Service {
        public string key { get; set; }
        public string name { get; set; }
    }

}
