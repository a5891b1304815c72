// Stand-in for Telerik's RadTextBox, which no registry here serves: a TextBox whose EmptyMessage
// is shown as the box's hint (its placeholder attribute).
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTextBox : TextBox
    {
        public string EmptyMessage
        {
            get { return Attributes["placeholder"]; }
            set { Attributes["placeholder"] = value; }
        }
    }
}
