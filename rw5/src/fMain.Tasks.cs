/*
 * Adds two static task fields to fMain, shared by all instances and null at start.
 */
using System.Security.Principal;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace rw5
{
    public partial class fMain : Form
    {
		static Task tIM = null;
		static Task tMsg = null;
    }
}
