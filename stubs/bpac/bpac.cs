// Stand-in for the Brother b-PAC COM object (bpac.DocumentClass), a label printer this machine lacks.
// It opens a template file that exists and keeps the values set on it; printing sends nothing anywhere.
using System.Collections.Generic;
using System.IO;

namespace bpac
{
    public enum PrintOptionConstants
    {
        bpoDefault = 0
    }

    public class LabelObject
    {
        public string Text { get; set; }
    }

    public class DocumentClass
    {
        private readonly Dictionary<string, LabelObject> objects = new Dictionary<string, LabelObject>();
        private readonly List<string> barcodes = new List<string>();

        public bool Open(string filePath)
        {
            return File.Exists(filePath);
        }

        public int GetBarcodeIndex(string name)
        {
            barcodes.Add(null);
            return barcodes.Count - 1;
        }

        public bool SetBarcodeData(int index, string data)
        {
            barcodes[index] = data;
            return true;
        }

        public LabelObject GetObject(string name)
        {
            if (!objects.ContainsKey(name))
            {
                objects[name] = new LabelObject();
            }
            return objects[name];
        }

        public bool StartPrint(string docName, PrintOptionConstants option)
        {
            return true;
        }

        public bool PrintOut(int copyCount, PrintOptionConstants option)
        {
            return true;
        }

        public bool EndPrint()
        {
            return true;
        }

        public void Close()
        {
        }
    }
}
