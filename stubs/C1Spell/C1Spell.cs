// Plain stand-in for ComponentOne's spell checker (C1.Win.C1Spell.C1Spell): the members
// sdr_forms.SpellCheck sets and calls. No dictionary ships with the suite, so CheckControl
// leaves the text as it is.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1Spell
{
    public class C1Spell : Component
    {
        public string[] CustomDictFiles = new string[0];
        public int WhichCustomDict;
        public string MainDictFile;
        public bool OptionBtnVisible;
        public bool DisplayDefaultOption;

        public int CustomDictFilesCount
        {
            get { return CustomDictFiles.Length; }
            set { Array.Resize(ref CustomDictFiles, value); }
        }

        public void CheckControl(TextBox tb)
        {
        }
    }
}
