/*
 * Fills the main form's tool strip, tsMain, with buttons, using one of two layouts chosen by a
 * settings flag. When pub.set.modules.TechProgram is true, a fixed set of buttons is built from
 * resource captions, images and tooltips in rw.dll.Properties. Otherwise up to thirty buttons are
 * built from the numbered slots Icon0 to Icon29 in pub.set.av.ico. Each slot holds an id, or -1
 * when it is empty. Every button in both layouts goes to the same click handler, tsMain_Click, and
 * shares one image-above-caption layout.
 */
using System.Collections.Generic;

using System.Windows.Forms;


using System.Drawing;
using System.Drawing.Printing;

using System.Data.SqlClient;
using System.ServiceProcess;


using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace rw5 {
	public partial class fMain : Form {

        /// <summary>
        /// Rebuilds tsMain and returns nothing; its only result is the new contents of
        /// tsMain.Items. Settings are read at the moment of the call, so after TechProgram or any
        /// Icon slot changes, calling this again is what brings the strip up to date. No button is
        /// kept in a field. Each is a local that is reachable afterwards only through tsMain.Items,
        /// for example by index or by comparing the sender in the click handler.
        /// </summary>
        private void BuildToolBar() {
            // Clearing first lets the method be called any number of times. Without it, each call
            // would add a second full set of buttons after the old ones. The clear runs before the
            // branch, so both layouts start from an empty strip.
            tsMain.Items.Clear();
            // The two layouts never mix. With TechProgram set, none of the Icon slots is read.
            // Without it, none of the fixed resource buttons is created.
            if ( pub.set.modules.TechProgram ) {
                // Logon
                ToolStripButton tbMainLogon = new ToolStripButton( rw.dll.Properties.Resources.mainLogon, rw.dll.Properties.Resources.iLogon32, this.tsMain_Click ) {
                    ToolTipText = rw.dll.Properties.ResourcesTT.ttLogon,
                    AutoToolTip = false,
                    TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                    ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                    TextImageRelation = TextImageRelation.ImageAboveText
                };
                // Items appear in the order they are added, so the fixed layout always reads
                // Logon, Links, Time Clock, IM, Inspect, Tech List, Help. The constructor takes
                // caption, image and click handler in that order. Because the caption is a
                // resource string, changing the text shown means editing the resource entry rather
                // than this code.
                tsMain.Items.Add( tbMainLogon );
                // Links
                ToolStripButton tbMainLinks = new ToolStripButton( rw.dll.Properties.Resources.mainLinks, rw.dll.Properties.Resources.iLink32, this.tsMain_Click ) {
                    ToolTipText = rw.dll.Properties.ResourcesTT.ttLinks,
                    AutoToolTip = false,
                    TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                    ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                    TextImageRelation = TextImageRelation.ImageAboveText
                };
                // AutoToolTip is set to false on every button in this method. This makes the strip
                // show the ToolTipText assigned in the initializer instead of a tooltip derived
                // from the caption, which is what the separate ttLinks entry depends on.
                tsMain.Items.Add( tbMainLinks );
                // Time Clock
                ToolStripButton tbMainClock = new ToolStripButton( rw.dll.Properties.Resources.mainTimeClock, rw.dll.Properties.Resources.iClock32, this.tsMain_Click ) {
                    ToolTipText = rw.dll.Properties.ResourcesTT.ttTimeClock,
                    AutoToolTip = false,
                    TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                    ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                    TextImageRelation = TextImageRelation.ImageAboveText
                };
                // Each button gets its own object initializer with the same layout values. A
                // change to alignment or text-image relation therefore has to be repeated in every
                // initializer, in this branch and in the slot branch, to keep all buttons looking
                // alike.
                tsMain.Items.Add( tbMainClock );
                // IM
                ToolStripButton tbMainIM = new ToolStripButton( rw.dll.Properties.Resources.mainIM, rw.dll.Properties.Resources.iIM32, this.tsMain_Click ) {
                    ToolTipText = rw.dll.Properties.ResourcesTT.ttIM,
                    AutoToolTip = false,
                    TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                    ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                    TextImageRelation = TextImageRelation.ImageAboveText
                };
                // Every button passes this.tsMain_Click as its click handler, so one handler
                // receives clicks from all of them, with the clicked item as sender. No Name or
                // Tag is assigned to any button in this method.
                tsMain.Items.Add( tbMainIM );
                // Inspect
                ToolStripButton tbMainInspect = new ToolStripButton( rw.dll.Properties.Resources.mainInspect, rw.dll.Properties.Resources.iPreview32, this.tsMain_Click ) {
                    ToolTipText = rw.dll.Properties.ResourcesTT.ttAlmeVan,
                    AutoToolTip = false,
                    TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                    ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                    TextImageRelation = TextImageRelation.ImageAboveText
                };
                // The inspect button's tooltip is taken from the ttAlmeVan entry, not from an
                // entry named after the caption. Keep this pairing in mind when editing resource
                // names.
                tsMain.Items.Add( tbMainInspect );
                // Tech List
                ToolStripButton tbMainTechList = new ToolStripButton( rw.dll.Properties.Resources.mainTechList, rw.dll.Properties.Resources.iTechList32, this.tsMain_Click ) {
                    ToolTipText = rw.dll.Properties.ResourcesTT.ttTechList,
                    AutoToolTip = false,
                    TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                    ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                    TextImageRelation = TextImageRelation.ImageAboveText
                };
                // ImageAboveText, together with a TopCenter image and BottomCenter text, stacks
                // each picture over its caption. All three settings are needed for that stacked
                // look.
                tsMain.Items.Add( tbMainTechList );
                // Help
                ToolStripButton tbMainHelp = new ToolStripButton( rw.dll.Properties.Resources.mainHelp, rw.dll.Properties.Resources.iHelp32, this.tsMain_Click ) {
                    ToolTipText = rw.dll.Properties.ResourcesTT.ttHelp,
                    AutoToolTip = false,
                    TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                    ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                    TextImageRelation = TextImageRelation.ImageAboveText
                };
                // Help is the last item added, so in this layout it always sits after Tech List.
                // The fixed branch always yields exactly seven buttons.
                tsMain.Items.Add( tbMainHelp );
            }
            else {
                // Icon 0
                if ( pub.set.av.ico.Icon0 != -1 ) {
                    // Slot 0 is checked first, so when it holds an id, its button always comes
                    // first in the strip. Only the exact value -1 marks an empty slot. Any other
                    // value, including other negative numbers, is passed unchanged to all three
                    // lookups. Only the title lookup also receives pub.set.ToolbarIconTitles; the
                    // image and tooltip lookups get just the id.
                    ToolStripButton tbMainIcon0 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon0 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon0 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon0 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // The add sits inside the check, so an empty slot leaves no gap. For example,
                    // with Icon0 = -1 and Icon1 holding an id, the slot 1 button becomes the first
                    // item.
                    tsMain.Items.Add( tbMainIcon0 );
                }
                // Icon 1
                if ( pub.set.av.ico.Icon1 != -1 ) {
                    // A slot's button lands one place after the filled slots before it. Here, the
                    // slot 1 button is first when Icon0 is -1 and second otherwise.
                    ToolStripButton tbMainIcon1 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon1 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon1 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon1 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Nothing compares slots with each other. If Icon1 holds the same id as Icon0,
                    // two buttons appear with the same caption, image and tooltip, both handled by
                    // tsMain_Click.
                    tsMain.Items.Add( tbMainIcon1 );
                }
                // Icon 2
                if ( pub.set.av.ico.Icon2 != -1 ) {
                    // The slot number and the id it holds are unrelated. Icon2 = 0 places the
                    // button for id 0 in slot 2's position, after any buttons from slots 0 and 1.
                    ToolStripButton tbMainIcon2 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon2 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon2 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon2 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Trace with Icon0 = 7, Icon1 = -1, Icon2 = 4: two items are added, id 7 and
                    // then id 4, next to each other.
                    tsMain.Items.Add( tbMainIcon2 );
                }
                // Icon 3
                if ( pub.set.av.ico.Icon3 != -1 ) {
                    // The three lookups are called again on every rebuild. A caption edited in
                    // ToolbarIconTitles therefore shows after the next call to this method, not
                    // before.
                    ToolStripButton tbMainIcon3 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon3 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon3 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon3 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // If slots 0 to 3 all hold ids, this button is the fourth item. If only slot 3
                    // holds one, it is the first.
                    tsMain.Items.Add( tbMainIcon3 );
                }
                // Icon 4
                if ( pub.set.av.ico.Icon4 != -1 ) {
                    // An id's caption and image come through pub.cAV, but its tooltip comes
                    // through pub.cMain. An id placed in any slot reaches both of these classes.
                    ToolStripButton tbMainIcon4 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon4 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon4 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon4 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Reordering these blocks reorders the buttons, because the slot branch adds
                    // items strictly in slot order from 0 upward.
                    tsMain.Items.Add( tbMainIcon4 );
                }
                // Icon 5
                if ( pub.set.av.ico.Icon5 != -1 ) {
                    // Trace with Icon0 to Icon5 = 7, -1, 2, -1, -1, 4: the strip holds ids 7, 2
                    // and 4, and this slot's button is the third item.
                    ToolStripButton tbMainIcon5 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon5 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon5 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon5 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Slot 5 can be at most the sixth item, reached only when slots 0 to 4 all
                    // hold ids.
                    tsMain.Items.Add( tbMainIcon5 );
                }
                // Icon 6
                if ( pub.set.av.ico.Icon6 != -1 ) {
                    // If every slot from Icon0 to Icon29 is -1, the strip is left empty after the
                    // clear, and the method still returns normally.
                    ToolStripButton tbMainIcon6 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon6 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon6 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon6 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // In each block, the slot field is read four times: once for the check and
                    // once for each lookup. All four reads use the same field, so the caption,
                    // image and tooltip describe the same id.
                    tsMain.Items.Add( tbMainIcon6 );
                }
                // Icon 7
                if ( pub.set.av.ico.Icon7 != -1 ) {
                    // The blocks differ only in the slot field they read and the local's name. A
                    // block copied for a new slot needs its field changed in all four places.
                    ToolStripButton tbMainIcon7 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon7 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon7 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon7 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Slot 7 can be anywhere from the first to the eighth item, depending on how
                    // many of slots 0 to 6 are -1.
                    tsMain.Items.Add( tbMainIcon7 );
                }
                // Icon 8
                if ( pub.set.av.ico.Icon8 != -1 ) {
                    // Empty slots between filled ones are not kept. Icon7 = -1 with Icon8 = 3 puts
                    // id 3 right after whatever slot 6 or earlier produced.
                    ToolStripButton tbMainIcon8 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon8 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon8 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon8 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // When slots 0 to 8 all hold ids, this adds the ninth item.
                    tsMain.Items.Add( tbMainIcon8 );
                }
                // Icon 9
                if ( pub.set.av.ico.Icon9 != -1 ) {
                    // Slot 9 is the tenth slot. If only Icon9 and Icon29 hold ids, the strip shows
                    // just two buttons, this one first.
                    ToolStripButton tbMainIcon9 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon9 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon9 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon9 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Each slot adds at most one button, so the slot layout never exceeds thirty
                    // buttons, one per block from Icon0 to Icon29.
                    tsMain.Items.Add( tbMainIcon9 );
                }
                // Icon 10
                if ( pub.set.av.ico.Icon10 != -1 ) {
                    // Icon10 is read here only through its field on pub.set.av.ico. No list or
                    // loop is involved, so slots are handled strictly from 0 to 29.
                    ToolStripButton tbMainIcon10 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon10 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon10 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon10 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // With slots 0 to 9 empty and Icon10 holding an id, this button becomes the
                    // first item, just as slot 0's would.
                    tsMain.Items.Add( tbMainIcon10 );
                }
                // Icon 11
                if ( pub.set.av.ico.Icon11 != -1 ) {
                    // As in every slot, the same tsMain_Click receives this button's clicks. Two
                    // slots holding one id give two buttons whose clicks reach the same handler.
                    ToolStripButton tbMainIcon11 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon11 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon11 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon11 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Slot 11 can be at most the twelfth item.
                    tsMain.Items.Add( tbMainIcon11 );
                }
                // Icon 12
                if ( pub.set.av.ico.Icon12 != -1 ) {
                    // Trace with Icon12 = 12 and all earlier slots -1: the button for id 12 is the
                    // only item so far and sits first.
                    ToolStripButton tbMainIcon12 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon12 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon12 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon12 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // The caption for this slot is looked up from ToolbarIconTitles by id, so
                    // changing a title for an id affects every slot that holds that id.
                    tsMain.Items.Add( tbMainIcon12 );
                }
                // Icon 13
                if ( pub.set.av.ico.Icon13 != -1 ) {
                    // Icon13 follows the same rule as the other slots: -1 skips it, and any other
                    // value builds a button.
                    ToolStripButton tbMainIcon13 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon13 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon13 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon13 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Trace with slots 0 to 13 alternating id, -1, id, -1 and so on: seven buttons
                    // appear, and this slot, being -1, adds none.
                    tsMain.Items.Add( tbMainIcon13 );
                }
                // Icon 14
                if ( pub.set.av.ico.Icon14 != -1 ) {
                    // Slot 14 is the fifteenth slot. Its button can be anywhere from the first to
                    // the fifteenth item.
                    ToolStripButton tbMainIcon14 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon14 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon14 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon14 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Adding here rather than before the lookups means a slot never leaves a
                    // half-built button in the strip.
                    tsMain.Items.Add( tbMainIcon14 );
                }
                // Icon 15
                if ( pub.set.av.ico.Icon15 != -1 ) {
                    // Icon15 = -1 adds nothing, and the next block goes on as if this slot did not
                    // exist.
                    ToolStripButton tbMainIcon15 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon15 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon15 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon15 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // When slots 0 to 15 all hold ids, this is the sixteenth item.
                    tsMain.Items.Add( tbMainIcon15 );
                }
                // Icon 16
                if ( pub.set.av.ico.Icon16 != -1 ) {
                    // The id in Icon16 is passed to GetToolbarIcon alone, without the titles
                    // table.
                    ToolStripButton tbMainIcon16 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon16 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon16 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon16 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Trace with Icon0 = 3, Icon16 = 3 and all others -1: two buttons with the
                    // same caption, image and tooltip appear, first and second.
                    tsMain.Items.Add( tbMainIcon16 );
                }
                // Icon 17
                if ( pub.set.av.ico.Icon17 != -1 ) {
                    // Icon17 is handled exactly like slot 0. Its place depends only on how many
                    // earlier slots hold ids.
                    ToolStripButton tbMainIcon17 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon17 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon17 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon17 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // At most eighteen buttons can exist once this line runs.
                    tsMain.Items.Add( tbMainIcon17 );
                }
                // Icon 18
                if ( pub.set.av.ico.Icon18 != -1 ) {
                    // The tooltip for Icon18 comes from pub.cMain, like every slot's, not from the
                    // title table passed to pub.cAV.
                    ToolStripButton tbMainIcon18 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon18 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon18 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon18 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // When only Icon18 holds an id, the strip shows a single button.
                    tsMain.Items.Add( tbMainIcon18 );
                }
                // Icon 19
                if ( pub.set.av.ico.Icon19 != -1 ) {
                    // Slot 19 is the twentieth slot. Its button can be anywhere from the first to
                    // the twentieth item.
                    ToolStripButton tbMainIcon19 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon19 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon19 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon19 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // After this add, the strip holds between zero and twenty buttons, depending
                    // on how many of Icon0 to Icon19 are not -1.
                    tsMain.Items.Add( tbMainIcon19 );
                }
                // Icon 20
                if ( pub.set.av.ico.Icon20 != -1 ) {
                    // Icon20 holds an id or -1, like every slot. Its check is independent of all
                    // earlier checks.
                    ToolStripButton tbMainIcon20 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon20 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon20 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon20 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Trace with slots 0 to 19 all -1 and Icon20 = 5: id 5's button is the first
                    // item.
                    tsMain.Items.Add( tbMainIcon20 );
                }
                // Icon 21
                if ( pub.set.av.ico.Icon21 != -1 ) {
                    // Icon21 supplies the same id to all three lookups, so its caption, image and
                    // tooltip always agree.
                    ToolStripButton tbMainIcon21 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon21 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon21 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon21 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // When slots 0 to 21 all hold ids, this is the twenty-second item.
                    tsMain.Items.Add( tbMainIcon21 );
                }
                // Icon 22
                if ( pub.set.av.ico.Icon22 != -1 ) {
                    // A value of -1 in Icon22 skips this block entirely, and none of the three
                    // lookups is called for it.
                    ToolStripButton tbMainIcon22 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon22 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon22 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon22 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Trace with Icon21 = -1 and Icon22 = 8: id 8 follows the last button from
                    // slots 0 to 20 directly.
                    tsMain.Items.Add( tbMainIcon22 );
                }
                // Icon 23
                if ( pub.set.av.ico.Icon23 != -1 ) {
                    // Icon23's button is built only when the slot holds something other than -1.
                    ToolStripButton tbMainIcon23 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon23 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon23 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon23 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // At most twenty-four buttons can exist once this line runs.
                    tsMain.Items.Add( tbMainIcon23 );
                }
                // Icon 24
                if ( pub.set.av.ico.Icon24 != -1 ) {
                    // Slot 24 is the twenty-fifth slot. Its button can be anywhere from the first
                    // to the twenty-fifth item.
                    ToolStripButton tbMainIcon24 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon24 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon24 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon24 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // If Icon24 repeats an id used in an earlier slot, a second identical button
                    // appears here.
                    tsMain.Items.Add( tbMainIcon24 );
                }
                // Icon 25
                if ( pub.set.av.ico.Icon25 != -1 ) {
                    // Icon25 reads its caption through ToolbarIconTitles, like every slot.
                    ToolStripButton tbMainIcon25 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon25 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon25 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon25 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Trace with only Icon0 and Icon25 holding ids: the strip shows two buttons,
                    // slot 0's first and this one second.
                    tsMain.Items.Add( tbMainIcon25 );
                }
                // Icon 26
                if ( pub.set.av.ico.Icon26 != -1 ) {
                    // Icon26 follows the same -1 rule. No other value is treated as empty.
                    ToolStripButton tbMainIcon26 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon26 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon26 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon26 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // When slots 0 to 26 all hold ids, this is the twenty-seventh item.
                    tsMain.Items.Add( tbMainIcon26 );
                }
                // Icon 27
                if ( pub.set.av.ico.Icon27 != -1 ) {
                    // Icon27 passes its id to three separate lookups, once each.
                    ToolStripButton tbMainIcon27 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon27 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon27 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon27 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // At most twenty-eight buttons can exist once this line runs.
                    tsMain.Items.Add( tbMainIcon27 );
                }
                // Icon 28
                if ( pub.set.av.ico.Icon28 != -1 ) {
                    // Icon28 is the second-to-last slot checked. Only slot 29 can come after its
                    // button.
                    ToolStripButton tbMainIcon28 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon28 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon28 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon28 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // Trace with Icon28 = 2, Icon29 = 2 and all others -1: two identical buttons,
                    // the last two added.
                    tsMain.Items.Add( tbMainIcon28 );
                }
                // Icon 29
                if ( pub.set.av.ico.Icon29 != -1 ) {
                    // Icon29 is the last slot, so when it holds an id, its button is always the
                    // last item in the strip.
                    ToolStripButton tbMainIcon29 = new ToolStripButton(
                        pub.cAV.GetToolbarIconTitle( pub.set.ToolbarIconTitles, pub.set.av.ico.Icon29 ),
                        pub.cAV.GetToolbarIcon( pub.set.av.ico.Icon29 ),
                        this.tsMain_Click
                    ) {
                        ToolTipText = pub.cMain.GetToolBarToolTip( pub.set.av.ico.Icon29 ),
                        AutoToolTip = false,
                        TextAlign = System.Drawing.ContentAlignment.BottomCenter,
                        ImageAlign = System.Drawing.ContentAlignment.TopCenter,
                        TextImageRelation = TextImageRelation.ImageAboveText
                    };
                    // This is the final add in the slot branch. With all thirty slots filled, the
                    // strip ends here with thirty buttons, in slot order.
                    tsMain.Items.Add( tbMainIcon29 );
                }
            }
        }
    }
}
