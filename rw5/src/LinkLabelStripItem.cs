/*
 * Wraps a LinkLabel as a ToolStrip item that the designer offers on menu, context menu and status
 * strips.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace rw5
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.MenuStrip | ToolStripItemDesignerAvailability.ContextMenuStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class LinkLabelStripItem : ToolStripControlHost
    {
        public LinkLabelStripItem() : base(new LinkLabel())
        {
            // Casts the hosted control back to LinkLabel and keeps it in ll.
            ll = Control as LinkLabel;
        }
        LinkLabel ll;
    }
}
