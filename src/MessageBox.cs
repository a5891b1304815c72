/*
 * A label that ShowError switches to the error CSS class and fills with the message.
 */
using System.Web.UI.WebControls;

namespace Velvarex.Modules.Core.Admin.Controls
{
    public class MessageBox : Label
    {
        public void ShowError(string message)
        {
            CssClass = "error";
            Text = message;
        }
    }
}
