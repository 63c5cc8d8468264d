using System.Windows.Forms;

namespace iSearch
{
    /// <summary>Only My.Forms names this form.</summary>
    public class frmDemo : Form
    {
    }
}
