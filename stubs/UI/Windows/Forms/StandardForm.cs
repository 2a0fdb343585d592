// Stand-in for the framework's standard form.
using System.Windows.Forms;
using MicroFour.StrataFrame.Business;

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
    /// <summary>
    /// A form with a primary business object.
    /// </summary>
    public class StandardForm : Form
    {
        public BusinessLayer PrimaryBusinessObject { get; set; }
    }
}
