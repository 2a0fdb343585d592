using System.ComponentModel;
using MicroFour.StrataFrame.Business;

namespace BrowseDialogIssue
{
    /// <summary>
    /// Business object over the Customers table.
    /// </summary>
    public class CustomerBO : BusinessLayer
    {
        /// <summary>
        /// Used by the browse dialog, which creates its own instance to search.
        /// </summary>
        public CustomerBO()
        {
        }

        /// <summary>
        /// Used by Form1's designer code.
        /// </summary>
        public CustomerBO(IContainer container) : base(container)
        {
        }

        public override string TableName
        {
            get
            {
                return "Customers";
            }
        }
    }
}
