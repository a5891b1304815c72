namespace Velvarex.Modules.Core.Admin.Controls
{
    public partial class LicensingLogin
    {
        protected global::System.Web.UI.UpdatePanel upLogin;
        protected MessageBox msg;
        protected global::System.Web.UI.WebControls.RadioButtonList rblLoginOptions;
        protected global::System.Web.UI.WebControls.MultiView mvLogin;
        protected global::System.Web.UI.WebControls.View vLogin;
        protected global::System.Web.UI.WebControls.Panel panelLogin;
        protected global::System.Web.UI.WebControls.TextBox txtLoginUsername;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvLoginUsername;
        protected global::System.Web.UI.WebControls.TextBox txtLoginPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvLoginPassword;
        protected global::System.Web.UI.WebControls.LinkButton btnLogin;
        protected global::System.Web.UI.WebControls.View vRegister;
        protected global::System.Web.UI.WebControls.Panel panelRegister;
        protected global::System.Web.UI.WebControls.TextBox txtFirstName;
        protected global::System.Web.UI.WebControls.TextBox txtLastName;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvEmailAddress;
        protected global::System.Web.UI.WebControls.TextBox txtUsername;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvUsername;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword;
        protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvConfirmPassword;
        protected global::System.Web.UI.WebControls.CompareValidator cvConfirmPassword;
        protected global::System.Web.UI.WebControls.LinkButton btnRegister;
    }
}
